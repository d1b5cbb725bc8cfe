/*
 * Holds between one and four RegionalExtension entries for a 3D position and converts them with
 * PER as a size-constrained SEQUENCE OF. Decode builds a new array sized by the decoded count and
 * fills it element by element from the same buffer, while Encode writes the count and then each
 * element in order.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class Position3D_regional : Asn1SeqOf
{
static Position3D_regional()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

/// <summary>
/// Replaced wholesale by Decode; getLength and Encode read it without a null check, while Print
/// skips a null array.
/// </summary>
public RegionalExtension[] elements;

// Constructor
public Position3D_regional ()
{
	elements = null;
}

/// <summary>
/// Every slot starts as null and must be filled before Encode runs.
/// </summary>
public Position3D_regional (int numRecords)
{
  elements = new RegionalExtension[numRecords];
}

public Position3D_regional (RegionalExtension[] elements_)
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
  // The count is read as an offset from 1 within the range 1 to 4, so a value of 0 on the wire
  // means one entry.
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
