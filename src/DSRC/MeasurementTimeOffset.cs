/*
 * Offset of a sensor measurement from the message time in milliseconds (SAE J3224), -1500..1500,
 * packed as a constrained whole number.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class MeasurementTimeOffset : Asn1Integer {
    public String AsnTypeName { get { return "MeasurementTimeOffset"; } }
    static MeasurementTimeOffset() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }
    public MeasurementTimeOffset() : base() {
    }
    public MeasurementTimeOffset(long value_) : base(value_) {
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, -1500L, 1500L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, -1500L, 1500L);
    }
} // MeasurementTimeOffset
} // DSRC
