/*
 * Signed vertical offset constrained to -128 through 127, which is 256 values. Decode and Encode
 * pass identical bounds, so both directions agree on the packed width of eight bits.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VertOffset_B08 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "VertOffset-B08";
			}
		}

		static VertOffset_B08()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VertOffset_B08()
		{
		}

		public VertOffset_B08(long value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, -128, 127);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -128, 127);
		}
	}
}
