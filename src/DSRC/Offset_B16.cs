/*
 * Signed integer type limited to -32768..32767 that reads and writes itself as a PER constrained
 * whole number using that fixed range.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;

	public class Offset_B16 : Asn1Integer
	{
		public string AsnTypeName
		{
			get
			{
				return "Offset-B16";
			}
		}

		static Offset_B16()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public Offset_B16()
			: base()
		{
		}

		public Offset_B16(long value_)
			: base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The range holds 65536 values, so PER uses 16 bits for the value minus the lower
			// bound: -32768 goes out as 0 and 0 as 32768.
			base.Decode(buffer, (long)(-32768), (long)32767);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, (long)(-32768), (long)32767);
		}

	}
} 
