/*
 * The second extension step of VarLengthNumber: a choice between a number of 16512 to 2113663 and
 * the last step, Ext3. Every encoder writes a selector first, an OER tag or a PER index, and then
 * the chosen value; every decoder reads that selector to decide which element to build. In PER
 * the number takes 21 bits as an offset from 16512; in OER it takes four octets.
 */
namespace CITSapplMgmtIDs {
using System;

using Com.Objsys.Asn1.Runtime;
using System.IO;

/// <summary>
/// Choice 1 holds an Asn1Integer of 16512 to 2113663 and choice 2 an Ext3.
/// </summary>
public class Ext2 : Asn1Choice {

    public const byte _CONTENT = 1;
    public const byte _EXTENSION = 2;

    public string AsnTypeName { get { return "Ext2"; } }

    static Ext2() {
      _SetKey2 (_CITSapplMgmtIDsValues._rtkey);
    }


    public Ext2()
      : base() {
    }


    public Ext2(byte choiceId_, Asn1Type element_)
      : base() {
      SetElement (choiceId_, element_);
    }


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


    public void Set_extension (Ext3 value) {
    SetElement ( _EXTENSION, value);
    }


    /// <summary>
    /// Tag number 0 reads content as four unsigned octets, which carry the value itself, and the
    /// range check refuses anything outside 16512 to 2113663; tag number 1 reads an Ext3, and any
    /// other tag throws.
    /// </summary>
    public override void Decode(Asn1OerDecodeBuffer buffer) {


      Asn1Tag tlvTag_ = new Asn1Tag();
      buffer.DecodeTag (tlvTag_);
      if (tlvTag_.Equals ((short)128, (short)0, 0)) {
    Asn1Integer cont_1_0 = new Asn1Integer ();
    cont_1_0.DecodeUnsigned(buffer, 4);
    if ((cont_1_0.mValue < 16512) || (cont_1_0.mValue > 2113663)) {
      throw new Asn1ConsVioException("content.mValue", cont_1_0.mValue);
    }
    SetElement (1, cont_1_0);
    return;
      }
      if (tlvTag_.Equals ((short)128, (short)0, 1)) {
      Ext3 ext_2 = new Ext3 ();
      ext_2.Decode(buffer);
      SetElement ( 2, ext_2);
      return;
      }
      throw new Asn1Exception("unexpected elem: " + tlvTag_);
    }

    public override void Encode(Asn1OerEncodeBuffer buffer) {


      switch (choiceID) {
    case 1:
      {
    buffer.EncodeTag ((short)128, 0);
    if ((((Asn1Integer)element).mValue < 16512) || (((Asn1Integer)element).mValue > 2113663)) {
      throw new Asn1ConsVioException("((Asn1Integer)element).mValue", ((Asn1Integer)element).mValue);
    }
    ((Asn1Integer)element).EncodeUnsigned(buffer, 4);
      }
      break;
    case 2:
      {
    buffer.EncodeTag ((short)128, 1);
    ((Ext3)element).Encode(buffer);
      }
      break;
    default:
      throw new Asn1InvalidChoiceOptionException();


      }
    }



// Coder Decoders (PER) -------------------------------------

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      int index_ = (int)buffer.DecodeConsWholeNumber((long)2, "index");
      choiceID = index_ + 1;
    buffer.Context.EventDispatcher.StartElement(ElemName, -1);
      switch (index_) {
    case 0:
      {
    element = new Asn1Integer ();
    ((Asn1Integer)element).Decode(buffer, (long)16512, (long)2113663);
      }
      break;
    case 1:
      {
    element = new Ext3 ();
    ((Ext3)element).Decode(buffer);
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
    ((Asn1Integer)element).Encode(buffer, (long)16512, (long)2113663);
      }
      break;
    case 2:
      {
    ((Ext3)element).Encode(buffer);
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

} // Ext2

} // CITSapplMgmtIDs
