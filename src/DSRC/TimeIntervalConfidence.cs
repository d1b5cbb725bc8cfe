/*
 * Reads and writes one whole number limited to 0..15, sixteen possible values, with packed
 * encoding. Decode and Encode pass the same pair of bounds.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TimeIntervalConfidence : Asn1Integer {
    public String AsnTypeName { get { return "TimeIntervalConfidence"; } }
    static TimeIntervalConfidence() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TimeIntervalConfidence() : base() {
    }
    public TimeIntervalConfidence(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // These bounds must stay equal to the ones in Encode, or a value that was written would be
        // read back as a different number.
        base.Decode(buffer, 0L, 15L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, 0L, 15L);
    }
} // TimeIntervalConfidence
} // DSRC
