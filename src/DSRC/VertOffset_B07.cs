/*
 * Signed vertical offset constrained to -64 through 63, which is 128 values. Decode and Encode
 * pass the same bounds, so both directions agree on the packed width of seven bits.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VertOffset_B07 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "VertOffset-B07";
			}
		}

		static VertOffset_B07()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VertOffset_B07()
		{
		}

		public VertOffset_B07(long value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, -64, 63);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -64, 63);
		}
	}
}
