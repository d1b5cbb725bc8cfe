/*
 * Holds a signed integer limited to -40..210 and packs it as a constrained whole number. The
 * static constructor registers _DSRCValues._rtkey and _licLocation before first use.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DriveAxleTemperature : Asn1Integer {
public String AsnTypeName { get { return "DriveAxleTemperature"; } }

// Initialize range set:
// { ((-? .. ?-)(-40 .. 210)(ALL EXCEPT -? .. ?-)) }
static DriveAxleTemperature () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DriveAxleTemperature () {}

// Initialize value.
public DriveAxleTemperature (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // The value is sent as its distance from -40, so 25 becomes 65 and -40 becomes 0; the 251
  // possible values fit in 8 bits.
  base.Decode (buffer, -40, 210);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, -40, 210);
}

} // End of DriveAxleTemperature class
} // End of DSRC namespace
