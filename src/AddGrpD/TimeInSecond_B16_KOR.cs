/*
 * A whole-second count bounded to 0..65535, so its 65536 possible values fill a 16-bit constrained
 * field in both directions.
 */
using Com.Objsys.Asn1.Runtime;
namespace AddGrpD
{
	public class TimeInSecond_B16_KOR : Asn1Integer
	{
		static TimeInSecond_B16_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}
		public TimeInSecond_B16_KOR()
			: base()
		{ }
		public TimeInSecond_B16_KOR(long value_)
			: base(value_)
		{ }
		public string AsnTypeName
		{
			get
			{
				return "TimeInSecond-B16-KOR";
			}
		}
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Decode and Encode use the same bounds, which keeps the field width the same on both
			// sides.
			Decode(buffer, 0, 65535);
		}
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, 0, 65535);
		}
	}
}
