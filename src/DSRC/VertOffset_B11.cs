/*
 * Signed vertical offset constrained to -1024 through 1023, which is 2048 values. Decode and
 * Encode pass identical bounds, so both directions agree on the packed width of eleven bits.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VertOffset_B11 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "VertOffset-B11";
			}
		}

		static VertOffset_B11()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VertOffset_B11()
		{
		}

		public VertOffset_B11(long value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, -1024, 1023);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -1024, 1023);
		}
	}
}
