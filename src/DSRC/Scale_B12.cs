/*
 * Holds a signed integer limited to -2048..2047, the bounds Decode and Encode pass to the base
 * codec. The 4096 possible values fit in twelve bits, written as the offset from -2048, so -1
 * becomes 2047.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class Scale_B12 : Asn1Integer {


		static Scale_B12() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public Scale_B12 () {}
		public Scale_B12 (long value_) : base (value_) {}
      
		// Methods
		public override void Decode(Asn1PerDecodeBuffer buffer) 
			{ base.Decode(buffer, -2048, 2047); }

		public override void Encode(Asn1PerEncodeBuffer buffer) 
			{ base.Encode(buffer, -2048, 2047); }

		public string AsnTypeName { get { return "Scale-B12"; } }

	} // class
}
