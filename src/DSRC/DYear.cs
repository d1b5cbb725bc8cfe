using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DYear : Asn1Integer {
public String AsnTypeName { get { return "DYear"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 4095)(ALL EXCEPT -? .. ?-)) }
static DYear () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DYear () {}

// Initialize value.
public DYear (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  base.Decode (buffer, 0, 4095);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 4095);
}

} // End of DYear class
} // End of DSRC namespace
