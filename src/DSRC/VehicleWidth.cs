/*
 * Holds a vehicle width as an integer limited to 0 through 1023; Encode and Decode both pass those
 * bounds to the base integer coder.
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
public class VehicleWidth : Asn1Integer {

    public string AsnTypeName {
        get {
            return "VehicleWidth";
        }
    }

    static VehicleWidth() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public VehicleWidth() {
    }

    public VehicleWidth(long value_) : base(value_) {
    }



    /// <summary>
    /// For decoding this integer object standalone must copy/paste the following (without underscores "_" to your project):
    ///       VehicleWidth val = new VehicleWidth();
    ///       val.Decode(buffer);
    ///       return val;
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // The bounds allow 1024 values, so the packed form takes 10 bits, and a width of 200 is
        // written as 200 in those bits. Encode uses the same bounds, so the two must change
        // together.
        base.Decode(buffer, 0, 1023);
    }

    /// <summary>
    /// For encoding this integer object standalone must copy/paste the following (without underscores "_" to your project):
    ///       VehicleWidth val = new VehicleWidth(3L);
    ///       val.Encode(buffer);
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0, 1023);
    }

    /// <summary>
    /// For creating a new object in this class copy/paste the following this (without underscores "_" to your project):
    /// 
    ///       VehicleWidth myVehicleWidth = new VehicleWidth();
    ///       myVehicleWidth.Decode(buffer);
    /// </summary>
}
} // End of DSRC namespace
