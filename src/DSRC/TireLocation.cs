/*
 * Reads and writes one whole number limited to 0..255, 256 possible values, with packed encoding.
 * Decode and Encode must keep the same bounds.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TireLocation : Asn1Integer {
    public String AsnTypeName { get { return "TireLocation"; } }
    static TireLocation() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TireLocation() : base() {
    }
    public TireLocation(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // Any change to these bounds must be made in Encode as well.
        base.Decode(buffer, 0L, 255L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, 0L, 255L);
    }
} // TireLocation
} // DSRC
