/*
 * Holds an integer that PER decoding and encoding constrain to 0 to 255, one octet of range, and
 * both overrides pass these bounds to Asn1Integer.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC;

public class SemiMajorAxisAccuracy : Asn1Integer
{
	public string AsnTypeName => "SemiMajorAxisAccuracy";

	static SemiMajorAxisAccuracy()
	{
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}

	public SemiMajorAxisAccuracy()
	{
	}

	public SemiMajorAxisAccuracy(long value_)
		: base(value_)
	{
	}

	public override void Decode(Asn1PerDecodeBuffer buffer)
	{
		base.Decode(buffer, 0L, 255L);
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		base.Encode(buffer, 0L, 255L);
	}
}
