/*
 * Month of a date, 0..12 (0 means unknown), packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DMonth : Asn1Integer {
    public String AsnTypeName { get { return "DMonth"; } }
    static DMonth() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public DMonth() : base() {
    }
    public DMonth(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 12L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 12L);
    }
} // DMonth
} // DSRC
