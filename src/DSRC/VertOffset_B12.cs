/*
 * Signed vertical offset constrained to -2048 through 2047, which is 4096 values. Decode and
 * Encode pass identical bounds, so both directions agree on the packed width of twelve bits.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VertOffset_B12 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "VertOffset-B12";
			}
		}

		static VertOffset_B12()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VertOffset_B12()
		{
		}

		public VertOffset_B12(long value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, -2048, 2047);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -2048, 2047);
		}
	}
}
