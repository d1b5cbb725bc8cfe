/*
 * A lane identifier: an integer limited to 0..255. Encode and Decode pass this range to the
 * runtime.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
  public class LaneID : Asn1Integer {

    static LaneID() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    // Default constructor
    public LaneID() {
    }

    // Initializing constructor
    public LaneID(long value_) : base(value_) {
    }

     /////////////////////////////////////////////////////////////////////////////
    //
    //  LaneID encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The range covers 256 values, so PER writes it as a fixed 8-bit field. The value 0 is sent
      // as eight zero bits.
      base.Decode(buffer, 0, 255);
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 0, 255);
    } // end Encode


    public string AsnTypeName {
      get {
        return "LaneID";
      }
    }



  } // end of LaneID
}
