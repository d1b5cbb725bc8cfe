/*
 * Constrains a DSRC longitude integer to the range -1799999999 through 1800000001, passing
 * identical bounds to the base PER decode and encode so both directions agree.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;

public class Longitude : Asn1Integer
{
	public string AsnTypeName { get { return "Longitude"; } }

	static Longitude()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public Longitude() : base()
	{
	}

	public Longitude(long value_) : base(value_)
	{
	}

	public override void Decode(Asn1PerDecodeBuffer buffer)
	{
		base.Decode(buffer, -1799999999L, 1800000001L);
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		base.Encode(buffer, -1799999999L, 1800000001L);
	}
}
}
