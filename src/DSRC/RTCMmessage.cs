/*
 * Carries one raw message body as an octet string of 1 to 1023 bytes. Both Decode and Encode pass
 * those bounds to the base octet-string codec, which writes the length as a ten-bit offset from 1.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class RTCMmessage : Asn1OctetString {


		static RTCMmessage() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public RTCMmessage () {}
		public RTCMmessage (byte[] data) : base (data) {}
		public RTCMmessage (byte[] data, int offset, int nbytes) : base (data, offset, nbytes) {}
		public RTCMmessage (string value_) : base (value_) {}
      
		// Methods
		public override void Decode(Asn1PerDecodeBuffer buffer) 
			{ base.Decode(buffer, 1, 1023); }

		public override void Encode(Asn1PerEncodeBuffer buffer) 
			{ base.Encode(buffer, 1, 1023); }

		public string AsnTypeName { get { return "RTCMmessage"; } }

	} // class
}
