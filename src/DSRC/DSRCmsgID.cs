/*
 * Holds an integer limited to 0..32767 and packs it as a constrained whole number. The static
 * constructor passes _DSRCValues._rtkey and _licLocation to the runtime once.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DSRCmsgID : Asn1Integer {
public String AsnTypeName { get { return "DSRCmsgID"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 32767)(ALL EXCEPT -? .. ?-)) }
static DSRCmsgID () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DSRCmsgID () {}

// Initialize value.
public DSRCmsgID (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // 32768 possible values need 15 bits. Encode uses the same bounds, so both sides agree on the
  // width.
  base.Decode (buffer, 0, 32767);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 32767);
}

} // End of DSRCmsgID class
} // End of DSRC namespace
