/*
 * Wraps an integer limited to 0 through 31 and encodes it as a constrained whole number. With 32
 * possible values, each value takes five bits; for example, 31 is written as 11111.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class GrossSpeed : Asn1Integer
	{
		public string AsnTypeName { get { return "GrossSpeed"; } }

		static GrossSpeed()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public GrossSpeed() 
		{
		}

		public GrossSpeed(long value_) : base(value_) 
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			Decode(buffer, 0, 31);
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) 
		{
			Encode(buffer, 0, 31);
		}
	} // end of GrossSpeed
}
