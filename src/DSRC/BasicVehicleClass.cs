/*
 * Holds an integer from 0 to 255, coded as a constrained whole number with those bounds, so every
 * value takes eight bits. The same bounds appear in Encode and Decode and must stay equal, or
 * decoding misreads the bit stream.
 */
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class BasicVehicleClass : Asn1Integer {

    public string AsnTypeName {
        get {
            return "BasicVehicleClass";
        }
    }

    static BasicVehicleClass() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public BasicVehicleClass() : base() {}
    public BasicVehicleClass(long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, (long)0, (long)255);
    }    

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, (long)0, (long)255);
    }    
}
}
