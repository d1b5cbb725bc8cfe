/*
 * Holds one GNSS correction message: optional timeStamp, rev, msg and wdCount, a required payload,
 * optional regional extensions and a slot for unknown extension additions. Decode and Encode walk
 * the fields in one fixed order. First comes a six-bit preamble, then each present field, then any
 * extension additions. Encode must write the same order Decode reads. Print writes an indented
 * brace block and hands each present field to its own Print one level deeper.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC
{
                                public class NMEAcorrections : Com.Objsys.Asn1.Runtime.Asn1Seq
                                {
/// <summary>
/// timeStamp, rev, msg, wdCount and regional may each be null, which means absent; payload must be
/// set before Encode.
/// </summary>
public MinuteOfTheYear timeStamp;
public NMEA_Revision rev;
public NMEA_MsgType msg;
public ObjectCount wdCount;
public NMEA_Payload payload;
public NMEAcorrections_regional regional;
/// <summary>
/// Holds the extension additions found after the root fields; Encode writes them only when this
/// holds at least one entry.
/// </summary>
public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
                                static NMEAcorrections()
                                {
// Runs once before the type is first used, passing the runtime key and licence location from
// _DSRCValues to the runtime.
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
 Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

public NMEAcorrections ()
{
// Starts with every field null, so Encode throws on a fresh instance until payload is set.
Init();
}
public NMEAcorrections
(
MinuteOfTheYear timeStamp_,
NMEA_Revision rev_,
NMEA_MsgType msg_,
ObjectCount wdCount_,
NMEA_Payload payload_,
NMEAcorrections_regional regional_
)
{
timeStamp = timeStamp_;
rev = rev_;
msg = msg_;
wdCount = wdCount_;
payload = payload_;
regional = regional_;
}
/// <summary>
/// Sets only the required payload and leaves the optional fields null, so they encode as absent.
/// </summary>
public NMEAcorrections (NMEA_Payload payload_)
{
payload = payload_;
}
/// <summary>
/// Wraps raw numbers and bytes in their field types; rev and regional are taken as given and may be
/// null.
/// </summary>
public NMEAcorrections
(
long timeStamp_,
NMEA_Revision rev_,
long msg_,
long wdCount_,
byte [] payload_,
NMEAcorrections_regional regional_
)
{
timeStamp = new MinuteOfTheYear(timeStamp_);
rev = rev_;
msg = new NMEA_MsgType(msg_);
wdCount = new ObjectCount(wdCount_);
payload = new NMEA_Payload(payload_);
regional = regional_;
}
public NMEAcorrections (byte [] payload_)
{
payload = new NMEA_Payload(payload_);
}
public string AsnTypeName
  {
    get
      {
      return "NMEAcorrections";
      }
  }

public void Init ()
{
timeStamp = null;
rev = null;
msg = null;
wdCount = null;
payload = null;
regional = null;
extElem1 = null;
}
public override int GetElementCount ()
  {
// Seven is the six named fields plus the extension slot, matching indices 0 to 6 in
// GetElementValue and GetElementName.
return 7
;
  }
public override object GetElementValue (int index)
  {
    switch (index)
    {
case 0 :
{
return timeStamp;
}

case 1 :
{
return rev;
}

case 2 :
{
return msg;
}

case 3 :
{
return wdCount;
}

case 4 :
{
return payload;
}

case 5 :
{
return regional;
}

case 6 :
{
return extElem1;
}

    }
// Any index outside 0 to 6 gives null instead of throwing.
return null
;
  }

public override string GetElementName (int index)
  {
    switch (index)
    {
case 0 :
{
return "timeStamp";
}

case 1 :
{
return "rev";
}

case 2 :
{
return "msg";
}

case 3 :
{
return "wdCount";
}

case 4 :
{
return "payload";
}

case 5 :
{
return "regional";
}

case 6 :
{
// The extension slot has no name, so index 6 yields null here even when extElem1 holds data.
return null;
}

    }
return null
;
  }
public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
 // Clears earlier values so a reused instance keeps nothing from a previous message.
 Init();
// The preamble is the extension flag, then presence bits for timeStamp, rev, msg, wdCount and
// regional; payload has no bit because it is always present. For example, bits 0 1 0 0 0 0 mean no
// extensions and only timeStamp and payload follow.
bool extbit = buffer.DecodeBit("extbit");
bool timeStamppresent = buffer.DecodeBit("timeStampPresent");
bool revpresent = buffer.DecodeBit("revPresent");
bool msgpresent = buffer.DecodeBit("msgPresent");
bool wdCountpresent = buffer.DecodeBit("wdCountPresent");
bool regionalpresent = buffer.DecodeBit("regionalPresent");

if (timeStamppresent)
{
buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
timeStamp = new MinuteOfTheYear();
timeStamp.Decode(buffer) ;
buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
}
else
 {
timeStamp = null;
}

if (revpresent)
{
buffer.Context.EventDispatcher.StartElement("rev", -1);
// rev is read through the static enum decoder and ValueOf, so it ends up as one of the shared
// revision instances.
int var = (int)( 
NMEA_Revision.DecodeEnumValue(buffer)
 );
rev = NMEA_Revision.ValueOf(var);
buffer.Context.EventDispatcher.EndElement("rev", -1);
}
else
 {
rev = null;
}

if (msgpresent)
{
buffer.Context.EventDispatcher.StartElement("msg", -1);
msg = new NMEA_MsgType();
msg.Decode(buffer) ;
buffer.Context.EventDispatcher.EndElement("msg", -1);
}
else
 {
msg = null;
}

if (wdCountpresent)
{
buffer.Context.EventDispatcher.StartElement("wdCount", -1);
wdCount = new ObjectCount();
wdCount.Decode(buffer) ;
buffer.Context.EventDispatcher.EndElement("wdCount", -1);
}
else
 {
wdCount = null;
}
// payload is read unconditionally, between wdCount and regional.
buffer.Context.EventDispatcher.StartElement("payload", -1);
payload = new NMEA_Payload();
payload.Decode(buffer) ;
buffer.Context.EventDispatcher.EndElement("payload", -1);

if (regionalpresent)
{
buffer.Context.EventDispatcher.StartElement("regional", -1);
regional = new NMEAcorrections_regional();
regional.Decode(buffer) ;
buffer.Context.EventDispatcher.EndElement("regional", -1);
}
else
 {
regional = null;
}
if (extbit)
{
int extbits;
// The number of additions comes first, then one presence bit per addition, all read before any
// addition's content.
extbits = buffer.DecodeSmallLength();
int i = 0;
long pos = buffer.BitOffset;
 bool [] extbitset = new bool [extbits];
while (i < extbits)
{
extbitset [i++] = buffer.DecodeBit("unknown");
}
i = 0;
// With zero additions no holder is created and extElem1 stays null.
if (i < extbits)
{
extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
int cnt = 0;
while (i < extbits)
{
if (extbitset[i] == true)
{
buffer.Context.EventDispatcher.StartElement("...", -1);
extElem1.DecodeOpenType(buffer, true, cnt) ;
buffer.Context.EventDispatcher.EndElement("...", -1);
}
else
 {
// An absent addition gets a null placeholder so positions in extElem1 keep matching the bit
// indices.
extElem1.SetOpenType(null, cnt);
}
cnt++;
i++;
}
}
}
}
public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
bool extbit;
extbit = false;
// The flag is set only when extElem1 has entries, so an empty holder encodes the same as none.
if (extElem1 != null && extElem1.mValue.Count != 0)
{
extbit = true;
}
buffer.EncodeBit(extbit,"extbit");
// Presence bits follow the same order Decode reads them, and a null field is written as absent.
buffer.EncodeBit( (timeStamp != null),null );
buffer.EncodeBit( (rev != null),null );
buffer.EncodeBit( (msg != null),null );
buffer.EncodeBit( (wdCount != null),null );
buffer.EncodeBit( (regional != null),null );

if (timeStamp != null) {
buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
timeStamp.Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
}

if (rev != null) {
buffer.Context.EventDispatcher.StartElement("rev", -1);
rev.Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("rev", -1);
}

if (msg != null) {
buffer.Context.EventDispatcher.StartElement("msg", -1);
msg.Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("msg", -1);
}

if (wdCount != null) {
buffer.Context.EventDispatcher.StartElement("wdCount", -1);
wdCount.Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("wdCount", -1);
}
if (payload != null ) {
buffer.Context.EventDispatcher.StartElement("payload", -1);
payload.Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("payload", -1);
}
else
{
// Throws when payload is null, after the preamble and the earlier fields are already in the
// buffer.
throw new Asn1MissingRequiredException("payload");
}

if (regional != null) {
buffer.Context.EventDispatcher.StartElement("regional", -1);
regional.Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("regional", -1);
}
if (extbit == true)
{
int nsmb2_;
nsmb2_ = 0;
if (extElem1 != null)
{
nsmb2_ += extElem1.mValue.Count;
}
// Writes the addition count, then their presence bits, then their contents, in the order Decode
// reads them.
buffer.EncodeSmallLength(nsmb2_);
if (extElem1 != null && extElem1.mValue.Count > 0)
{
extElem1.EncodeExtBits(buffer);
}
if (extElem1 != null && extElem1.mValue.Count > 0) {
extElem1.Encode(buffer) ;
}
}
}
public override void Print (TextWriter _out, string _varName, int _level)
 {
Indent(_out, _level);
_out.WriteLine(_varName + " {");
if (timeStamp != null) {
timeStamp.Print(_out, "timeStamp", _level + 1);
}
if (rev != null) {
rev.Print(_out, "rev", _level + 1);
}
if (msg != null) {
msg.Print(_out, "msg", _level + 1);
}
if (wdCount != null) {
wdCount.Print(_out, "wdCount", _level + 1);
}
if (payload != null) {
payload.Print(_out, "payload", _level + 1);
}

if (regional != null) {
regional.Print(_out, "regional", _level + 1);
}
if (extElem1 != null) {
// A known, non-empty type name is added in parentheses to the label.
string xtype = extElem1.AsnTypeName;
if (xtype != null && !xtype.Equals(""))
  xtype = " (" + xtype + ")";
else
   xtype = "";
extElem1.Print(_out, "extElem1" + xtype, _level + 1);
}
Indent(_out, _level);
_out.WriteLine("}");
}
}
}
