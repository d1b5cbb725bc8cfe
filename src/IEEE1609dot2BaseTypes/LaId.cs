/*
 * Fixed two-byte octet string. Decode is given the size 2 and reads exactly that many content
 * bytes, then confirms the length. Encode refuses any other length and then writes the content.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class LaId : Asn1OctetString {

    #region Constructors

    static LaId()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public LaId () : base() {
    }

    public LaId (byte[] data) : base(data) {
    }

    public LaId (byte[] data, int offset, int nbytes) : base(data, offset, nbytes) {
    }

    public LaId (string value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("LaId");
        }
    }



    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeContent(buffer,2);
        // The check only fires if the base decoder produced a length other than the 2 it was asked
        // for.
        if (Length != 2) {
            throw new Asn1ConsVioException("Length", Length);
        }

    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // The constructors do not check length. A LaId built from a 3-byte array is accepted and
        // only throws here, at encode time.
        if (Length != 2) {
            throw new Asn1ConsVioException("Length", Length);
        }


        EncodeContent(buffer);
    }
    #endregion

}
}
