/*
 * Holds one of five ways to name the recipient of encrypted data: a pre-shared key, a symmetric
 * key, or one of three public-key variants that all carry a PKRecipientInfo. The binary form is a
 * context-specific tag numbered 0 to 4, followed by the chosen value. Decode reads the tag to pick
 * the alternative and its type, and Encode writes the tag from choiceID and then the element.
 */
using System;
using System.IO;
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class RecipientInfo : Asn1Choice {
  /// <summary>
  /// Choice ids run from 1 to 5, and the tag number on the wire is the id minus one; for example,
  /// _CERTRECIPINFO 3 is written as tag 2.
  /// </summary>
  public const byte _PSKRECIPINFO = 1;
  public const byte _SYMMRECIPINFO = 2;
  public const byte _CERTRECIPINFO = 3;
  public const byte _SIGNEDDATARECIPINFO = 4;
  public const byte _REKRECIPINFO = 5;

  public override string AsnTypeName {
    get { return "RecipientInfo";}
  }

  // Static constructor to set the runtime key
  static RecipientInfo() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  public RecipientInfo() {
  }

  /// <summary>
  /// The element's type must match what Encode casts to for that id, or encoding fails with an
  /// invalid cast.
  /// </summary>
  public RecipientInfo(byte choiceId_, Asn1Type element_) {
    SetElement (choiceId_, element_);
  }

  /// <summary>
  /// Names the chosen alternative for Print; ids outside 1 to 5 give UNDEFINED.
  /// </summary>
  public override string ElemName {
    get {
      switch (choiceID) {
        case _PSKRECIPINFO : return "pskRecipInfo";
        case _SYMMRECIPINFO : return "symmRecipInfo";
        case _CERTRECIPINFO : return "certRecipInfo";
        case _SIGNEDDATARECIPINFO : return "signedDataRecipInfo";
        case _REKRECIPINFO : return "rekRecipInfo";
        default : return "UNDEFINED";
      }
    }
  }

  public void Set_pskRecipInfo (PreSharedKeyRecipientInfo value) {
    SetElement (_PSKRECIPINFO, value);
  }

  public void Set_symmRecipInfo (SymmRecipientInfo value) {
    SetElement (_SYMMRECIPINFO, value);
  }

  public void Set_certRecipInfo (PKRecipientInfo value) {
    SetElement (_CERTRECIPINFO, value);
  }

  /// <summary>
  /// Three setters share PKRecipientInfo, so only the choice id, not the value's type, tells these
  /// alternatives apart.
  /// </summary>
  public void Set_signedDataRecipInfo (PKRecipientInfo value) {
    SetElement (_SIGNEDDATARECIPINFO, value);
  }

  public void Set_rekRecipInfo (PKRecipientInfo value) {
    SetElement (_REKRECIPINFO, value);
  }

  public override void Decode (Asn1OerDecodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // The tag is decoded before any element, so that it can select which type to build.
    Asn1Tag tlv = new Asn1Tag();

    // Decode tag value
    buffer.DecodeTag (tlv);

    if (tlv.Equals (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PC_PRIMITIVE, 0)) {
      PreSharedKeyRecipientInfo element = new PreSharedKeyRecipientInfo();
      element.Decode (buffer);
      SetElement (_PSKRECIPINFO, element);
    }
    else if (tlv.Equals (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PC_PRIMITIVE, 1)) {
      SymmRecipientInfo element = new SymmRecipientInfo();
      element.Decode (buffer);
      SetElement (_SYMMRECIPINFO, element);
    }
    else if (tlv.Equals (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PC_PRIMITIVE, 2)) {
      PKRecipientInfo element = new PKRecipientInfo();
      element.Decode (buffer);
      SetElement (_CERTRECIPINFO, element);
    }
    else if (tlv.Equals (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PC_PRIMITIVE, 3)) {
      PKRecipientInfo element = new PKRecipientInfo();
      element.Decode (buffer);
      SetElement (_SIGNEDDATARECIPINFO, element);
    }
    else if (tlv.Equals (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PC_PRIMITIVE, 4)) {
      PKRecipientInfo element = new PKRecipientInfo();
      element.Decode (buffer);
      SetElement (_REKRECIPINFO, element);
    }
    else {
      // Any tag other than context-specific 0 to 4 stops decoding with an exception instead of
      // leaving the choice empty.
      throw new Asn1Exception ("unexpected elem: " + tlv);
    }

  }

  public override void Encode (Asn1OerEncodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // Based on the element to be encoded, encode the corresponding tag value
    switch (choiceID) {
      // Each case writes the tag number as id minus one, mirroring Decode, and casts element to
      // the type Decode would build for it.
      case _PSKRECIPINFO:
        buffer.EncodeTag (Asn1Tag.CONTEXT_SPECIFIC, 0);
        ((PreSharedKeyRecipientInfo)element).Encode (buffer);
        break;
      case _SYMMRECIPINFO:
        buffer.EncodeTag (Asn1Tag.CONTEXT_SPECIFIC, 1);
        ((SymmRecipientInfo)element).Encode (buffer);
        break;
      case _CERTRECIPINFO:
        buffer.EncodeTag (Asn1Tag.CONTEXT_SPECIFIC, 2);
        ((PKRecipientInfo)element).Encode (buffer);
        break;
      case _SIGNEDDATARECIPINFO:
        buffer.EncodeTag (Asn1Tag.CONTEXT_SPECIFIC, 3);
        ((PKRecipientInfo)element).Encode (buffer);
        break;
      case _REKRECIPINFO:
        buffer.EncodeTag (Asn1Tag.CONTEXT_SPECIFIC, 4);
        ((PKRecipientInfo)element).Encode (buffer);
        break;
      default:
        // Reached when no alternative has been set or the id is out of range.
        throw new Asn1InvalidChoiceOptionException();
    }
  }

  public override void Print (TextWriter _out, string _varName, int _level) {

    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // The contents are labelled with the alternative's name rather than a field name.
    if (element != null)
        element.Print (_out, ElemName, _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


} // End of RecipientInfo


} // End of namespace IEEE1609dot2
