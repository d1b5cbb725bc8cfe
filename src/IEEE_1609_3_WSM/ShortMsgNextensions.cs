/*
 * Holds a variable-length list of extension entries in the elements array and converts it to and
 * from OER and PER. OER writes a quantity followed by that many entries, while PER writes the
 * count as an unconstrained length split into fragments. Each decoder gathers entries in a
 * temporary list before replacing elements with an exactly sized array.
 */
using System;
using System.Collections;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM
{
public class ShortMsgNextensions : Asn1SeqOf
{
  static ShortMsgNextensions()
  {
    _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
  }
  public String AsnTypeName 
  { 
    get { return "ShortMsgNextensions"; } 
   }


public ShortMsgNextension[]  elements;

public ShortMsgNextensions()
{
  elements = null;
}

public ShortMsgNextensions (int numRecords)
{
  elements = new ShortMsgNextension[numRecords];
}

public ShortMsgNextensions (ShortMsgNextension[] elements_)
{
  elements = elements_;
}

public int getLength()
{
  return elements.Length;
}

public override Asn1Type[] GetElementValues()
{
  Asn1Type[] value_ = elements;
  return value_;
}

public override  void Decode (Asn1OerDecodeBuffer buffer) 
{
  System.Collections.Generic.List<ShortMsgNextension> tempList = new System.Collections.Generic.List<ShortMsgNextension>();
  // A quantity of zero yields an empty array rather than null.
  int len7 = buffer.DecodeQuantity();
  for (int i7 = 0; i7 < len7; i7++) 
  {
    ShortMsgNextension element = new ShortMsgNextension();
    element.Decode(buffer);
    tempList.Add(element);
  }
  elements = new ShortMsgNextension[tempList.Count];
  tempList.CopyTo(elements);
}
public override  void Encode (Asn1OerEncodeBuffer buffer) 
{
  buffer.EncodeQuantity(elements.Length);
  for (int ii7= 0; ii7 < elements.Length; ii7++) 
  {
    elements[ii7].Encode(buffer);
  }
}

public override void Decode(Asn1PerDecodeBuffer buffer) {
  int _decVal = 0;
  ArrayList tempList = new ArrayList();
    // Each pass reads one length fragment and then that many entries; a fragment of 16384 or more
    // means another length follows, and a zero fragment ends the list.
    do {
        _decVal = (int)buffer.DecodeUnconsLength();
    if (_decVal == 0)
      break;

    ShortMsgNextension val;
        for (int element = 0; element < _decVal; element++) {
            buffer.Context.EventDispatcher.StartElement("elements", element);
      val = new ShortMsgNextension();
      val.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", element);
      tempList.Add(val);
    }
    } while (_decVal >= 0x4000);

  elements = new ShortMsgNextension[tempList.Count];
  tempList.CopyTo(elements);
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
    long total = 0;
    int _encVal;
  // Example: with 20000 entries the first pass writes a fragment of 16384 and encodes entries 0 to
  // 16383, then the second writes 3616 and stops; an exact multiple of 16384 loops once more to
  // write a length for the remaining zero.
  for (int i = 0; true; ) {
    _encVal = (int)buffer.EncodeUnconsLength(elements.Length - total);
    total += _encVal;
        for (; i < total; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
      elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
    }
    if ((elements.Length == total) && _encVal < 0x4000)
      break;
  }
}

/// <summary>
/// Each entry is printed at the same level under an indexed name such as "x [0]".
/// </summary>
public override void Print(System.IO.TextWriter _out, String _varName, int _level)
{
  if (elements != null) {
    for (int i = 0; i < elements.Length; i++) {
      String _tempName = _varName + " [" + i.ToString() + "]";
      elements[i].Print(_out, _tempName, _level);
    }
  }
}

}
}
