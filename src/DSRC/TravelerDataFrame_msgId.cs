/*
 * Holds exactly one of two alternatives, a FurtherInfoID or a RoadSignID, and reads or writes it
 * in the compact binary form. Decode reads a two-way index, turns it into choiceID by adding one
 * and builds the matching element. Encode writes choiceID minus one and then the element. Each
 * step is bracketed by start and end events on the buffer's dispatcher, so listeners see the
 * alternative's name. Print nests the chosen element one level deeper.
 */
namespace DSRC {
  using System;
  using Com.Objsys.Asn1.Runtime;
  

  public class TravelerDataFrame_msgId : Asn1Choice {
    /// <summary>
    /// Choice ids are one-based while the encoded index is zero-based, so furtherInfoID goes on the
    /// wire as 0 and roadSignID as 1.
    /// </summary>
    public const byte _FURTHERINFOID = 1;
    public const byte _ROADSIGNID = 2;

    static TravelerDataFrame_msgId() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "CHOICE"; }
    }


    public TravelerDataFrame_msgId() : base() { }
    public TravelerDataFrame_msgId(byte choiceId_, Asn1Type element_) {
      SetElement(choiceId_, element_);
    }


    public override string ElemName {
      get {
        switch (choiceID) {
          case _FURTHERINFOID: return "furtherInfoID";
          case _ROADSIGNID: return "roadSignID";
          default: return "UNDEFINED";
        }
      }
    }

    public void Set_furtherInfoID(FurtherInfoID value) {
      SetElement(_FURTHERINFOID, value);
    }

    public void Set_roadSignID(RoadSignID value) {
      SetElement(_ROADSIGNID, value);
    }


    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The index is a constrained whole number over two options. choiceID is set before
      // StartElement so that ElemName already reports the decoded alternative.
      int index = (int)buffer.DecodeConsWholeNumber(2, "index");
      choiceID = index + 1;
      buffer.Context.EventDispatcher.StartElement(ElemName);

      switch (index) { 
        case _FURTHERINFOID - 1:
          element = new FurtherInfoID();
          element.Decode(buffer);
          break;
        case _ROADSIGNID - 1:
          element = new RoadSignID();
          element.Decode(buffer);
          break;
        default:
          // Any index other than 0 or 1 fails here, before an element is built.
          throw new Asn1InvalidChoiceOptionException(buffer, index);
      }
      buffer.Context.EventDispatcher.EndElement(ElemName);
    }


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      buffer.EncodeConsWholeNumber(choiceID - 1, 2, "index");
      buffer.Context.EventDispatcher.StartElement(ElemName);

      switch (choiceID) { 
        case _FURTHERINFOID:
          ((FurtherInfoID)element).Encode(buffer);
          break;
        case _ROADSIGNID:
          ((RoadSignID)element).Encode(buffer);
          break;
        default:
          // An unset or unknown choiceID fails here, but only after its index has already been
          // written to the buffer.
          throw new Asn1InvalidChoiceOptionException();
      }
      buffer.Context.EventDispatcher.EndElement(ElemName);
    }


    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // With no element chosen, only the name and empty braces are printed.
      if (element != null) {
        element.Print(_out, ElemName, _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }

  }

}
