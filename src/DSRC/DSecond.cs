/*
 * Holds an integer limited to 0..65535, used as DTime's second element, and packs it as a
 * constrained whole number. The static constructor registers runtime values once.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DSecond : Asn1Integer {
public String AsnTypeName { get { return "DSecond"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 65535)(ALL EXCEPT -? .. ?-)) }
static DSecond () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DSecond () {}

// Initialize value.
public DSecond (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // 65536 possible values fill exactly 16 bits, and the value is written unchanged because the
  // lower bound is 0.
  base.Decode (buffer, 0, 65535);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 65535);
}

} // End of DSecond class
} // End of DSRC namespace
