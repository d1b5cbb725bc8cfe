/*
 * Signed vertical offset constrained to -512 through 511, which is 1024 values. Decode and Encode
 * pass identical bounds, so both directions agree on the packed width of ten bits.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VertOffset_B10 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "VertOffset-B10";
			}
		}

		static VertOffset_B10()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VertOffset_B10()
		{
		}

		public VertOffset_B10(long value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, -512, 511);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -512, 511);
		}
	}
}
