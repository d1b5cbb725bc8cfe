/*
 * Reads and writes one whole number limited to 0..64255 with packed encoding. Decode and Encode
 * must keep the same pair of bounds for values to round-trip.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TireLeakageRate : Asn1Integer {
    public String AsnTypeName { get { return "TireLeakageRate"; } }
    static TireLeakageRate() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TireLeakageRate() : base() {
    }
    public TireLeakageRate(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // The range holds 64256 values. Packed encoding sends the distance from zero.
        base.Decode(buffer, 0L, 64255L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, 0L, 64255L);
    }
} // TireLeakageRate
} // DSRC
