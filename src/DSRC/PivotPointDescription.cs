/*
 * Holds a pivot offset, a pivot angle and a pivoting flag as an extensible PER SEQUENCE with three
 * required fields; extElem1 keeps any extension additions the type does not model. Decode and
 * Encode walk the same fixed order: extension bit, pivotOffset, pivotAngle, pivots, then the
 * extension block, and each field decodes or encodes itself on the shared buffer. Init clears
 * every field so that a reused object carries nothing over from an earlier decode, and Print
 * writes the fields one level deeper inside braces.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class PivotPointDescription : Asn1Seq
{
static PivotPointDescription()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Constructor
public PivotPointDescription ()
{
  Init();
}

public PivotPointDescription (
  Offset_B11 pivotOffset_,
  Angle pivotAngle_,
  PivotingAllowed pivots_)
{
  pivotOffset = pivotOffset_;
  pivotAngle = pivotAngle_;
  pivots = pivots_;
}

/// <summary>
/// Wraps the raw numbers and the flag in their field types; extElem1 stays at its default of null.
/// </summary>
public PivotPointDescription (
  System.Int64 pivotOffset_,
  System.Int64 pivotAngle_,
  System.Boolean pivots_)
{
  pivotOffset = new Offset_B11 (pivotOffset_);
  pivotAngle = new Angle (pivotAngle_);
  pivots = new PivotingAllowed (pivots_);
}

public void Init ()
{
  pivotOffset = null;
  pivotAngle = null;
  pivots = null;
  extElem1 = null;
}

/// <summary>
/// The count includes extElem1 at index 3, for which GetElementName returns a null name.
/// </summary>
public override int GetElementCount () {return 4;}
public override System.Object GetElementValue (int index)
{
  switch (index)
  {
    case 0: return pivotOffset;
    case 1: return pivotAngle;
    case 2: return pivots;
    case 3: return extElem1;
    default: return null;
  }
}
public override System.String GetElementName (int index)
{
  switch (index)
  {
    case 0: return "pivotOffset";
    case 1: return "pivotAngle";
    case 2: return "pivots";
    case 3: return null;
    default: return null;
  }
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
  bool extbit;
  bool[] extvals;
  int extcnt;

  Init();
  // No presence bitmap follows the extension bit, because none of the three root fields is
  // optional.
  extbit = buffer.DecodeBit ("extbit");

  buffer.Context.EventDispatcher.StartElement ("pivotOffset", -1);
  pivotOffset = new Offset_B11 ();
  pivotOffset.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("pivotOffset", -1);

  buffer.Context.EventDispatcher.StartElement ("pivotAngle", -1);
  pivotAngle = new Angle ();
  pivotAngle.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("pivotAngle", -1);

  buffer.Context.EventDispatcher.StartElement ("pivots", -1);
  pivots = new PivotingAllowed ();
  pivots.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("pivots", -1);

  if (extbit)
  {
    // extcnt is the number of extension additions the sender declares, and one presence bit per
    // addition follows; for example, extcnt 3 with bits 1,0,1 means the first and third additions
    // carry data.
    extcnt = buffer.DecodeSmallLength ();
    int extIndex = 0;
    int extStreamBitOffset = buffer.BitOffset;
    extvals = new bool [extcnt];
    while (extIndex < extcnt)
      extvals [extIndex++] = buffer.DecodeBit ("unknown");
    extIndex = 0;
    if (extIndex < extcnt)
    {
      extElem1 = new Asn1OpenExt ();
      int oecnt = 0;
      for (; extIndex < extcnt; extIndex++)
      {
        // An absent addition still takes a null slot, so slot positions in extElem1 keep matching
        // the presence bits.
        if (!extvals [extIndex])
          extElem1.SetOpenType (null, oecnt++);
        else
        {
          buffer.Context.EventDispatcher.StartElement ("...", -1);
          // Each present addition arrives as a length-prefixed open type, so it can be read and
          // kept without knowing its type.
          extElem1.DecodeOpenType (buffer, true, oecnt++);
          buffer.Context.EventDispatcher.EndElement ("...", -1);
        }
      }

	}
  }
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
  // The extension bit is set only when extElem1 holds at least one slot; a null or empty extElem1
  // gives a plain root encoding.
  bool hasExtensionBit = ((null != extElem1) && (extElem1.mValue.Count != 0));
  buffer.EncodeBit (hasExtensionBit, "extbit");

  if (null != pivotOffset) {
    buffer.Context.EventDispatcher.StartElement ("pivotOffset", -1);
    pivotOffset.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("pivotOffset", -1);
  }
  else {
    // The extension bit is already in the buffer when this throws, so a missing required field
    // leaves a partial encoding behind.
    throw new Asn1MissingRequiredException ("pivotOffset");
  }

  if (null != pivotAngle) {
    buffer.Context.EventDispatcher.StartElement ("pivotAngle", -1);
    pivotAngle.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("pivotAngle", -1);
  }
  else {
    throw new Asn1MissingRequiredException ("pivotAngle");
  }

  if (null != pivots) {
    buffer.Context.EventDispatcher.StartElement ("pivots", -1);
    pivots.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("pivots", -1);
  }
  else {
    throw new Asn1MissingRequiredException ("pivots");
  }

  if (hasExtensionBit)
  {
    int extensionEncodeLength = 0;
    if (null != extElem1)
      extensionEncodeLength += extElem1.mValue.Count;
    // Writes the slot count, then one presence bit per slot through EncodeExtBits, then the slot
    // contents, in the same order Decode reads them.
    buffer.EncodeSmallLength (extensionEncodeLength);
    if ((null != extElem1) && (extElem1.mValue.Count > 0))
      extElem1.EncodeExtBits (buffer);
    if ((null != extElem1) && (extElem1.mValue.Count > 0))
    {
      extElem1.Encode (buffer);
    }
  }
}

public override void Print (System.IO.TextWriter _out,
  System.String _varName, int _level)
{
  Indent(_out, _level);
  _out.WriteLine(_varName + " {");

  if (null != pivotOffset)
    pivotOffset.Print (_out, "pivotOffset", _level + 1);

  if (null != pivotAngle)
    pivotAngle.Print (_out, "pivotAngle", _level + 1);

  if (null != pivots)
    pivots.Print (_out, "pivots", _level + 1);

  if (null != extElem1)
  {
    System.String openTypeStr = extElem1.AsnTypeName;
    if ((null != openTypeStr) && (!openTypeStr.Equals("")))
      openTypeStr = " (" + openTypeStr + ")";
    else
      openTypeStr = "";
    extElem1.Print (_out, "extElem1" + openTypeStr, _level + 1);
  }

  Indent(_out, _level);
  _out.WriteLine("}");
}

public string AsnTypeName { get { return "PivotPointDescription"; } }

public Offset_B11 pivotOffset;
public Angle pivotAngle;
public PivotingAllowed pivots;

// Extended element fields
public Asn1OpenExt extElem1;
}
}
