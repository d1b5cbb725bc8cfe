/*
 * Holds the regional extensions of a correction message as an ordered array of one to four
 * entries, and reads, writes and prints them in that order. Decode and Encode both set the 1 to 4
 * size limit on the buffer before the element count.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC
{
                                public class NMEAcorrections_regional : Com.Objsys.Asn1.Runtime.Asn1SeqOf
                                {
public RegionalExtension[] elements;
                                static NMEAcorrections_regional()
                                {
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
 Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

public NMEAcorrections_regional ()
{
// elements stays null until Decode or another constructor fills it, and getLength and Encode both
// need it set.
elements = null;
}
public NMEAcorrections_regional (int numRecords)
{
elements = new RegionalExtension[numRecords];
}
public NMEAcorrections_regional (RegionalExtension[] elements_)
{
elements = elements_;
}
public int getLength ()
{
return elements.Length;
}
public string AsnTypeName
  {
    get
      {
      return "SEQUENCE OF";
      }
  }
public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues ()
 {
return elements;
}
public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
// The limit is set before the length, so the count is read against the 1 to 4 range.
buffer.SetSizeConstraint(1 , 4)
;
int nsoflen;
nsoflen = (int) buffer.DecodeLength();
// The array is sized from the decoded count, and each entry is decoded in turn into a new
// RegionalExtension.
elements = new RegionalExtension[nsoflen];
for (int i = 0; i < elements.Length; i++) {
buffer.Context.EventDispatcher.StartElement("elements", i);
elements[i] = new RegionalExtension();
( (RegionalExtension) (elements[i])) .Decode(buffer) ;
buffer.Context.EventDispatcher.EndElement("elements", i);
}
}

public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
buffer.SetSizeConstraint(1 , 4)
;
buffer.EncodeLength(elements.Length)
;
for (int i = 0; i < elements.Length; i++)
{
buffer.Context.EventDispatcher.StartElement("elements", i);
( (RegionalExtension) (elements[i])) .Encode(buffer) ;
buffer.Context.EventDispatcher.EndElement("elements", i);
}
}
public override void Print (TextWriter _out, string _varName, int _level)
 {
if (elements != null) {
for (int i = 0; i < elements.Length; i++) {
string nextVarName;
// Entries print at the list's own level, labelled with their index, for example regional [0] and
// regional [1].
nextVarName = (_varName) + (" [" + i.ToString() + "]");
((RegionalExtension) (elements[i])) .Print(_out, nextVarName, _level) ;
}
}
}
}
}
