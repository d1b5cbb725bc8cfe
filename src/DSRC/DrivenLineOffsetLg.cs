/*
 * Holds a signed integer limited to -32767..32767 and packs it as a constrained whole number. The
 * static constructor registers _DSRCValues._rtkey and _licLocation once.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DrivenLineOffsetLg : Asn1Integer {
public String AsnTypeName { get { return "DrivenLineOffsetLg"; } }

// Initialize range set:
// { ((-? .. ?-)(-32767 .. 32767)(ALL EXCEPT -? .. ?-)) }
static DrivenLineOffsetLg () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DrivenLineOffsetLg () {}

// Initialize value.
public DrivenLineOffsetLg (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // The offset from -32767 is sent, so -32767 becomes 0 and 0 becomes 32767; the 65535 possible
  // values need 16 bits.
  base.Decode (buffer, -32767, 32767);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, -32767, 32767);
}

} // End of DrivenLineOffsetLg class
} // End of DSRC namespace
