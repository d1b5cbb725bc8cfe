/*
 * A latitude held as an integer in the range -900000000..900000001. Encode and Decode both pass
 * these bounds to the runtime.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
  public class Latitude : Asn1Integer {

    static Latitude() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    /*
     *  Default constructor
     */
    public Latitude() {
    }

    /*
     *  Initializing constructor
     */
    public Latitude(long value_) : base(value_) {
    }

     /////////////////////////////////////////////////////////////////////////////
    //
    //  Latitude encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // PER sends a constrained value as its offset from the lower bound. A value of 0 goes out as
      // 900000000, and the lowest value goes out as 0.
      base.Decode(buffer, -900000000, 900000001);
    } // end Decode


    /// <summary>
    /// Must use the same bounds as Decode. A value outside them cannot be placed as an offset
    /// within the range.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, -900000000, 900000001);
    } // end Encode


    public string AsnTypeName {
      get {
        return "Latitude";
      }
    }



  } // end of Latitude
}
