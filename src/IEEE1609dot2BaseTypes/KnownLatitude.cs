/*
 * Narrows NinetyDegreeInt to a known latitude by dropping the one extra value the base allows.
 * Decode and Encode both check -900000000 through 900000000, where the base accepts up to
 * 900000001. Values travel as a fixed 4-byte signed integer.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class KnownLatitude : NinetyDegreeInt {

    #region Constructors

    static KnownLatitude()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public KnownLatitude () : base() {
    }

    public KnownLatitude (long value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("KnownLatitude");
        }
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeSigned(buffer,4); // 4 bytes

        // The check runs after the 4 bytes are consumed. For example, 900000001
        // (NinetyDegreeInt.dot2unknown) is read and then rejected here.
        if ( mValue < -900000000L || mValue > 900000000L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


    }




    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // The check comes before writing, so an out-of-range value such as 900000001 throws before
        // this method writes any byte.
        if ( mValue < -900000000L || mValue > 900000000L) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


        EncodeSigned(buffer,4); // 4 bytes
    }
    #endregion

}
}
