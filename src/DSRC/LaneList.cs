/*
 * Holds the lanes of a road description as one to 255 GenericLane entries and converts them to and
 * from PER form. Decode reads a count that is checked against 1..255, allocates the array and
 * decodes each lane in turn, wrapping each one in indexed start and end events. Encode writes the
 * count and then each lane in the same order. Print gives each lane an indexed name.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC {
  public class LaneList : Asn1SeqOf {
    /// <summary>
    /// Null after the default constructor; getLength and Encode read its Length, so it must be set
    /// first.
    /// </summary>
    public GenericLane[] elements;

    /*
     *  Creates a new LaneList
     */
    static LaneList() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    public LaneList() {
      elements = null;
    }

    /*
     *  Creates a new LaneList with the specified array length
     */
    public LaneList(int numRecords) {
      // Slots start out null and each must be filled before Encode calls Encode on it.
      elements = new GenericLane[numRecords];
    }

    /*
     *  Creates a new LaneList using the specified
     *  GenericLane array
     */
    public LaneList(GenericLane[] elements_) {
      elements = elements_;
    }

    /*
     *  Returns the number of records in "elements"
     */
    public int getLength() {
      return elements.Length;
    }

    public override Asn1Type[] GetElementValues() {
      return elements;
    }

     /////////////////////////////////////////////////////////////////////////////
    //
    //  LaneList encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // Must be set before DecodeLength, so that the count is read against the 1..255 range.
      buffer.SetSizeConstraint(1, 255);
      int numRecords;
      numRecords = (int)buffer.DecodeLength();
      // Replaces any previous array, so decoding into a reused instance discards the old lanes.
      elements = new GenericLane[numRecords];
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement("elements", i);
        elements[i] = new GenericLane();
        elements[i].Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("elements", i);
      }
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      buffer.SetSizeConstraint(1, 255);
      buffer.EncodeLength(elements.Length);
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement("elements", i);
        elements[i].Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("elements", i);
      }
    } // end Encode


    public override void Print(TextWriter _out, string _varName, int _level) {
      // A null list prints nothing.
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string elements_subName = _varName + " [" + i + "]";
          elements[i].Print(_out, elements_subName, _level);
        } // end for
      }
    } // end Print


    public string AsnTypeName {
      get {
        return "LaneList";
      }
    }




  }
}
