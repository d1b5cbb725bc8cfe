/*
 * Holds a fixed eight-bit set of satellite positioning status flags and converts it to and from
 * the packed encoding. The static constructor fixes each named flag to a bit position from 0 to 7.
 * Every instance constructor maps those positions to flag names for the base bit-string class.
 * Decode and Encode pass a size of exactly 8 bits to the base routines, so the field always takes
 * eight bits in the stream.
 */
using System.Collections;
using System.Drawing;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class GNSSstatus : Asn1BitString
	{
		/// <summary>
		/// Bit positions, assigned in the static constructor and used as indexes into the bit
		/// string; for example, isHealthy is bit 1.
		/// </summary>
		public static readonly int unavailable;
		// 0      
		public static readonly int isHealthy;
		// 1       
		public static readonly int isMonitored;
		// 2 
		public static readonly int baseStationType;
		// 3
		public static readonly int aPDOPofUnder5;
		// 4  
		public static readonly int inViewOfUnder5;
		// 5  
		public static readonly int localCorrectionsPresent;
		// 6  
		public static readonly int networkCorrectionsPresent;
		public string AsnTypeName { get { return "GNSSstatus"; } }
		// 7

		static GNSSstatus()
		{
			// Positions 0 through 7 fill exactly one byte, which matches the fixed size that
			// Decode and Encode use.
			unavailable = 0;
			isHealthy = 1;
			isMonitored = 2;
			baseStationType = 3;
			aPDOPofUnder5 = 4;
			inViewOfUnder5 = 5;
			localCorrectionsPresent = 6;
			networkCorrectionsPresent = 7;
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public GNSSstatus() 
		{
			// Starts from one zeroed byte, so every flag reads as clear.
			mValue = new byte[1];
			trimZeroBits = true;
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			// Pairs each position with its flag name for the base class. Every constructor repeats
			// this table, so any change to the flag list must be made in all five.
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[unavailable] = "unavailable";
			mPositionsToNames[isHealthy] = "isHealthy";
			mPositionsToNames[isMonitored] = "isMonitored";
			mPositionsToNames[baseStationType] = "baseStationType";
			mPositionsToNames[aPDOPofUnder5] = "aPDOPofUnder5";
			mPositionsToNames[inViewOfUnder5] = "inViewOfUnder5";
			mPositionsToNames[localCorrectionsPresent] = "localCorrectionsPresent";
			mPositionsToNames[networkCorrectionsPresent] = "networkCorrectionsPresent";
			mStringFormat = StringFormat.SEPARATE_BITS;
		}

		/// <summary>
		/// Takes the bit count from the array size; for example, a one-byte array gives 8 bits.
		/// </summary>
		public GNSSstatus(byte[] data) : this(data.Length*8, data) { }

		public GNSSstatus(int numbits_, byte[] data) : base(numbits_, data)
		{
			trimZeroBits = true;
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[unavailable] = "unavailable";
			mPositionsToNames[isHealthy] = "isHealthy";
			mPositionsToNames[isMonitored] = "isMonitored";
			mPositionsToNames[baseStationType] = "baseStationType";
			mPositionsToNames[aPDOPofUnder5] = "aPDOPofUnder5";
			mPositionsToNames[inViewOfUnder5] = "inViewOfUnder5";
			mPositionsToNames[localCorrectionsPresent] = "localCorrectionsPresent";
			mPositionsToNames[networkCorrectionsPresent] = "networkCorrectionsPresent";
			mStringFormat = StringFormat.SEPARATE_BITS;
		}

		public GNSSstatus(bool[] bitValues) : base(bitValues)
		{
			trimZeroBits = true;
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[unavailable] = "unavailable";
			mPositionsToNames[isHealthy] = "isHealthy";
			mPositionsToNames[isMonitored] = "isMonitored";
			mPositionsToNames[baseStationType] = "baseStationType";
			mPositionsToNames[aPDOPofUnder5] = "aPDOPofUnder5";
			mPositionsToNames[inViewOfUnder5] = "inViewOfUnder5";
			mPositionsToNames[localCorrectionsPresent] = "localCorrectionsPresent";
			mPositionsToNames[networkCorrectionsPresent] = "networkCorrectionsPresent";
			mStringFormat = StringFormat.SEPARATE_BITS;
		}

		public GNSSstatus(string value_) : base(value_)
		{
			trimZeroBits = true;
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[unavailable] = "unavailable";
			mPositionsToNames[isHealthy] = "isHealthy";
			mPositionsToNames[isMonitored] = "isMonitored";
			mPositionsToNames[baseStationType] = "baseStationType";
			mPositionsToNames[aPDOPofUnder5] = "aPDOPofUnder5";
			mPositionsToNames[inViewOfUnder5] = "inViewOfUnder5";
			mPositionsToNames[localCorrectionsPresent] = "localCorrectionsPresent";
			mPositionsToNames[networkCorrectionsPresent] = "networkCorrectionsPresent";
			mStringFormat = StringFormat.SEPARATE_BITS;
		}

		/// <summary>
		/// Like the other constructors, this one sets trimZeroBits.
		/// </summary>
		public GNSSstatus(BitArray bitArray) : base(bitArray)
		{
			trimZeroBits = true;
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[unavailable] = "unavailable";
			mPositionsToNames[isHealthy] = "isHealthy";
			mPositionsToNames[isMonitored] = "isMonitored";
			mPositionsToNames[baseStationType] = "baseStationType";
			mPositionsToNames[aPDOPofUnder5] = "aPDOPofUnder5";
			mPositionsToNames[inViewOfUnder5] = "inViewOfUnder5";
			mPositionsToNames[localCorrectionsPresent] = "localCorrectionsPresent";
			mPositionsToNames[networkCorrectionsPresent] = "networkCorrectionsPresent";
			mStringFormat = StringFormat.SEPARATE_BITS;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			// Both bounds are 8, so the size is fixed; in the packed encoding a fixed size of at
			// most 16 bits is written with no length field.
			Decode(buffer, 8, 8);
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) 
		{
			Encode(buffer, 8, 8);
		}
	} // end of GNSSstatus
}
