/*
 * Holds a whole number of seconds from 0 to 61, the bounds Decode and Encode pass to the base
 * codec. The 62 possible values need six bits, so 59 is written as 111011.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class SecondOfTime : Asn1Integer {


		static SecondOfTime() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public SecondOfTime () {}
		public SecondOfTime (long value_) : base (value_) {}
      
		// Methods
		public override void Decode(Asn1PerDecodeBuffer buffer) 
			{ base.Decode(buffer, 0, 61); }

		public override void Encode(Asn1PerEncodeBuffer buffer) 
			{ base.Encode(buffer, 0, 61); }

		public string AsnTypeName { get { return "SecondOfTime"; } }

	} // class
}
