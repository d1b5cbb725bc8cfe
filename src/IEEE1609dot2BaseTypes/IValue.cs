/*
 * Gives the Uint16 base type its own name, IValue. Range checks and coding come entirely from
 * Uint16, because this class adds only constructors and the AsnTypeName string.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes {
public class IValue : Uint16 {

    #region Constructors

    static IValue()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    public IValue () : base() {
    }

    public IValue (long value_) : base(value_) {
    }

    #endregion

    public string AsnTypeName {
        get {
            return ("IValue");
        }
    }
}
}
