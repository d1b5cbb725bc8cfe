/*
 * Represents the revision field as a closed set of shared instances, one per known value plus an
 * undefined one, all built in the static constructor. Decoding first reads a bit saying whether
 * the value lies past the root list. It then reads either a root index from 0 to 6 or a plain
 * small number, which gives __UNDEFINED. ValueOf turns the result into its shared instance,
 * Encode maps the value back to an index, and ToString and Print give its name.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC
{
                                public class NMEA_Revision : Com.Objsys.Asn1.Runtime.Asn1Enumerated
                                {
                                /// <summary>
                                /// Lets generic decoding code get a revision in one call by
                                /// chaining DecodeEnumValue and ValueOf.
                                /// </summary>
                                public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
                                {
public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
return NMEA_Revision.ValueOf(NMEA_Revision.DecodeEnumValue(buffer));
}
}
    public const int _UNKNOWN = 0;
    public const int _RESERVED = 1;
    public const int _REV1 = 2;
    public const int _REV2 = 3;
    public const int _REV3 = 4;
    public const int _REV4 = 5;
    public const int _REV5 = 6;
    /// <summary>
    /// Value of the shared instance that ValueOf returns for any number it does not know.
    /// </summary>
    public const int __UNDEFINED = -999;
    private static NMEA_Revision _unknown;
    private static NMEA_Revision _reserved;
    private static NMEA_Revision _rev1;
    private static NMEA_Revision _rev2;
    private static NMEA_Revision _rev3;
    private static NMEA_Revision _rev4;
    private static NMEA_Revision _rev5;
    private static NMEA_Revision __undefined;
public static readonly NMEA_Revision.Decoder DECODER;
/// <summary>
/// The shared instances are created here and never reassigned, so ValueOf returns the same object
/// for the same number.
/// </summary>
static NMEA_Revision()
{
_unknown = new NMEA_Revision(_UNKNOWN);
_reserved = new NMEA_Revision(_RESERVED);
_rev1 = new NMEA_Revision(_REV1);
_rev2 = new NMEA_Revision(_REV2);
_rev3 = new NMEA_Revision(_REV3);
_rev4 = new NMEA_Revision(_REV4);
_rev5 = new NMEA_Revision(_REV5);
__undefined = new NMEA_Revision(__UNDEFINED);
DECODER = new NMEA_Revision.Decoder();
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
 Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

/// <summary>
/// Protected, so outside code gets instances only through ValueOf or the named accessors.
/// </summary>
protected NMEA_Revision (int value_): base(value_)
{
}
public string AsnTypeName
  {
    get
      {
      return "NMEA-Revision";
      }
  }
public static new NMEA_Revision unknown()
 {
return _unknown;
}
public static new NMEA_Revision reserved()
 {
return _reserved;
}
public static new NMEA_Revision rev1()
 {
return _rev1;
}
public static new NMEA_Revision rev2()
 {
return _rev2;
}
public static new NMEA_Revision rev3()
 {
return _rev3;
}
public static new NMEA_Revision rev4()
 {
return _rev4;
}
public static new NMEA_Revision rev5()
 {
return _rev5;
}
protected static new NMEA_Revision __undefined_()
 {
return __undefined;
}
/// <summary>
/// Numbers 0 to 6 map to their shared instance; any other number gives the undefined instance,
/// whose value is -999.
/// </summary>
public static new NMEA_Revision ValueOf (int _value)
 {
    switch(_value)
    {
case _UNKNOWN :
{
return unknown();
}

case _RESERVED :
{
return reserved();
}

case _REV1 :
{
return rev1();
}

case _REV2 :
{
return rev2();
}

case _REV3 :
{
return rev3();
}

case _REV4 :
{
return rev4();
}

case _REV5 :
{
return rev5();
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
if (buffer.DecodeBit("extbit")) {
// With the extension bit set, the number read names no root value, so __UNDEFINED is returned.
index = buffer.DecodeSmallNonNegWholeNumber();
enumValue = __UNDEFINED;
}
else {
// Otherwise the root index is read with 7 as the bound passed to the runtime, and each of 0 to 6
// maps to the constant of the same value. For example, index 2 gives _REV1; any other index throws
// Asn1InvalidEnumException.
index = (int)buffer.DecodeConsWholeNumber(7);
switch (index)
{
case 0 :
{
enumValue = _UNKNOWN ;
}
break;
case 1 :
{
enumValue = _RESERVED ;
}
break;
case 2 :
{
enumValue = _REV1 ;
}
break;
case 3 :
{
enumValue = _REV2 ;
}
break;
case 4 :
{
enumValue = _REV3 ;
}
break;
case 5 :
{
enumValue = _REV4 ;
}
break;
case 6 :
{
enumValue = _REV5 ;
}
break;
default :
{
throw new Asn1InvalidEnumException(index);
}
}
}
buffer.TypeCode = (short)10;
return enumValue;
}

public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
int index;
bool inRoot = false;
switch (mValue)
{
case _UNKNOWN :
{
index = 0 ;
}
break;
case _RESERVED :
{
index = 1 ;
}
break;
case _REV1 :
{
index = 2 ;
}
break;
case _REV2 :
{
index = 3 ;
}
break;
case _REV3 :
{
index = 4 ;
}
break;
case _REV4 :
{
index = 5 ;
}
break;
case _REV5 :
{
index = 6 ;
}
break;
default :
{
// Any value outside the seven known ones sets the extension bit and is written as a small
// non-negative number instead of a root index.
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
buffer.EncodeConsWholeNumber(index, 7);
}
}
public override string ToString ()
{
    // Gives the name for each known value and UNDEFINED for anything else; Print writes it as
    // label = name at the given indent.
    switch (mValue)
    {
case _UNKNOWN :
{
return "unknown";
}

case _RESERVED :
{
return "reserved";
}

case _REV1 :
{
return "rev1";
}

case _REV2 :
{
return "rev2";
}

case _REV3 :
{
return "rev3";
}

case _REV4 :
{
return "rev4";
}

case _REV5 :
{
return "rev5";
}

default :
 {
return "UNDEFINED";
}
    }
}

public override void Print (TextWriter _out, string _varName, int _level)
 {
Indent(_out, _level);
_out.WriteLine(_varName + " = " +  ToString());
}
}
}
