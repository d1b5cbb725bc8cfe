/*
 * Reads and writes one whole number limited to 0..36111 with packed encoding. Decode and Encode
 * share the same pair of bounds, so values round-trip unchanged.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TimeMark : Asn1Integer {
    public String AsnTypeName { get { return "TimeMark"; } }
    static TimeMark() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TimeMark() : base() {
    }
    public TimeMark(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // The range holds 36112 values, counting the lower bound.
        base.Decode(buffer, 0L, 36111L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, 0L, 36111L);
    }
} // TimeMark
} // DSRC
