/*
 * Wraps a signed integer that PER packs as a constrained whole number between -32767 and 32767,
 * with matching bounds in Decode and Encode; the wire carries the offset from -32767, so 0 travels
 * as 32767 and 32767 as 65534.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class PitchRate : Asn1Integer
{
static PitchRate()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Constructor
public PitchRate ()
{
}

public PitchRate (System.Int64 value_) : base(value_)
{
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
  base.Decode (buffer, -32767L, 32767L);
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
  base.Encode (buffer, -32767L, 32767L);
}

public string AsnTypeName { get { return "PitchRate"; } }

}
}
