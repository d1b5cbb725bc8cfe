/*
 * Wraps a whole number constrained to 0..127 and packs it against those bounds on both decode and
 * encode.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	// ***********************************************************************___
	// INTEGER BumperHeight
	//      (0..127)
	// Local type BumperHeight
	//
	// -----------------------------------------------------------------------___

	public class BumperHeight : Asn1Integer
	{
		static BumperHeight()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		public string AsnTypeName
		{
			get
			{
				return "BumperHeight";
			}
		}

		public BumperHeight()
		{
		}

		public BumperHeight(long value_) : base(value_)
		{
		}

		/**
		 * Decode value of this basic type from the
		 * provided Packed Encoding Rules (PER) buffer.
		 * @param  stream    contains encoded data.
		 */
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The bounds 0 and 127 allow 128 values, so packed encoding stores the value in 7
			// bits; for example, 40 is written as 0101000.
			base.Decode(buffer, 0, 127);
		}

		/**
		 * Encode value of this basic type to the provided
		 * Packed Encoding Rules (PER) buffer.
		 * @param  stream    receives encoded data.
		 */
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0, 127);
		}

	}


}
