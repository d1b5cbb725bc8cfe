/*
 * Holds an integer limited to 0..250 and packs it as a constrained whole number. The static
 * constructor passes _DSRCValues._rtkey and _licLocation to the runtime once.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DriveAxleLubePressure : Asn1Integer {
public String AsnTypeName { get { return "DriveAxleLubePressure"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 250)(ALL EXCEPT -? .. ?-)) }
static DriveAxleLubePressure () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DriveAxleLubePressure () {}

// Initialize value.
public DriveAxleLubePressure (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // 251 possible values need 8 bits; for example, 250 is written as the offset 250 from the lower
  // bound 0, which is 11111010.
  base.Decode (buffer, 0, 250);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 250);
}

} // End of DriveAxleLubePressure class
} // End of DSRC namespace
