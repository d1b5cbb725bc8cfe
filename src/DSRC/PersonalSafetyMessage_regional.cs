/*
 * Holds a list of RegionalExtension values and reads, writes and prints it as a PER SEQUENCE OF
 * limited to one to four entries. Decode replaces the whole array with new elements, and each
 * element decodes itself from the same buffer in turn. Encode writes the count and then each
 * element in array order.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class PersonalSafetyMessage_regional : Asn1SeqOf
{
/// <summary>
/// Runs once, before the type is first used, and passes the shared _DSRCValues settings to the
/// Asn1Type runtime; every type in these files repeats this step.
/// </summary>
static PersonalSafetyMessage_regional()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

/// <summary>
/// Decode replaces this array, while Encode and getLength read it directly; only Print checks it
/// for null.
/// </summary>
public RegionalExtension[] elements;

// Constructor
public PersonalSafetyMessage_regional ()
{
	elements = null;
}

/// <summary>
/// Leaves all numRecords slots null, so each slot must be filled before Encode.
/// </summary>
public PersonalSafetyMessage_regional (int numRecords)
{
  elements = new RegionalExtension[numRecords];
}

public PersonalSafetyMessage_regional (RegionalExtension[] elements_)
{
  elements = elements_;
}

public int getLength ()
{
  return elements.Length;
}

public override Asn1Type[] GetElementValues ()
{
  Asn1Type[] temp = elements;
  return temp;
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
 int numRecords;

  buffer.SetSizeConstraint (1L, 4L);
  // The count is sent as an offset from the lower bound 1, so a list of 3 entries arrives as 2 in
  // a two-bit field.
  numRecords = (int) buffer.DecodeLength ();
  elements = new RegionalExtension[numRecords];
  for (int i = 0; i < elements.Length; i++) {
    buffer.Context.EventDispatcher.StartElement ("elements", i);
	elements[i] = new RegionalExtension ();
    elements[i].Decode (buffer);
    buffer.Context.EventDispatcher.EndElement ("elements", i);
  }
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
  buffer.SetSizeConstraint (1L, 4L);
  buffer.EncodeLength (elements.Length);
  for (int i = 0; i < elements.Length; i++) {
    buffer.Context.EventDispatcher.StartElement ("elements", i);
    elements[i].Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("elements", i);
  }
}

public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
{
  if (elements != null) {
    for (int i = 0; i < elements.Length; i++) {
      System.String varNam =  _varName + " [" + i.ToString() + "]";
      elements[i].Print (_out, varNam, _level);
    }
  }
}

public string AsnTypeName { get { return "SEQUENCE OF"; } }

}
}
