/*
 * Holds a speed as an integer limited to 0 through 8191; Encode and Decode both give those bounds
 * to the base integer coder.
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
public class Velocity : Asn1Integer {

    public string AsnTypeName {
        get {
            return "Velocity";
        }
    }

    static Velocity() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public Velocity() {
    }

    public Velocity(long value_) : base(value_) {
    }



    /// <summary>
    /// For decoding this integer object standalone must copy/paste the following (without underscores "_" to your project):
    ///       Velocity val = new Velocity();
    ///       val.Decode(buffer);
    ///       return val;
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // The 8192 possible values fit in 13 bits, and 8191, the largest, is all ones. These
        // bounds must stay equal to Encode's, or a value read back will differ from the one
        // written.
        base.Decode(buffer, 0, 8191);
    }

    /// <summary>
    /// For encoding this integer object standalone must copy/paste the following (without underscores "_" to your project):
    ///       Velocity val = new Velocity(3L);
    ///       val.Encode(buffer);
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0, 8191);
    }

    /// <summary>
    /// For creating a new object in this class copy/paste the following this (without underscores "_" to your project):
    /// 
    ///       Velocity myVelocity = new Velocity();
    ///       myVelocity.Decode(buffer);
    /// </summary>
}
} // End of DSRC namespace
