/*
 * Non-negative integer of no fixed size, coded as an OER unsigned integer. Both Decode and Encode
 * reject a negative mValue.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class Psid : Asn1Integer {

    #region Constructors

    static Psid()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public Psid () : base() {
    }

    public Psid (long value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("Psid");
        }
    }


    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeUnsigned(buffer);
        // Any negative mValue left after DecodeUnsigned is rejected here.
        if ( mValue < 0) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


    }




    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // The constructor accepts any long, so new Psid(-1) builds without error and fails only
        // here.
        if ( mValue < 0) {
            throw new Asn1ConsVioException("mValue", mValue);
        }


        EncodeUnsigned(buffer);
    }
    #endregion

}
}
