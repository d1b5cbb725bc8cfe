/*
 * Time zone offset from UTC in minutes, -840..840, packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DOffset : Asn1Integer {
    public String AsnTypeName { get { return "DOffset"; } }
    static DOffset() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public DOffset() : base() {
    }
    public DOffset(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, -840L, 840L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, -840L, 840L);
    }
} // DOffset
} // DSRC
