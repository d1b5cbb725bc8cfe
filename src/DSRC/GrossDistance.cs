/*
 * Wraps an integer limited to 0 through 1023 and encodes it as a constrained whole number. With
 * 1024 possible values, each value takes ten bits; for example, 700 is written as 700 in ten bits.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class GrossDistance : Asn1Integer
	{
		public string AsnTypeName { get { return "GrossDistance"; } }

		static GrossDistance()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public GrossDistance() 
		{
		}

		public GrossDistance(long value_) : base(value_) 
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			Decode(buffer, 0, 1023);
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) 
		{
			Encode(buffer, 0, 1023);
		}
	} // end of GrossDistance
}
