/*
 * Holds a trailer weight as an integer constrained to 0..64255. Encode and Decode pass these
 * bounds to the base integer codec, so the value takes a fixed 16-bit field under PER.
 */
using Com.Objsys.Asn1.Runtime;


namespace DSRC
{
	
	//-----------------------------------------------------------
	public class TrailerWeight : Asn1Integer
	{
		public string AsnTypeName { get { return "TrailerWeight";}}
		
		static TrailerWeight()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		// Default constructor
		public TrailerWeight() 
		{
		}

		// Constructor for when value is provided
		public TrailerWeight(long value_):base(value_)
		{
		}
		
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The bounds must match Encode exactly, or the decoder reads the wrong field width.
			base.Decode(buffer, (long)0 /*lb*/, (long)64255 /*ub*/);
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, (long)0 /*lb*/, (long)64255 /*ub*/);
		}
	} // End of class TrailerWeight ******

}
