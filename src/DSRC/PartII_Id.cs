/*
 * Unsigned identifier limited to 0..63 that reads and writes itself as a PER constrained whole
 * number using that fixed range.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;

	public class PartII_Id : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "PartII-Id";
			}
		}

		static PartII_Id()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public PartII_Id()
			: base()
		{
		}

		public PartII_Id(long value_)
			: base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The range holds 64 values, so PER uses 6 bits: 5 goes out as 000101 and 63 as
			// 111111.
			base.Decode(buffer, (long)0, (long)63);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, (long)0, (long)63);
		}

	}
} 
