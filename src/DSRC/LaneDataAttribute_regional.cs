/*
 * Holds a list of one to four RegionalExtension items and converts it to and from packed encoding
 * rules (PER) form. Decode first reads an item count that is checked against the 1..4 size
 * constraint, then allocates the array and decodes each item in order. Encode does the same steps
 * in reverse: it writes the count and then each item. Each item is wrapped in start and end events
 * that carry its index. Print passes each item an indexed name such as "x [0]".
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC {
  public class LaneDataAttribute_regional : Asn1SeqOf {
    /// <summary>
    /// Null after the default constructor; getLength and Encode read its Length, so it must be
    /// assigned before either is called.
    /// </summary>
    public RegionalExtension[] elements;

    /*
     *  Creates a new LaneDataAttribute_regional
     */
    static LaneDataAttribute_regional() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    public LaneDataAttribute_regional() {
      elements = null;
    }

    /*
     *  Creates a new LaneDataAttribute_regional with the specified array length
     */
    public LaneDataAttribute_regional(int numRecords) {
      // Every slot starts out null and must be filled before Encode, which calls Encode on each
      // item.
      elements = new RegionalExtension[numRecords];
    }

    /*
     *  Creates a new LaneDataAttribute_regional using the specified
     *  RegionalExtension array
     */
    public LaneDataAttribute_regional(RegionalExtension[] elements_) {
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
    //  LaneDataAttribute_regional encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The constraint must be set before DecodeLength because the count is read against the 1..4
      // range, so it is not read as an open-ended length.
      buffer.SetSizeConstraint(1, 4);
      int numRecords;
      numRecords = (int)buffer.DecodeLength();
      // A fresh array replaces any earlier contents, so a reused instance holds only what was just
      // decoded.
      elements = new RegionalExtension[numRecords];
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement("elements", i);
        elements[i] = new RegionalExtension();
        elements[i].Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("elements", i);
      }
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      buffer.SetSizeConstraint(1, 4);
      buffer.EncodeLength(elements.Length);
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement("elements", i);
        elements[i].Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("elements", i);
      }
    } // end Encode


    public override void Print(TextWriter _out, string _varName, int _level) {
      // A null list prints nothing, not even the variable name.
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string elements_subName = _varName + " [" + i + "]";
          elements[i].Print(_out, elements_subName, _level);
        } // end for
      }
    } // end Print


    public string AsnTypeName {
      get {
        return "SEQUENCE OF";
      }
    }




  }
}
