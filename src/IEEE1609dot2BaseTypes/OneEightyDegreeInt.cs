/*
 * Signed integer carried in a fixed 4 bytes, valid from -1799999999 through 1800000001. The top
 * value is dot2unknown, one past dot2max. The range is not symmetric: it has one value fewer below
 * zero than above. KnownLongitude overrides both checks to narrow them.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class OneEightyDegreeInt : Asn1Integer {
    /// <summary>
    /// dot2min is -1799999999 rather than -1800000000. The checks below repeat all three numbers as
    /// literals, so editing a constant does not change validation.
    /// </summary>
    public const int dot2min = -1799999999;
    public const int dot2max = 1800000000;
    public const int dot2unknown = 1800000001;


    #region Constructors

    static OneEightyDegreeInt()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public OneEightyDegreeInt () : base() {
    }

    public OneEightyDegreeInt (long value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("OneEightyDegreeInt");
        }
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeSigned(buffer,4); // 4 bytes

        // -1800000000 and 1800000002 both throw here, after the 4 bytes are consumed, while
        // 1800000001 (dot2unknown) passes.
        if ( mValue < -1799999999L || mValue > 1800000001L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


    }




    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        if ( mValue < -1799999999L || mValue > 1800000001L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


        EncodeSigned(buffer,4); // 4 bytes
    }
    #endregion

}
}
