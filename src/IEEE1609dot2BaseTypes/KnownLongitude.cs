/*
 * Narrows OneEightyDegreeInt to a known longitude by dropping the one extra value the base allows.
 * Both directions check -1799999999 through 1800000000, where the base accepts up to 1800000001.
 * Values travel as a fixed 4-byte signed integer.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class KnownLongitude : OneEightyDegreeInt {

    #region Constructors

    static KnownLongitude()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public KnownLongitude () : base() {
    }

    public KnownLongitude (long value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("KnownLongitude");
        }
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeSigned(buffer,4); // 4 bytes

        // The check runs after the 4 bytes are read. For example, 1800000001
        // (OneEightyDegreeInt.dot2unknown) is rejected here, and so is -1800000000.
        if ( mValue < -1799999999L || mValue > 1800000000L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


    }




    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // The check comes before EncodeSigned, so a rejected value writes nothing from this
        // method.
        if ( mValue < -1799999999L || mValue > 1800000000L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


        EncodeSigned(buffer,4); // 4 bytes
    }
    #endregion

}
}
