// MACHINE GENERATED CODE by mkasn1. DO NOT EDIT OR CHANGE
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Utils;

namespace DSRC {
  public class TravelerDataFrame_content: Asn1Choice {
    /// <summary>
    /// Option choice IDs.
    /// </summary>
    public const byte _ADVISORY = 1;
    public const byte _WORKZONE = 2;
    public const byte _GENERICSIGN = 3;
    public const byte _SPEEDLIMIT = 4;
    public const byte _EXITSERVICE = 5;

    /// <summary>
    /// Gets the name of the C# data type generated for the CHOICE,
    /// as defined in the ASN.1 module.
    /// </summary>
    public String AsnTypeName { get { return "CHOICE"; } }

    static TravelerDataFrame_content() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }


    /// <summary>
    /// This constructor is typically used during decoding.
    /// </summary>
    public TravelerDataFrame_content() {
    }

    /// <summary>
    /// This constructor sets the value of the CHOICE type to one
    /// of its possible options.
    /// </summary>
    public TravelerDataFrame_content(byte choiceId_, Asn1Type element_) {
      SetElement (choiceId_, element_);
    }

    // member methods

    /// <summary>
    /// Gets the name of the current option (element) of the CHOICE type.
    /// </summary>
    public override String ElemName {
      get { 
        switch (choiceID) {
        case _ADVISORY:       // ITIScodesAndText
          return ("advisory");
        case _WORKZONE:       // WorkZone
          return ("workZone");
        case _GENERICSIGN:       // GenericSignage
          return ("genericSign");
        case _SPEEDLIMIT:       // SpeedLimit
          return ("speedLimit");
        case _EXITSERVICE:       // ExitService
          return ("exitService");
        }
        return ("UNDEFINED");
      }
    }

    /// <summary>
    /// Sets the value of the ADVISORY option.
    /// </summary>
    public void Set_advisory(ITIS.ITIScodesAndText value) {
      SetElement (_ADVISORY, value);
    }

    /// <summary>
    /// Sets the value of the WORKZONE option.
    /// </summary>
    public void Set_workZone(WorkZone value) {
      SetElement (_WORKZONE, value);
    }

    /// <summary>
    /// Sets the value of the GENERICSIGN option.
    /// </summary>
    public void Set_genericSign(GenericSignage value) {
      SetElement (_GENERICSIGN, value);
    }

    /// <summary>
    /// Sets the value of the SPEEDLIMIT option.
    /// </summary>
    public void Set_speedLimit(SpeedLimit value) {
      SetElement (_SPEEDLIMIT, value);
    }

    /// <summary>
    /// Sets the value of the EXITSERVICE option.
    /// </summary>
    public void Set_exitService(ExitService value) {
      SetElement (_EXITSERVICE, value);
    }

    /// <summary>
    /// Decodes a CHOICE ASN.1 type.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
      int ch_index = (int)buffer.DecodeConsWholeNumber (5, "index");
      choiceID = ch_index + 1;  // Use range [1..NUM_CHOICES]
      buffer.Context.EventDispatcher.StartElement (ElemName, -1);
      switch (ch_index) {
      case _ADVISORY-1: 
        {
          ITIS.ITIScodesAndText decodedVal = new ITIS.ITIScodesAndText ();
          decodedVal.Decode(buffer);
          this.element = decodedVal;
          }
        break;
      case _WORKZONE-1:
        {
          WorkZone decodedVal = new WorkZone ();
          decodedVal.Decode(buffer);
          this.element = decodedVal;
          }
        break;
      case _GENERICSIGN-1:
        {
          GenericSignage decodedVal = new GenericSignage ();
          decodedVal.Decode(buffer);
          this.element = decodedVal;
          }
        break;
      case _SPEEDLIMIT-1:
        {
          SpeedLimit decodedVal = new SpeedLimit ();
          decodedVal.Decode(buffer);
          this.element = decodedVal;
          }
        break;
      case _EXITSERVICE-1:
        {
          ExitService decodedVal = new ExitService ();
          decodedVal.Decode(buffer);
          this.element = decodedVal;
          }
        break;
      default:
        throw (new Asn1InvalidChoiceOptionException (buffer, ch_index));
      }
      buffer.Context.EventDispatcher.EndElement (ElemName, -1);
    }

    /// <summary>
    /// Encodes an CHOICE ASN.1 type.
    /// </summary>
    /// <exception cref="Asn1InvalidChoiceOptionException">
    /// If no choice is selected.
    /// </exception>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
      buffer.EncodeConsWholeNumber (choiceID-1, 5, "index");
      buffer.Context.EventDispatcher.StartElement (ElemName, -1);
      switch (choiceID) {
      case _ADVISORY:
          ((ITIS.ITIScodesAndText) element).Encode(buffer);
        break;
      case _WORKZONE:
          ((WorkZone) element).Encode(buffer);
        break;
      case _GENERICSIGN:
          ((GenericSignage) element).Encode(buffer);
        break;
      case _SPEEDLIMIT:
          ((SpeedLimit) element).Encode(buffer);
        break;
      case _EXITSERVICE:
          ((ExitService) element).Encode(buffer);
        break;
      default:
        throw (new Asn1InvalidChoiceOptionException ());
      }
      buffer.Context.EventDispatcher.EndElement (ElemName, -1);
    }

    /// <summary>
    /// Prints the value of a CHOICE ASN.1 type.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (element != null)
        element.Print (_out, ElemName, _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // TravelerDataFrame_content

} // DSRC
