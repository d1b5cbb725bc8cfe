/*
 * Angle of a merging or diverging lane at a node, -180..180, packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class MergeDivergeNodeAngle : Asn1Integer {
    public String AsnTypeName { get { return "MergeDivergeNodeAngle"; } }
    static MergeDivergeNodeAngle() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public MergeDivergeNodeAngle() : base() {
    }
    public MergeDivergeNodeAngle(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, -180L, 180L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, -180L, 180L);
    }
} // MergeDivergeNodeAngle
} // DSRC
