/*
 * Holds a signed integer limited to -2047..2047 and packs it as a constrained whole number. The
 * static constructor registers _DSRCValues._rtkey and _licLocation once.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DrivenLineOffsetSm : Asn1Integer {
public String AsnTypeName { get { return "DrivenLineOffsetSm"; } }

// Initialize range set:
// { ((-? .. ?-)(-2047 .. 2047)(ALL EXCEPT -? .. ?-)) }
static DrivenLineOffsetSm () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DrivenLineOffsetSm () {}

// Initialize value.
public DrivenLineOffsetSm (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // The offset from -2047 is sent, so 0 becomes 2047 and 2047 becomes 4094; the 4095 possible
  // values need 12 bits.
  base.Decode (buffer, -2047, 2047);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, -2047, 2047);
}

} // End of DrivenLineOffsetSm class
} // End of DSRC namespace
