/*
 * Holds the bike-lane attributes of one lane as a 16-bit flag field, with names for positions 0 to
 * 6 and none for positions 7 to 15. Every constructor fills the value, makes the same two runtime
 * calls, and rebuilds the table that turns positions into names for hex display. Encode and Decode
 * always move exactly 16 bits with no length prefix, because both size bounds are 16.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

	public class LaneAttributes_Bike :  Asn1BitString {

		/// <summary>
		/// Positions are counted from the leading bit. For example, bikeRevocableLane (0) plus
		/// isolatedByBarrier (5) go on the wire as 1000010000000000, and the whole second byte
		/// stays zero, since no named flag reaches it.
		/// </summary>
		public static readonly int bikeRevocableLane = 0;
		public static readonly int pedestrianUseAllowed = 1;
		public static readonly int isBikeFlyOverLane = 2;
		public static readonly int fixedCycleTime = 3;
		public static readonly int biDirectionalCycleTimes = 4;
		public static readonly int isolatedByBarrier = 5;
		public static readonly int unsignalizedSegmentsPresent = 6;

		/// <summary>
		/// Makes the runtime calls once, before the type is first touched, and does not depend on
		/// any constructor running.
		/// </summary>
		static LaneAttributes_Bike()
		{
      	    Asn1Type._SetKey2(_DSRCValues._rtkey);
      	    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public string AsnTypeName
		{
			get
			{
				return "LaneAttributes-Bike";
			}
		}

		/// <summary>
		/// Allocates 2 bytes, which is exactly the 16 bits that Encode writes, so all seven named
		/// flags start cleared.
		/// </summary>
		public   LaneAttributes_Bike()  {
		    mValue = new byte[2];
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			// Only positions 0 to 6 get names; a set bit at 7 or above has no entry in this table.
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "bikeRevocableLane";
			mPositionsToNames[1] = "pedestrianUseAllowed";
			mPositionsToNames[2] = "isBikeFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "isolatedByBarrier";
			mPositionsToNames[6] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Turns the byte count into a bit count, for example 2 bytes into 16 bits, and then hands
		/// both to the constructor that takes numbits_; null data throws on the Length access.
		/// </summary>
		public   LaneAttributes_Bike(byte[] data)  : this (data.Length*8, data)  {
		}

		public   LaneAttributes_Bike(Int32 numbits_, byte[] data) : base(numbits_, data) {

			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "bikeRevocableLane";
			mPositionsToNames[1] = "pedestrianUseAllowed";
			mPositionsToNames[2] = "isBikeFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "isolatedByBarrier";
			mPositionsToNames[6] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor


		public   LaneAttributes_Bike(bool[] bitValues)  : base(bitValues) {
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "bikeRevocableLane";
			mPositionsToNames[1] = "pedestrianUseAllowed";
			mPositionsToNames[2] = "isBikeFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "isolatedByBarrier";
			mPositionsToNames[6] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Bike(string value_)  : base(value_)
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "bikeRevocableLane";
			mPositionsToNames[1] = "pedestrianUseAllowed";
			mPositionsToNames[2] = "isBikeFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "isolatedByBarrier";
			mPositionsToNames[6] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Bike(System.Collections.BitArray bitArray)  : base(bitArray) 
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "bikeRevocableLane";
			mPositionsToNames[1] = "pedestrianUseAllowed";
			mPositionsToNames[2] = "isBikeFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "isolatedByBarrier";
			mPositionsToNames[6] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public  override void Decode(Asn1PerDecodeBuffer buffer)
		{
		    base.Decode(buffer, 16, 16);
		} // Decode

		/// <summary>
		/// Writes the value as a fixed 16-bit field; the bounds must stay equal to Decode's, so
		/// that a message this side writes can be read back bit for bit.
		/// </summary>
		public  override void Encode(Asn1PerEncodeBuffer buffer)
		{
		    base.Encode(buffer, 16, 16);
		} // Encode


	}  // End of class LaneAttributes_Bike

}
