/*
 * Holds the parking attributes of one lane as a 16-bit flag field, where positions 0 to 6 are
 * named and positions 7 to 15 are not. The constructors differ only in how they fill the bits;
 * each one then makes the same two runtime calls and rebuilds the names used for hex display.
 * Encode and Decode handle a fixed 16 bits with no length field in the packed buffer.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

	public class LaneAttributes_Parking :  Asn1BitString {

		/// <summary>
		/// Positions are counted from the leading bit, so doNotParkZone (3) alone encodes as
		/// 0001000000000000. Every named flag lies in the first byte.
		/// </summary>
		public static readonly int parkingRevocableLane = 0;
		public static readonly int parallelParkingInUse = 1;
		public static readonly int headInParkingInUse = 2;
		public static readonly int doNotParkZone = 3;
		public static readonly int parkingForBusUse = 4;
		public static readonly int parkingForTaxiUse = 5;
		public static readonly int noPublicParkingUse = 6;

		/// <summary>
		/// The runtime calls run once, when the type is first used, in addition to the calls that
		/// each constructor makes.
		/// </summary>
		static LaneAttributes_Parking()
		{
      	    Asn1Type._SetKey2(_DSRCValues._rtkey);
      	    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public string AsnTypeName
		{
			get
			{
				return "LaneAttributes-Parking";
			}
		}

		/// <summary>
		/// Two zero bytes mean 16 cleared bits, which matches the size that Encode and Decode fix.
		/// </summary>
		public   LaneAttributes_Parking()  {
		    mValue = new byte[2];
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			// The keys follow the position constants above; a key with no matching constant, or a
			// constant with no key, would leave a name and a position out of step.
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "parkingRevocableLane";
			mPositionsToNames[1] = "parallelParkingInUse";
			mPositionsToNames[2] = "headInParkingInUse";
			mPositionsToNames[3] = "doNotParkZone";
			mPositionsToNames[4] = "parkingForBusUse";
			mPositionsToNames[5] = "parkingForTaxiUse";
			mPositionsToNames[6] = "noPublicParkingUse";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Sets the bit count to 8 times the byte count, for example 16 for 2 bytes; a null array
		/// fails here with an exception.
		/// </summary>
		public   LaneAttributes_Parking(byte[] data)  : this (data.Length*8, data)  {
		}

		public   LaneAttributes_Parking(Int32 numbits_, byte[] data) : base(numbits_, data) {

			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "parkingRevocableLane";
			mPositionsToNames[1] = "parallelParkingInUse";
			mPositionsToNames[2] = "headInParkingInUse";
			mPositionsToNames[3] = "doNotParkZone";
			mPositionsToNames[4] = "parkingForBusUse";
			mPositionsToNames[5] = "parkingForTaxiUse";
			mPositionsToNames[6] = "noPublicParkingUse";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor


		public   LaneAttributes_Parking(bool[] bitValues)  : base(bitValues) {
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "parkingRevocableLane";
			mPositionsToNames[1] = "parallelParkingInUse";
			mPositionsToNames[2] = "headInParkingInUse";
			mPositionsToNames[3] = "doNotParkZone";
			mPositionsToNames[4] = "parkingForBusUse";
			mPositionsToNames[5] = "parkingForTaxiUse";
			mPositionsToNames[6] = "noPublicParkingUse";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Parking(string value_)  : base(value_)
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "parkingRevocableLane";
			mPositionsToNames[1] = "parallelParkingInUse";
			mPositionsToNames[2] = "headInParkingInUse";
			mPositionsToNames[3] = "doNotParkZone";
			mPositionsToNames[4] = "parkingForBusUse";
			mPositionsToNames[5] = "parkingForTaxiUse";
			mPositionsToNames[6] = "noPublicParkingUse";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Parking(System.Collections.BitArray bitArray)  : base(bitArray) 
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "parkingRevocableLane";
			mPositionsToNames[1] = "parallelParkingInUse";
			mPositionsToNames[2] = "headInParkingInUse";
			mPositionsToNames[3] = "doNotParkZone";
			mPositionsToNames[4] = "parkingForBusUse";
			mPositionsToNames[5] = "parkingForTaxiUse";
			mPositionsToNames[6] = "noPublicParkingUse";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Decode and Encode both pass 16 as the lower and upper bound; keep them equal, because a
		/// different width would shift the bits that follow in the buffer.
		/// </summary>
		public  override void Decode(Asn1PerDecodeBuffer buffer)
		{
		    base.Decode(buffer, 16, 16);
		} // Decode

		public  override void Encode(Asn1PerEncodeBuffer buffer)
		{
		    base.Encode(buffer, 16, 16);
		} // Encode


	}  // End of class LaneAttributes_Parking

}
