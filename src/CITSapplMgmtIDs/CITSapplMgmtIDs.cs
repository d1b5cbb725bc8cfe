/*
 * Two ASN.1 choices, each holding a small non-negative number, that convert to and from OER and
 * PER buffers and print as an indented tree. VarLengthNumber holds either a 0 to 127 integer or an
 * Ext1 value. VarLengthNumber2 holds either a 0 to 127 integer or a wider 0 to 32767 one. Every
 * encoder writes a selector first, an OER tag or a PER index, and then the chosen value; every
 * decoder reads that selector to decide which element to build. Both types hand the key in
 * _CITSapplMgmtIDsValues to _SetKey2 from their static constructors.
 */
namespace CITSapplMgmtIDs {
using System;

using Com.Objsys.Asn1.Runtime;
using System.IO;

/// <summary>
/// Choice 1 holds an Asn1Integer and choice 2 an Ext1. The encoders cast element by choiceID, so a
/// value passed to the two-argument constructor must match the type of its choice id.
/// </summary>
public class VarLengthNumber : Asn1Choice {

    public const byte _CONTENT = 1;
    public const byte _EXTENSION = 2;

    public string AsnTypeName { get { return "VarLengthNumber"; } }

    static VarLengthNumber() {
      _SetKey2 (_CITSapplMgmtIDsValues._rtkey);
    }


    public VarLengthNumber()
      : base() {
    }


    public VarLengthNumber(byte choiceId_, Asn1Type element_)
      : base() {
      SetElement (choiceId_, element_);
    }


    /// <summary>
    /// Supplies the name used by Print and by the PER event callbacks. Any choiceID other than 1 or
    /// 2 yields UNDEFINED.
    /// </summary>
    public override string ElemName {
      get {
        switch (choiceID) {
          case _CONTENT:
            return "content";
          case _EXTENSION:
            return "extension";
          default:
            return "UNDEFINED";
        }
      }
    }


    public void Set_content (Asn1Integer value) {
    SetElement ( _CONTENT, value);
    }


    public void Set_extension (Ext1 value) {
    SetElement ( _EXTENSION, value);
    }


    /// <summary>
    /// Reads one tag and picks the alternative by its number: class 128 with number 0 means
    /// content, number 1 means extension, and any other tag throws. Content is read as one unsigned
    /// byte, so 0 to 255 can arrive, and the range check refuses 128 to 255. For example, a byte of
    /// 200 throws Asn1ConsVioException.
    /// </summary>
    public override void Decode(Asn1OerDecodeBuffer buffer) {


      Asn1Tag tlvTag_ = new Asn1Tag();
      buffer.DecodeTag (tlvTag_);
      if (tlvTag_.Equals ((short)128, (short)0, 0)) {
    Asn1Integer cont_1_0 = new Asn1Integer ();
    cont_1_0.DecodeUnsigned(buffer, 1);
    if ((cont_1_0.mValue < 0) || (cont_1_0.mValue > 127)) {
      throw new Asn1ConsVioException("content.mValue", cont_1_0.mValue);
    }
    SetElement (1, cont_1_0);
    return;
      }
      if (tlvTag_.Equals ((short)128, (short)0, 1)) {
      Ext1 ext_2 = new Ext1 ();
      ext_2.Decode(buffer);
      SetElement ( 2, ext_2);
      return;
      }
      throw new Asn1Exception("unexpected elem: " + tlvTag_);
    }

    /// <summary>
    /// Mirrors the OER decoder by writing the tag for choiceID and then the value. For content 5 it
    /// writes the number-0 tag and then the single byte 5. The range check runs after the tag is
    /// already in the buffer.
    /// </summary>
    public override void Encode(Asn1OerEncodeBuffer buffer) {


      switch (choiceID) {
    case 1:
      {
    buffer.EncodeTag ((short)128, 0);
    if ((((Asn1Integer)element).mValue < 0) || (((Asn1Integer)element).mValue > 127)) {
      throw new Asn1ConsVioException("((Asn1Integer)element).mValue", ((Asn1Integer)element).mValue);
    }
    ((Asn1Integer)element).EncodeUnsigned(buffer, 1);
      }
      break;
    case 2:
      {
    buffer.EncodeTag ((short)128, 1);
    ((Ext1)element).Encode(buffer);
      }
      break;
    default:
      throw new Asn1InvalidChoiceOptionException();


      }
    }



// Coder Decoders (PER) -------------------------------------

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The index is a whole number constrained to two values, so 0 selects content and 1 selects
      // extension. choiceID is set to index+1 before StartElement so that ElemName already reports
      // the decoded alternative to the dispatcher.
      int index_ = (int)buffer.DecodeConsWholeNumber((long)2, "index");
      choiceID = index_ + 1;
    buffer.Context.EventDispatcher.StartElement(ElemName, -1);
      switch (index_) {
    case 0:
      {
    element = new Asn1Integer ();
    ((Asn1Integer)element).Decode(buffer, (long)0, (long)127);
      }
      break;
    case 1:
      {
    element = new Ext1 ();
    ((Ext1)element).Decode(buffer);
      }
      break;
      default:
       throw new Asn1InvalidChoiceOptionException(buffer, index_);
     }
    buffer.Context.EventDispatcher.EndElement(ElemName, -1);
    }


    public override void Encode(Asn1PerEncodeBuffer buffer) {


      // Maps choiceID 1 or 2 to index 0 or 1, the inverse of the decoder's index+1.
      buffer.EncodeConsWholeNumber(choiceID - 1, (long)2, "index");
      buffer.Context.EventDispatcher.StartElement(ElemName,-1);
      switch (choiceID) {
    case 1:
      {
    ((Asn1Integer)element).Encode(buffer, (long)0, (long)127);
      }
      break;
    case 2:
      {
    ((Ext1)element).Encode(buffer);
      }
      break;
      default:
        throw new Asn1InvalidChoiceOptionException();
      }
      buffer.Context.EventDispatcher.EndElement(ElemName, -1);
    }


// Print

    public override void Print(TextWriter _out, String _varName, int _level) {
      // Writes the braces at _level and the chosen element one level deeper under its choice name.
      // An empty choice prints only the braces.
      base.Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (element != null) {
        element.Print(_out, ElemName, (_level + 1));
      }
      base.Indent(_out, _level);
      _out.WriteLine("}");
    }

} // VarLengthNumber

/// <summary>
/// Laid out like VarLengthNumber, but both alternatives are integers: shortNo takes one byte and
/// goes up to 127, while longNo takes two bytes and goes up to 32767.
/// </summary>
public class VarLengthNumber2 : Asn1Choice {

    public const byte _SHORTNO = 1;
    public const byte _LONGNO = 2;

    public string AsnTypeName { get { return "VarLengthNumber2"; } }

    static VarLengthNumber2() {
      _SetKey2 (_CITSapplMgmtIDsValues._rtkey);
    }


    public VarLengthNumber2()
      : base() {
    }


    public VarLengthNumber2(byte choiceId_, Asn1Type element_)
      : base() {
      SetElement (choiceId_, element_);
    }


    public override string ElemName {
      get {
        switch (choiceID) {
          case _SHORTNO:
            return "shortNo";
          case _LONGNO:
            return "longNo";
          default:
            return "UNDEFINED";
        }
      }
    }


    public void Set_shortNo (Asn1Integer value) {
    SetElement ( _SHORTNO, value);
    }


    public void Set_longNo (Asn1Integer value) {
    SetElement ( _LONGNO, value);
    }


    /// <summary>
    /// Tag number 0 reads one unsigned byte and number 1 reads two, so longNo 300 arrives as the
    /// bytes 0x01 0x2C. The two-byte read can yield up to 65535, and anything above 32767 throws.
    /// </summary>
    public override void Decode(Asn1OerDecodeBuffer buffer) {


      Asn1Tag tlvTag_ = new Asn1Tag();
      buffer.DecodeTag (tlvTag_);
      if (tlvTag_.Equals ((short)128, (short)0, 0)) {
    Asn1Integer shortNo_1_0 = new Asn1Integer ();
    shortNo_1_0.DecodeUnsigned(buffer, 1);
    if ((shortNo_1_0.mValue < 0) || (shortNo_1_0.mValue > 127)) {
      throw new Asn1ConsVioException("shortNo.mValue", shortNo_1_0.mValue);
    }
    SetElement (1, shortNo_1_0);
    return;
      }
      if (tlvTag_.Equals ((short)128, (short)0, 1)) {
    Asn1Integer longNo_2_0 = new Asn1Integer ();
    longNo_2_0.DecodeUnsigned(buffer, 2);
    if ((longNo_2_0.mValue < 0) || (longNo_2_0.mValue > 32767)) {
      throw new Asn1ConsVioException("longNo.mValue", longNo_2_0.mValue);
    }
    SetElement (2, longNo_2_0);
    return;
      }
      throw new Asn1Exception("unexpected elem: " + tlvTag_);
    }

    /// <summary>
    /// Writes each value in the width the decoder expects for its tag. shortNo 127 takes one byte,
    /// but 128 fails the shortNo check and can only be sent as longNo.
    /// </summary>
    public override void Encode(Asn1OerEncodeBuffer buffer) {


      switch (choiceID) {
    case 1:
      {
    buffer.EncodeTag ((short)128, 0);
    if ((((Asn1Integer)element).mValue < 0) || (((Asn1Integer)element).mValue > 127)) {
      throw new Asn1ConsVioException("((Asn1Integer)element).mValue", ((Asn1Integer)element).mValue);
    }
    ((Asn1Integer)element).EncodeUnsigned(buffer, 1);
      }
      break;
    case 2:
      {
    buffer.EncodeTag ((short)128, 1);
    if ((((Asn1Integer)element).mValue < 0) || (((Asn1Integer)element).mValue > 32767)) {
      throw new Asn1ConsVioException("((Asn1Integer)element).mValue", ((Asn1Integer)element).mValue);
    }
    ((Asn1Integer)element).EncodeUnsigned(buffer, 2);
      }
      break;
    default:
      throw new Asn1InvalidChoiceOptionException();


      }
    }



// Coder Decoders (PER) -------------------------------------

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // Uses the same index scheme as VarLengthNumber. The bounds 0..127 or 0..32767 given to the
      // integer decoder must match the ones the encoder used.
      int index_ = (int)buffer.DecodeConsWholeNumber((long)2, "index");
      choiceID = index_ + 1;
    buffer.Context.EventDispatcher.StartElement(ElemName, -1);
      switch (index_) {
    case 0:
      {
    element = new Asn1Integer ();
    ((Asn1Integer)element).Decode(buffer, (long)0, (long)127);
      }
      break;
    case 1:
      {
    element = new Asn1Integer ();
    ((Asn1Integer)element).Decode(buffer, (long)0, (long)32767);
      }
      break;
      default:
       throw new Asn1InvalidChoiceOptionException(buffer, index_);
     }
    buffer.Context.EventDispatcher.EndElement(ElemName, -1);
    }


    public override void Encode(Asn1PerEncodeBuffer buffer) {


      buffer.EncodeConsWholeNumber(choiceID - 1, (long)2, "index");
      buffer.Context.EventDispatcher.StartElement(ElemName,-1);
      switch (choiceID) {
    case 1:
      {
    ((Asn1Integer)element).Encode(buffer, (long)0, (long)127);
      }
      break;
    case 2:
      {
    ((Asn1Integer)element).Encode(buffer, (long)0, (long)32767);
      }
      break;
      default:
        throw new Asn1InvalidChoiceOptionException();
      }
      buffer.Context.EventDispatcher.EndElement(ElemName, -1);
    }


// Print

    public override void Print(TextWriter _out, String _varName, int _level) {
      base.Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (element != null) {
        element.Print(_out, ElemName, (_level + 1));
      }
      base.Indent(_out, _level);
      _out.WriteLine("}");
    }

} // VarLengthNumber2

/// <summary>
/// Holds the shared version number and the key that each type's static constructor hands to
/// _SetKey2 before the type is first used.
/// </summary>
public class _CITSapplMgmtIDsValues {
  public _CITSapplMgmtIDsValues () {}
  public static readonly long version = 1;
  public static readonly byte [] _rtkey = new byte[96];
}

} // CITSapplMgmtIDs
