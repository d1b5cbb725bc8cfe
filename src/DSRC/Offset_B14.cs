/*
 * Signed integer type limited to -8192..8191 that reads and writes itself as a PER constrained
 * whole number using that fixed range.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;

	public class Offset_B14 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "Offset-B14";
			}
		}

		static Offset_B14()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public Offset_B14()
			: base()
		{
		}

		public Offset_B14(long value_)
			: base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The range holds 16384 values, so PER uses 14 bits for the value minus the lower
			// bound: -8192 goes out as 0 and 8191 as 16383.
			base.Decode(buffer, (long)(-8192), (long)8191);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, (long)(-8192), (long)8191);
		}

	}
} 
