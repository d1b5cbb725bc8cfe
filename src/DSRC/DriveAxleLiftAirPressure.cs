/*
 * Holds a whole number limited to 0..1000 and reads or writes it as a packed constrained integer.
 * The static constructor passes _DSRCValues._rtkey and _licLocation to the runtime once, before
 * the type is first used.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DriveAxleLiftAirPressure : Asn1Integer {
public String AsnTypeName { get { return "DriveAxleLiftAirPressure"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 1000)(ALL EXCEPT -? .. ?-)) }
static DriveAxleLiftAirPressure () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DriveAxleLiftAirPressure () {}

// Initialize value.
public DriveAxleLiftAirPressure (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // The value travels as its offset from 0 within 1001 possible values, which needs 10 bits.
  // Encode must use the same bounds, or the reader would take the wrong width.
  base.Decode (buffer, 0, 1000);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 1000);
}

} // End of DriveAxleLiftAirPressure class
} // End of DSRC namespace
