/*
 * Octet string of any length with no constraint of its own. It overrides neither Decode nor
 * Encode, so all coding and checking come from the Asn1OctetString base.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class Opaque : Asn1OctetString {

    #region Constructors

    static Opaque()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public Opaque () : base() {
    }

    public Opaque (byte[] data) : base(data) {
    }

    public Opaque (byte[] data, int offset, int nbytes) : base(data, offset, nbytes) {
    }

    public Opaque (string value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("Opaque");
        }
    }



}
}
