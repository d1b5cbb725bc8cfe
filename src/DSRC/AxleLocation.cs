/*
 * Holds an integer in the range 0 to 255 and reads or writes it as a constrained whole number with
 * those bounds. The 256 possible values occupy eight bits, and Encode and Decode must use
 * identical bounds.
 */
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class AxleLocation : Asn1Integer {

    public string AsnTypeName {
        get {
            return "AxleLocation";
        }
    }

    static AxleLocation() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public AxleLocation() : base() {}
    public AxleLocation(long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, (long)0, (long)255);
    }    

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, (long)0, (long)255);
    }    
}
}
