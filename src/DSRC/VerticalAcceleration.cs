/*
 * Holds a vertical acceleration as a signed integer limited to -127 through 127, and the base
 * integer coder uses the same bounds in both directions.
 */
namespace DSRC {
using System;
using Com.Objsys.Asn1.Runtime;
using Asn1Boolean = Com.Objsys.Asn1.Runtime.Asn1Boolean;
using Asn1Integer = Com.Objsys.Asn1.Runtime.Asn1Integer;
using Asn1Real = Com.Objsys.Asn1.Runtime.Asn1Real;

/**
 * Type definition for INTEGER.
 */
public class VerticalAcceleration : Asn1Integer {

    public string AsnTypeName {
        get {
            return "VerticalAcceleration";
        }
    }

    static VerticalAcceleration() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public VerticalAcceleration() {
    }

    public VerticalAcceleration(long value_) : base(value_) {
    }



    /// <summary>
    /// For decoding this integer object standalone must copy/paste the following (without underscores "_" to your project):
    ///       VerticalAcceleration val = new VerticalAcceleration();
    ///       val.Decode(buffer);
    ///       return val;
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // The value is sent as its offset from the lower bound across 255 possibilities, so it
        // fits in 8 bits: -127 becomes 0, 0 becomes 127, and 127 becomes 254.
        base.Decode(buffer, -127, 127);
    }

    /// <summary>
    /// For encoding this integer object standalone must copy/paste the following (without underscores "_" to your project):
    ///       VerticalAcceleration val = new VerticalAcceleration(3L);
    ///       val.Encode(buffer);
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // Must use the same bounds as Decode, because the offset is taken from the lower bound and
        // a different bound would shift every value read back.
        base.Encode(buffer, -127, 127);
    }

    /// <summary>
    /// For creating a new object in this class copy/paste the following this (without underscores "_" to your project):
    /// 
    ///       VerticalAcceleration myVerticalAcceleration = new VerticalAcceleration();
    ///       myVerticalAcceleration.Decode(buffer);
    /// </summary>
}
} // End of DSRC namespace
