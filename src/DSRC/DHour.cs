/*
 * Hour of a time, 0..31 (31 means unknown), packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DHour : Asn1Integer {
    public String AsnTypeName { get { return "DHour"; } }
    static DHour() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public DHour() : base() {
    }
    public DHour(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 31L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 31L);
    }
} // DHour
} // DSRC
