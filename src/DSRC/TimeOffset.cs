/*
 * Reads and writes one whole number held to 1..65535 with packed encoding, so zero is outside the
 * allowed range.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TimeOffset : Asn1Integer {
    public String AsnTypeName { get { return "TimeOffset"; } }
    static TimeOffset() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TimeOffset() : base() {
    }
    public TimeOffset(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // Packed encoding stores the distance from the lower bound: 1 goes out as 0 and 65535 as
        // 65534.
        base.Decode(buffer, 1L, 65535L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, 1L, 65535L);
    }
} // TimeOffset
} // DSRC
