using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class Duration : Asn1Integer {
public String AsnTypeName { get { return "Duration"; } }

// Initialize range set:
// { ((-? .. ?-)(0 .. 3600)(ALL EXCEPT -? .. ?-)) }
static Duration () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public Duration () {}

// Initialize value.
public Duration (long value_) : base (value_) { }

// Decode function
public override void Decode (Asn1PerDecodeBuffer buffer) {
  base.Decode (buffer, 0, 3600);
}

// Encode function
public override void Encode (Asn1PerEncodeBuffer buffer) {
  base.Encode (buffer, 0, 3600);
}

} // End of Duration class
} // End of DSRC namespace
