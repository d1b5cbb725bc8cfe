// MACHINE GENERATED CODE by mkasn1. DO NOT EDIT OR CHANGE
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Utils;

namespace DSRC {
  public class TravelerDataFrameList: Asn1SeqOf {
    // data members
      public TravelerDataFrame[] elements;

    /// <summary>
    /// Gets the name of the C# data type generated for the SEQUENCE OF,
    /// as defined in the ASN.1 module.
    /// </summary>
    public String AsnTypeName { get { return "TravelerDataFrameList"; } }

    static TravelerDataFrameList() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    
    /// <summary>
    /// Constructor that default-initializes all elements in the array.
    /// </summary>
    public TravelerDataFrameList() {
      elements = null;
    }

    /// <summary>
    /// Constructor that creates an array containing the specified number 
    /// of elements.
    /// </summary>
    /// <param name="numRecords">The number of elements for the array.</param>
    public TravelerDataFrameList(int numRecords) {
      elements = new TravelerDataFrame[numRecords];
    }

    public TravelerDataFrameList(TravelerDataFrame[] elements_) {
      elements = elements_;
    }

    // member methods

    public int getLength() {
      return (elements.Length);
    }

    public override Asn1Type[] GetElementValues () {
      Asn1Type[] values = elements;
      return values;
    }

    /// <summary>
    /// Decode an ASN.1 SEQUENCE OF type.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
      buffer.SetSizeConstraint (1, 8);
      int arraySize = (int)buffer.DecodeLength ();

      elements = new TravelerDataFrame[arraySize];
      for (int i=0; i<elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement ("elements", i);
        elements[i] = new TravelerDataFrame ();
        elements[i].Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("elements", i);
      }
    }

    /// <summary>
    /// Encode an ASN.1 SEQUENCE OF type.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
      buffer.SetSizeConstraint (1, 8);
      buffer.EncodeLength (elements.Length);

      for (int i=0; i<elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement ("elements", i);
        elements[i].Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("elements", i);
      }
    }

    public override void Print(TextWriter _out, String _varName, int _level) {
      if (elements != null) {
        for (int i=0; i<elements.Length; i++) {
          String newName = _varName + " [" + i.ToString() + "]";
          elements[i].Print(_out, newName, _level);
        }
      }
    }
  } // TravelerDataFrameList

} // DSRC
