/*
 * Duration in minutes of a traveler information frame, 0..32000, packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class MinutesDuration : Asn1Integer {
    public String AsnTypeName { get { return "MinutesDuration"; } }
    static MinutesDuration() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public MinutesDuration() : base() {
    }
    public MinutesDuration(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0L, 32000L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0L, 32000L);
    }
} // MinutesDuration
} // DSRC
