/*
 * Wraps an integer constrained to 0..255 for packed encoding. The static constructor registers
 * _DSRCValues._rtkey and _licLocation with the runtime before first use.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DriveAxleLocation : Asn1Integer {
public String AsnTypeName { get { return "DriveAxleLocation"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 255)(ALL EXCEPT -? .. ?-)) }
static DriveAxleLocation () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DriveAxleLocation () {}

// Initialize value.
public DriveAxleLocation (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // Exactly 256 possible values fit in 8 bits. Decode and Encode must share these bounds so that
  // both sides agree on the width.
  base.Decode (buffer, 0, 255);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 255);
}

} // End of DriveAxleLocation class
} // End of DSRC namespace
