/*
 * A lane width: an integer limited to 0..32767. Encode and Decode both pass this range to the
 * runtime.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
  public class LaneWidth : Asn1Integer {

    static LaneWidth() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    /*
     *  Default constructor
     */
    public LaneWidth() {
    }

    /*
     *  Initializing constructor
     */
    public LaneWidth(long value_) : base(value_) {
    }

     /////////////////////////////////////////////////////////////////////////////
    //
    //  LaneWidth encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // 32768 possible values fit exactly in a fixed 15-bit field under PER, so the maximum of
      // 32767 is fifteen 1 bits.
      base.Decode(buffer, 0, 32767);
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 0, 32767);
    } // end Encode


    public string AsnTypeName {
      get {
        return "LaneWidth";
      }
    }



  } // end of LaneWidth
}
