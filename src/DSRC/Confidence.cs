/*
 * Confidence of a predicted path in units of 0.5 percent, 0..200, packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class Confidence : Asn1Integer {
    public String AsnTypeName { get { return "Confidence"; } }
    static Confidence() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public Confidence() : base() {
    }
    public Confidence(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 200L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 200L);
    }
} // Confidence
} // DSRC
