/*
 * Carries a vehicle's fuel type as an integer limited to 0 to 15, decoding and encoding it in
 * packed form with the same bounds on both sides.
 */
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
 	public class FuelType : Asn1Integer {
 		public string AsnTypeName
			{
				get { return "FuelType"; }
			}
		static FuelType() 
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}
		public FuelType() {}

		public FuelType(long value_) : base (value_) {}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			base.Decode(buffer, 0, 15);
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0, 15);
		}
	}
}
