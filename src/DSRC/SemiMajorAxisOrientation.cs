/*
 * Holds an integer constrained to 0 to 65535 for PER decoding and encoding, a 65536-value range
 * written as two octets, and both overrides pass these bounds to Asn1Integer.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC;

public class SemiMajorAxisOrientation : Asn1Integer
{
	public string AsnTypeName => "SemiMajorAxisOrientation";

	static SemiMajorAxisOrientation()
	{
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}

	public SemiMajorAxisOrientation()
	{
	}

	public SemiMajorAxisOrientation(long value_)
		: base(value_)
	{
	}

	public override void Decode(Asn1PerDecodeBuffer buffer)
	{
		base.Decode(buffer, 0L, 65535L);
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		base.Encode(buffer, 0L, 65535L);
	}
}
