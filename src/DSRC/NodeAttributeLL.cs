/*
 * Represents a lane node attribute as a closed set of twelve shared instances plus an undefined
 * one, all built in the static constructor. An encoded value starts with an extension bit. When
 * the bit is clear, a root index from 0 to 11 follows and maps onto the constants in order. When
 * it is set, a small number follows and gives __UNDEFINED. ValueOf turns a number into its
 * shared instance, Encode reverses the mapping, and ToString and Print give the attribute's name.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC
{
                                public class NodeAttributeLL : Com.Objsys.Asn1.Runtime.Asn1Enumerated
                                {
                                /// <summary>
                                /// Lets generic decoding code get a shared instance in one call by
                                /// chaining DecodeEnumValue and ValueOf.
                                /// </summary>
                                public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
                                {
public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
return NodeAttributeLL.ValueOf(NodeAttributeLL.DecodeEnumValue(buffer));
}
}
    /// <summary>
    /// Each constant equals its root position, 0 through 11, so for every root member the index and
    /// the value are the same number.
    /// </summary>
    public const int _RESERVED = 0;
    public const int _STOPLINE = 1;
    public const int _ROUNDEDCAPSTYLEA = 2;
    public const int _ROUNDEDCAPSTYLEB = 3;
    public const int _MERGEPOINT = 4;
    public const int _DIVERGEPOINT = 5;
    public const int _DOWNSTREAMSTOPLINE = 6;
    public const int _DOWNSTREAMSTARTNODE = 7;
    public const int _CLOSEDTOTRAFFIC = 8;
    public const int _SAFEISLAND = 9;
    public const int _CURBPRESENTATSTEPOFF = 10;
    public const int _HYDRANTPRESENT = 11;
    /// <summary>
    /// Value held by the shared instance that ValueOf returns for any number outside 0 to 11.
    /// </summary>
    public const int __UNDEFINED = -999;
    private static NodeAttributeLL _reserved;
    private static NodeAttributeLL _stopLine;
    private static NodeAttributeLL _roundedCapStyleA;
    private static NodeAttributeLL _roundedCapStyleB;
    private static NodeAttributeLL _mergePoint;
    private static NodeAttributeLL _divergePoint;
    private static NodeAttributeLL _downstreamStopLine;
    private static NodeAttributeLL _downstreamStartNode;
    private static NodeAttributeLL _closedToTraffic;
    private static NodeAttributeLL _safeIsland;
    private static NodeAttributeLL _curbPresentAtStepOff;
    private static NodeAttributeLL _hydrantPresent;
    private static NodeAttributeLL __undefined;
public static readonly NodeAttributeLL.Decoder DECODER;
/// <summary>
/// All shared instances exist before any lookup and are never reassigned, so ValueOf returns one
/// fixed object per value.
/// </summary>
static NodeAttributeLL()
{
_reserved = new NodeAttributeLL(_RESERVED);
_stopLine = new NodeAttributeLL(_STOPLINE);
_roundedCapStyleA = new NodeAttributeLL(_ROUNDEDCAPSTYLEA);
_roundedCapStyleB = new NodeAttributeLL(_ROUNDEDCAPSTYLEB);
_mergePoint = new NodeAttributeLL(_MERGEPOINT);
_divergePoint = new NodeAttributeLL(_DIVERGEPOINT);
_downstreamStopLine = new NodeAttributeLL(_DOWNSTREAMSTOPLINE);
_downstreamStartNode = new NodeAttributeLL(_DOWNSTREAMSTARTNODE);
_closedToTraffic = new NodeAttributeLL(_CLOSEDTOTRAFFIC);
_safeIsland = new NodeAttributeLL(_SAFEISLAND);
_curbPresentAtStepOff = new NodeAttributeLL(_CURBPRESENTATSTEPOFF);
_hydrantPresent = new NodeAttributeLL(_HYDRANTPRESENT);
__undefined = new NodeAttributeLL(__UNDEFINED);
DECODER = new NodeAttributeLL.Decoder();
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
 Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

/// <summary>
/// Protected, so callers cannot create new instances and must use ValueOf or the named accessors.
/// </summary>
protected NodeAttributeLL (int value_): base(value_)
{
}
public string AsnTypeName
  {
    get
      {
      return "NodeAttributeLL";
      }
  }
public static new NodeAttributeLL reserved()
 {
return _reserved;
}
public static new NodeAttributeLL stopLine()
 {
return _stopLine;
}
public static new NodeAttributeLL roundedCapStyleA()
 {
return _roundedCapStyleA;
}
public static new NodeAttributeLL roundedCapStyleB()
 {
return _roundedCapStyleB;
}
public static new NodeAttributeLL mergePoint()
 {
return _mergePoint;
}
public static new NodeAttributeLL divergePoint()
 {
return _divergePoint;
}
public static new NodeAttributeLL downstreamStopLine()
 {
return _downstreamStopLine;
}
public static new NodeAttributeLL downstreamStartNode()
 {
return _downstreamStartNode;
}
public static new NodeAttributeLL closedToTraffic()
 {
return _closedToTraffic;
}
public static new NodeAttributeLL safeIsland()
 {
return _safeIsland;
}
public static new NodeAttributeLL curbPresentAtStepOff()
 {
return _curbPresentAtStepOff;
}
public static new NodeAttributeLL hydrantPresent()
 {
return _hydrantPresent;
}
protected static new NodeAttributeLL __undefined_()
 {
return __undefined;
}
/// <summary>
/// Maps 0 to 11 onto the matching shared instance; any other number, for example 12 or -1, gives
/// the undefined instance holding -999.
/// </summary>
public static new NodeAttributeLL ValueOf (int _value)
 {
    switch(_value)
    {
case _RESERVED :
{
return reserved();
}

case _STOPLINE :
{
return stopLine();
}

case _ROUNDEDCAPSTYLEA :
{
return roundedCapStyleA();
}

case _ROUNDEDCAPSTYLEB :
{
return roundedCapStyleB();
}

case _MERGEPOINT :
{
return mergePoint();
}

case _DIVERGEPOINT :
{
return divergePoint();
}

case _DOWNSTREAMSTOPLINE :
{
return downstreamStopLine();
}

case _DOWNSTREAMSTARTNODE :
{
return downstreamStartNode();
}

case _CLOSEDTOTRAFFIC :
{
return closedToTraffic();
}

case _SAFEISLAND :
{
return safeIsland();
}

case _CURBPRESENTATSTEPOFF :
{
return curbPresentAtStepOff();
}

case _HYDRANTPRESENT :
{
return hydrantPresent();
}

default :
 {
return __undefined_();
}
    }
}

public new static int DecodeEnumValue (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
int index;
int enumValue;
// The leading bit separates extension values from root values and is always read before the number
// itself.
if (buffer.DecodeBit("extbit")) {
// On the extension path the number is read and __UNDEFINED returned, so 14 gives -999, and
// ValueOf then gives the undefined instance.
index = buffer.DecodeSmallNonNegWholeNumber();
enumValue = __UNDEFINED;
}
else {
// On the root path the index is read with 12 as the bound passed to the runtime, and each of 0 to
// 11 maps to the constant of the same value. For example, index 9 gives _SAFEISLAND.
index = (int)buffer.DecodeConsWholeNumber(12);
switch (index)
{
case 0 :
{
enumValue = _RESERVED ;
}
break;
case 1 :
{
enumValue = _STOPLINE ;
}
break;
case 2 :
{
enumValue = _ROUNDEDCAPSTYLEA ;
}
break;
case 3 :
{
enumValue = _ROUNDEDCAPSTYLEB ;
}
break;
case 4 :
{
enumValue = _MERGEPOINT ;
}
break;
case 5 :
{
enumValue = _DIVERGEPOINT ;
}
break;
case 6 :
{
enumValue = _DOWNSTREAMSTOPLINE ;
}
break;
case 7 :
{
enumValue = _DOWNSTREAMSTARTNODE ;
}
break;
case 8 :
{
enumValue = _CLOSEDTOTRAFFIC ;
}
break;
case 9 :
{
enumValue = _SAFEISLAND ;
}
break;
case 10 :
{
enumValue = _CURBPRESENTATSTEPOFF ;
}
break;
case 11 :
{
enumValue = _HYDRANTPRESENT ;
}
break;
default :
{
// A root index outside 0 to 11 throws Asn1InvalidEnumException instead of falling back to the
// undefined instance.
throw new Asn1InvalidEnumException(index);
}
}
}
buffer.TypeCode = (short)_CURBPRESENTATSTEPOFF;
return enumValue;
}

public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
int index;
bool inRoot = false;
// Each known value turns back into its root index, which equals the value; for example
// _MERGEPOINT, 4, is written as index 4 with the extension bit clear.
switch (mValue)
{
case _RESERVED :
{
index = 0 ;
}
break;
case _STOPLINE :
{
index = 1 ;
}
break;
case _ROUNDEDCAPSTYLEA :
{
index = 2 ;
}
break;
case _ROUNDEDCAPSTYLEB :
{
index = 3 ;
}
break;
case _MERGEPOINT :
{
index = 4 ;
}
break;
case _DIVERGEPOINT :
{
index = 5 ;
}
break;
case _DOWNSTREAMSTOPLINE :
{
index = 6 ;
}
break;
case _DOWNSTREAMSTARTNODE :
{
index = 7 ;
}
break;
case _CLOSEDTOTRAFFIC :
{
index = 8 ;
}
break;
case _SAFEISLAND :
{
index = 9 ;
}
break;
case _CURBPRESENTATSTEPOFF :
{
index = _CURBPRESENTATSTEPOFF ;
}
break;
case _HYDRANTPRESENT :
{
index = _HYDRANTPRESENT ;
}
break;
default :
{
// Any other value sets the extension bit and is written as a small non-negative number instead of
// a root index.
index = mValue;
inRoot = true;
}
break;
}
buffer.EncodeBit(inRoot,"extbit");
if (inRoot)
{
buffer.EncodeSmallNonNegWholeNumber(index);
}
else
{
// Root indices use the same bound of 12 that DecodeEnumValue reads with, so a value written here
// decodes to the same constant.
buffer.EncodeConsWholeNumber(index, 12);
}
}
public override string ToString ()
{
    // Returns the attribute's name for each value from 0 to 11 and UNDEFINED for anything else,
    // including the undefined instance.
    switch (mValue)
    {
case _RESERVED :
{
return "reserved";
}

case _STOPLINE :
{
return "stopLine";
}

case _ROUNDEDCAPSTYLEA :
{
return "roundedCapStyleA";
}

case _ROUNDEDCAPSTYLEB :
{
return "roundedCapStyleB";
}

case _MERGEPOINT :
{
return "mergePoint";
}

case _DIVERGEPOINT :
{
return "divergePoint";
}

case _DOWNSTREAMSTOPLINE :
{
return "downstreamStopLine";
}

case _DOWNSTREAMSTARTNODE :
{
return "downstreamStartNode";
}

case _CLOSEDTOTRAFFIC :
{
return "closedToTraffic";
}

case _SAFEISLAND :
{
return "safeIsland";
}

case _CURBPRESENTATSTEPOFF :
{
return "curbPresentAtStepOff";
}

case _HYDRANTPRESENT :
{
return "hydrantPresent";
}

default :
 {
return "UNDEFINED";
}
    }
}

/// <summary>
/// Writes one line at the given indent: the label, an equals sign and the name, for example "node =
/// stopLine" for value 1.
/// </summary>
public override void Print (TextWriter _out, string _varName, int _level)
 {
Indent(_out, _level);
_out.WriteLine(_varName + " = " +  ToString());
}
}
}
