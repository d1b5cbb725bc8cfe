/*
 * Holds a signed integer limited to -128..127 and packs it as a constrained whole number. The
 * static constructor registers _DSRCValues._rtkey and _licLocation once.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DrivingWheelAngle : Asn1Integer {
public String AsnTypeName { get { return "DrivingWheelAngle"; } }

// Initialize range set:
// { ((-? .. ?-)(-128 .. 127)(ALL EXCEPT -? .. ?-)) }
static DrivingWheelAngle () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DrivingWheelAngle () {}

// Initialize value.
public DrivingWheelAngle (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // The offset from -128 is sent, so -128 becomes 0 and 127 becomes 255; the 256 possible values
  // fill exactly 8 bits.
  base.Decode (buffer, -128, 127);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, -128, 127);
}

} // End of DrivingWheelAngle class
} // End of DSRC namespace
