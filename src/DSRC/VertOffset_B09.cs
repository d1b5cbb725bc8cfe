/*
 * Signed vertical offset constrained to -256 through 255, which is 512 values. Decode and Encode
 * pass identical bounds, so both directions agree on the packed width of nine bits.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VertOffset_B09 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "VertOffset-B09";
			}
		}

		static VertOffset_B09()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VertOffset_B09()
		{
		}

		public VertOffset_B09(long value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, -256, 255);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -256, 255);
		}
	}
}
