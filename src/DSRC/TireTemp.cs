/*
 * Reads and writes one whole number limited to -8736..55519 with packed encoding. Decode and
 * Encode share the same pair of bounds.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TireTemp : Asn1Integer {
    public String AsnTypeName { get { return "TireTemp"; } }
    static TireTemp() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TireTemp() : base() {
    }
    public TireTemp(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // Packed encoding sends the distance from -8736, so -8736 goes out as 0 and 0 goes out as
        // 8736.
        base.Decode(buffer, -8736L, 55519L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, -8736L, 55519L);
    }
} // TireTemp
} // DSRC
