/*
 * Wraps a signed integer that PER packs as a constrained whole number between -7200 and 7200.
 * Decode and Encode pass the same bounds so that both sides agree on the field width; the wire
 * carries the offset from -7200, so 0 travels as 7200.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class PitchDetected : Asn1Integer
{
static PitchDetected()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Constructor
public PitchDetected ()
{
}

public PitchDetected (System.Int64 value_) : base(value_)
{
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
  base.Decode (buffer, -7200L, 7200L);
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
  base.Encode (buffer, -7200L, 7200L);
}

public string AsnTypeName { get { return "PitchDetected"; } }

}
}
