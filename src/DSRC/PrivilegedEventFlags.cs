/*
 * Holds privileged-vehicle event flags as a bit string. Bit positions 0 to 5 mean unavailable,
 * emergency response, emergency lights, emergency sound, non-emergency lights and non-emergency
 * sound. Every constructor fills the same position-to-name table and selects binary zero-filled
 * printing, so a value prints the same way however it was built. The packed form is always 16 bits
 * with no length prefix.
 */
using Com.Objsys.Asn1.Runtime;
using System.Collections;

namespace DSRC{
	public class PrivilegedEventFlags:Asn1BitString {
	//
	// PrivilegedEventFlags ::= BIT STRING
	// {
	// /*bit 0*/ peUnavailable             (0), 
	// /*bit 1*/ peEmergencyResponse       (1), 
	// /*bit 2*/ peEmergencyLightsActive    (2), 
	// /*bit 3*/ peEmergencySoundActive     (3), 
	// /*bit 4*/ peNonEmergencyLightsActive (4), 
	// /*bit 5*/ peNonEmergencySoundActive  (5)
	// }
	// 
	// (SIZE(6))
	// 
		public static readonly int peUnavailable = 0;
		/// <summary>
		/// These are bit positions used as indexes into the string. For example, a value with
		/// emergency response and emergency lights active has positions 1 and 2 set and the rest
		/// clear.
		/// </summary>
		public static readonly int peEmergencyResponse = 1;
		public static readonly int peEmergencyLightsActive = 2;
		public static readonly int peEmergencySoundActive = 3;
		public static readonly int peNonEmergencyLightsActive = 4;
		public static readonly int peNonEmergencySoundActive = 5;

	static PrivilegedEventFlags()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	/// <summary>
	/// Starts with two zero bytes, that is 16 clear bits, which matches the fixed size used by
	/// Encode and Decode.
	/// </summary>
	public PrivilegedEventFlags()
	{
		mValue = new byte[2];
		trimZeroBits = true;

		Asn1Type._SetKey2(_DSRCValues._rtkey);
		 Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		 // Maps each named bit position to its name. Positions 6 and above have no entry.
		 mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
		 mPositionsToNames[0] = "peUnavailable";
		 mPositionsToNames[1] = "peEmergencyResponse";
		 mPositionsToNames[2] = "peEmergencyLightsActive";
		 mPositionsToNames[3] = "peEmergencySoundActive";
		 mPositionsToNames[4] = "peNonEmergencyLightsActive";
		 mPositionsToNames[5] = "peNonEmergencySoundActive";

		 mStringFormat = Asn1BitString.StringFormat.PRINT_BINARY_ZERO_FILL;
	}

		/// <summary>
		/// Uses every bit of the array, so a two-byte array gives 16 bits.
		/// </summary>
		public PrivilegedEventFlags(byte[] data):this(data.Length * 8, data) { }

		public PrivilegedEventFlags(int numbits_, byte[] data):base(numbits_, data) {
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			 Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			 mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			 mPositionsToNames[0] = "peUnavailable";
			 mPositionsToNames[1] = "peEmergencyResponse";
			 mPositionsToNames[2] = "peEmergencyLightsActive";
			 mPositionsToNames[3] = "peEmergencySoundActive";
			 mPositionsToNames[4] = "peNonEmergencyLightsActive";
			 mPositionsToNames[5] = "peNonEmergencySoundActive";

			 // Same naming and print setup as the other constructors, so output does not depend on
			 // how the value was built.
			 mStringFormat = Asn1BitString.StringFormat.PRINT_BINARY_ZERO_FILL;
		}

		public PrivilegedEventFlags(bool[] bitValues) : base(bitValues) {
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			 Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			 mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			 mPositionsToNames[0] = "peUnavailable";
			 mPositionsToNames[1] = "peEmergencyResponse";
			 mPositionsToNames[2] = "peEmergencyLightsActive";
			 mPositionsToNames[3] = "peEmergencySoundActive";
			 mPositionsToNames[4] = "peNonEmergencyLightsActive";
			 mPositionsToNames[5] = "peNonEmergencySoundActive";

			 mStringFormat = Asn1BitString.StringFormat.PRINT_BINARY_ZERO_FILL;
		}

		public PrivilegedEventFlags(string value_):base(value_) {
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			 Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			 mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			 mPositionsToNames[0] = "peUnavailable";
			 mPositionsToNames[1] = "peEmergencyResponse";
			 mPositionsToNames[2] = "peEmergencyLightsActive";
			 mPositionsToNames[3] = "peEmergencySoundActive";
			 mPositionsToNames[4] = "peNonEmergencyLightsActive";
			 mPositionsToNames[5] = "peNonEmergencySoundActive";

			 mStringFormat = Asn1BitString.StringFormat.PRINT_BINARY_ZERO_FILL;
		}
		public PrivilegedEventFlags(BitArray bitArray):base(bitArray) {

			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			 Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			 mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			 mPositionsToNames[0] = "peUnavailable";
			 mPositionsToNames[1] = "peEmergencyResponse";
			 mPositionsToNames[2] = "peEmergencyLightsActive";
			 mPositionsToNames[3] = "peEmergencySoundActive";
			 mPositionsToNames[4] = "peNonEmergencyLightsActive";
			 mPositionsToNames[5] = "peNonEmergencySoundActive";

			 mStringFormat = Asn1BitString.StringFormat.PRINT_BINARY_ZERO_FILL;
		}

	    /// <summary>
	    /// Minimum and maximum size are both 16, so exactly 16 bits are read with no length before
	    /// them. Encode uses the same bounds, and the two must stay equal for round trips to line
	    /// up.
	    /// </summary>
	    public override void Decode(Asn1PerDecodeBuffer buffer)
		{
		   base.Decode(buffer, 16, 16);
		}

		public string AsnTypeName
		{
		   get {
			   return "PrivilegedEventFlags";
		   }
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
		   // Writes exactly 16 bits, matching what Decode reads.
		   base.Encode(buffer, 16, 16);
		}

	}
}
