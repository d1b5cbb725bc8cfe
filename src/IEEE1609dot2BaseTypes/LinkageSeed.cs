/*
 * Fixed 16-byte octet string. Decode asks the base for exactly 16 content bytes and then confirms
 * the length. Encode rejects any other length before writing the content.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class LinkageSeed : Asn1OctetString {

    #region Constructors

    static LinkageSeed()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public LinkageSeed () : base() {
    }

    public LinkageSeed (byte[] data) : base(data) {
    }

    public LinkageSeed (byte[] data, int offset, int nbytes) : base(data, offset, nbytes) {
    }

    public LinkageSeed (string value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("LinkageSeed");
        }
    }



    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        DecodeContent(buffer,16);
        // The check only fires if the base decoder produced a length other than the 16 it was
        // asked for.
        if (Length != 16) {
            throw new Asn1ConsVioException("Length", Length);
        }

    }



    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // The constructors accept any length. A seed built from a 15-byte or 17-byte array is only
        // rejected here, when encoding.
        if (Length != 16) {
            throw new Asn1ConsVioException("Length", Length);
        }


        EncodeContent(buffer);
    }
    #endregion

}
}
