/*
 * Minute of a time, 0..60 (60 means unknown), packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DMinute : Asn1Integer {
    public String AsnTypeName { get { return "DMinute"; } }
    static DMinute() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public DMinute() : base() {
    }
    public DMinute(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 60L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 60L);
    }
} // DMinute
} // DSRC
