/*
 * A layer identifier: an integer limited to 0..100. Encode and Decode both pass this range to the
 * runtime.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
  public class LayerID : Asn1Integer {

    static LayerID() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    // Default constructor
    public LayerID() {
    }

    // Initializing constructor
    public LayerID(long value_) : base(value_) {
    }

     /////////////////////////////////////////////////////////////////////////////
    //
    //  LayerID encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The range holds 101 values, which needs 7 bits in PER. The value 100 is written as
      // 1100100.
      base.Decode(buffer, 0, 100);
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 0, 100);
    } // end Encode


    public string AsnTypeName {
      get {
        return "LayerID";
      }
    }



  } // end of LayerID
}
