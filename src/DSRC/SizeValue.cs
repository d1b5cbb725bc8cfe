/*
 * Size of a detected obstacle in units of 0.1 m (SAE J3224), 0..1023, packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class SizeValue : Asn1Integer {
    public String AsnTypeName { get { return "SizeValue"; } }
    static SizeValue() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public SizeValue() : base() {
    }
    public SizeValue(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 1023L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 1023L);
    }
} // SizeValue
} // DSRC
