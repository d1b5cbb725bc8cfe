/*
 * Holds a broadcast short-message address: a required destAddress and an optional tExtensions. It
 * converts the address to and from OER and PER bit streams, or prints it as indented text. Both
 * Decode methods first clear the fields with Init, then read a presence flag for tExtensions. They
 * decode destAddress and, only if the flag is set, tExtensions. Both Encode methods write that
 * flag from whether tExtensions is null, then write the fields in the same order. GetElementCount,
 * GetElementValue and GetElementName expose the two fields by index 0 and 1 for generic traversal.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM
{
public class ShortMsgBcPDU :  Asn1Seq
{
  static ShortMsgBcPDU()
  {
    _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
  }  

public CITSapplMgmtIDs.VarLengthNumber destAddress;
public ShortMsgTextensions tExtensions;
public String AsnTypeName 
{
  get { return "ShortMsgBcPDU"; }
}

public ShortMsgBcPDU()
{
  Init();
}

/// <summary>
/// Neither field-setting constructor calls Init; a field not passed keeps its default null, so the
/// one-argument form leaves tExtensions absent.
/// </summary>
public ShortMsgBcPDU(CITSapplMgmtIDs.VarLengthNumber destAddress_, ShortMsgTextensions tExtensions_)
{
  destAddress = destAddress_;tExtensions = tExtensions_;
}

public ShortMsgBcPDU (CITSapplMgmtIDs.VarLengthNumber destAddress_)
{
  destAddress = destAddress_;
}

public   void Init()
{
  destAddress = null;
  tExtensions = null;

}

/// <summary>
/// Must stay equal to the number of cases handled in GetElementValue and GetElementName.
/// </summary>
public override int GetElementCount ()
{
  return 2;
}

public override Object GetElementValue (int index)
{
  switch (index) {
  case 0:
    return destAddress;
  case 1:
    return tExtensions;

  default:
    return null;
  }
}

public override String GetElementName (int index)
{
  switch (index) {
  case 0:
    return "destAddress";
  case 1:
    return "tExtensions";

  default:
    return null;
  }
}

public override void Decode (Asn1OerDecodeBuffer buffer)
{

  Init();
  // One presence bit for the single optional field; ByteAlign then skips the rest of that preamble
  // octet, so a first byte of 0x80 sets the bit and tExtensions is decoded after destAddress.
  bool[] optbits = new bool[1];
    for (int i1=0; i1 < 1; i1++) 
      optbits[i1] = buffer.DecodeBit();
      buffer.ByteAlign();
{
  destAddress = new CITSapplMgmtIDs.VarLengthNumber();
  destAddress.Decode(buffer);

}
{
  if (optbits[0]) 
  {
  tExtensions = new ShortMsgTextensions();
  tExtensions.Decode(buffer);

  }
}
}

public override void Encode (Asn1OerEncodeBuffer buffer)
{

  bool atLeastOne = false;
 atLeastOne = (tExtensions != null);
 buffer.EncodeBit(atLeastOne);
    buffer.ByteAlign();
    { // destAddress
      destAddress.Encode(buffer);
    }
    { // tExtensions
        if (tExtensions != null) 
      tExtensions.Encode(buffer);
    }
}



public override void Decode(Asn1PerDecodeBuffer buffer)
{
  Init();
  bool tExtensionsPresent = buffer.DecodeBit("tExtensionsPresent");
    {
        buffer.Context.EventDispatcher.StartElement("destAddress", -1);
    destAddress = new CITSapplMgmtIDs.VarLengthNumber();
    destAddress.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("destAddress", -1);
  }

    if (tExtensionsPresent) {
        buffer.Context.EventDispatcher.StartElement("tExtensions", -1);
    tExtensions = new ShortMsgTextensions();
    tExtensions.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("tExtensions", -1);
  }

  else
        tExtensions = null;
  }

public override void Encode (Asn1PerEncodeBuffer buffer)
{
    buffer.EncodeBit(tExtensions != null, null);
 if (destAddress != null)
  {
    buffer.Context.EventDispatcher.StartElement("destAddress", -1);
  destAddress.Encode(buffer);
    buffer.Context.EventDispatcher.EndElement("destAddress", -1);
  }
  else  
    throw new Asn1MissingRequiredException("destAddress");

    if (tExtensions != null)
  {
    buffer.Context.EventDispatcher.StartElement("tExtensions", -1);
  tExtensions.Encode(buffer);
    buffer.Context.EventDispatcher.EndElement("tExtensions", -1);
  }
}


/// <summary>
/// An absent tExtensions prints nothing, leaving only the destAddress block between the braces.
/// </summary>
public override void Print (System.IO.TextWriter _out, String _varName, int _level)
{
  Indent (_out, _level);

  _out.WriteLine (_varName + " {");
    if (destAddress != null) {
      destAddress.Print (_out, "destAddress", _level+1);
      }
    if (tExtensions != null) {
      tExtensions.Print (_out, "tExtensions", _level+1);
      }
  Indent (_out, _level);
  _out.WriteLine ("}");
}
}
}
