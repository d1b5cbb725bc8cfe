/*
 * Priority of a traveler information sign, 0..7, packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class SignPrority : Asn1Integer {
    public String AsnTypeName { get { return "SignPrority"; } }
    static SignPrority() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public SignPrority() : base() {
    }
    public SignPrority(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 7L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 7L);
    }
} // SignPrority
} // DSRC
