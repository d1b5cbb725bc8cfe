/*
 * Reads and writes one whole number limited to 0..250, 251 possible values, with packed encoding.
 * Decode and Encode must keep the same bounds.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TirePressure : Asn1Integer {
    public String AsnTypeName { get { return "TirePressure"; } }
    static TirePressure() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public TirePressure() : base() {
    }
    public TirePressure(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // Any change to these bounds must be made in Encode as well.
        base.Decode(buffer, 0L, 250L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        base.Encode(buffer, 0L, 250L);
    }
} // TirePressure
} // DSRC
