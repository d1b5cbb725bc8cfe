/*
 * Holds an integer from 0 to 64255, encoded and decoded as a constrained whole number with those
 * fixed bounds. Its 64256 possible values take sixteen bits, and Encode and Decode must keep
 * matching bounds.
 */
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class AxleWeight : Asn1Integer {

    public string AsnTypeName {
        get {
            return "AxleWeight";
        }
    }

    static AxleWeight() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public AxleWeight() : base() {}
    public AxleWeight(long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, (long)0, (long)64255);
    }    

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, (long)0, (long)64255);
    }    
}
}
