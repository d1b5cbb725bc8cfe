using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class Elevation : Asn1Integer {
public String AsnTypeName { get { return "Elevation"; } }

// Initialize range set:
// { ((-? .. ?-)(-4096 .. 61439)(ALL EXCEPT -? .. ?-)) }
static Elevation () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public Elevation () {}

// Initialize value.
public Elevation (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  base.Decode (buffer, -4096, 61439);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, -4096, 61439);
}

} // End of Elevation class
} // End of DSRC namespace
