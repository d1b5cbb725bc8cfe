/*
 * Minute of the year, 0..527040 (527040 means unknown), packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class MinuteOfTheYear : Asn1Integer {
    public String AsnTypeName { get { return "MinuteOfTheYear"; } }
    static MinuteOfTheYear() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public MinuteOfTheYear() : base() {
    }
    public MinuteOfTheYear(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 527040L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 527040L);
    }
} // MinuteOfTheYear
} // DSRC
