/*
 * Signed integer carried in a fixed 4 bytes, valid from -900000000 through 900000001. The top
 * value is dot2unknown, one past dot2max. Both directions check the range, and subclasses such as
 * KnownLatitude override the checks to narrow it.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class NinetyDegreeInt : Asn1Integer {
    /// <summary>
    /// dot2min and dot2max bound the ordinary range, and dot2unknown is the single value allowed
    /// beyond it. The checks below repeat these numbers as literals, so editing a constant does not
    /// change validation.
    /// </summary>
    public const int dot2min = -900000000;
    public const int dot2max = 900000000;
    public const int dot2unknown = 900000001;


    #region Constructors

    static NinetyDegreeInt()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public NinetyDegreeInt () : base() {
    }

    public NinetyDegreeInt (long value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("NinetyDegreeInt");
        }
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeSigned(buffer,4); // 4 bytes

        // 900000001L is dot2unknown, so 900000001 passes and 900000002 throws, after its 4 bytes
        // have been read.
        if ( mValue < -900000000L || mValue > 900000001L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


    }




    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // Checked before writing, so a rejected value never reaches the buffer from this method.
        if ( mValue < -900000000L || mValue > 900000001L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


        EncodeSigned(buffer,4); // 4 bytes
    }
    #endregion

}
}
