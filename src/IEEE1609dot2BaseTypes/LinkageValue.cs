/*
 * Fixed 9-byte octet string. Decode asks the base for exactly 9 content bytes and then confirms
 * the length. Encode rejects any other length before writing the content.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class LinkageValue : Asn1OctetString {

    #region Constructors

    static LinkageValue()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public LinkageValue () : base() {
    }

    public LinkageValue (byte[] data) : base(data) {
    }

    public LinkageValue (byte[] data, int offset, int nbytes) : base(data, offset, nbytes) {
    }

    public LinkageValue (string value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("LinkageValue");
        }
    }



    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeContent(buffer,9);
        // The check only fires if the base decoder produced a length other than the 9 it was asked
        // for.
        if (Length != 9) {
            throw new Asn1ConsVioException("Length", Length);
        }

    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // The constructors accept any length. A value built from an 8-byte array is rejected only
        // here, when encoding.
        if (Length != 9) {
            throw new Asn1ConsVioException("Length", Length);
        }


        EncodeContent(buffer);
    }
    #endregion

}
}
