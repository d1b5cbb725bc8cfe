/*
 * Holds the crosswalk attributes of one lane as a 16-bit flag field. Positions 0 to 8 have names,
 * so the last named flag falls in the second byte, and positions 9 to 15 are unnamed. Each
 * constructor fills the value from its source, makes the same two runtime calls, and builds the
 * identical position-to-name table that the hex display relies on. Encode and Decode exchange
 * exactly 16 bits with the packed buffers and write no length, because the lower and upper size
 * bounds are the same.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

	public class LaneAttributes_Crosswalk :  Asn1BitString {

		/// <summary>
		/// fixedCycleTime and biDirectionalCycleTimes sit at the same positions, 3 and 4, as in
		/// LaneAttributes_Bike. For example, hasPushToWalkButton (5) plus
		/// unsignalizedSegmentsPresent (8) encode as 0000010010000000, with position 8 as the
		/// leading bit of the second byte.
		/// </summary>
		public static readonly int crosswalkRevocableLane = 0;
		public static readonly int bicyleUseAllowed = 1;
		public static readonly int isXwalkFlyOverLane = 2;
		public static readonly int fixedCycleTime = 3;
		public static readonly int biDirectionalCycleTimes = 4;
		public static readonly int hasPushToWalkButton = 5;
		public static readonly int audioSupport = 6;
		public static readonly int rfSignalRequestPresent = 7;
		public static readonly int unsignalizedSegmentsPresent = 8;

		/// <summary>
		/// Runs the runtime calls once per process, ahead of the first use of the type.
		/// </summary>
		static LaneAttributes_Crosswalk()
		{
      	    Asn1Type._SetKey2(_DSRCValues._rtkey);
      	    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public string AsnTypeName
		{
			get
			{
				// Uses a hyphen where the class name has an underscore, because a C# identifier
				// cannot contain a hyphen.
				return "LaneAttributes-Crosswalk";
			}
		}

		/// <summary>
		/// Starts from 2 zero bytes, so the field is already the 16 bits that Encode expects and
		/// has no flag set.
		/// </summary>
		public   LaneAttributes_Crosswalk()  {
		    mValue = new byte[2];
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			// The table has 9 entries, one per named constant; its keys have to match those
			// constants, or a flag would show under the wrong name.
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "crosswalkRevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isXwalkFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "hasPushToWalkButton";
			mPositionsToNames[6] = "audioSupport";
			mPositionsToNames[7] = "rfSignalRequestPresent";
			mPositionsToNames[8] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Computes bits as 8 per byte, so 2 bytes give 16 bits; passing null throws before any
		/// field is set.
		/// </summary>
		public   LaneAttributes_Crosswalk(byte[] data)  : this (data.Length*8, data)  {
		}

		public   LaneAttributes_Crosswalk(Int32 numbits_, byte[] data) : base(numbits_, data) {

			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "crosswalkRevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isXwalkFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "hasPushToWalkButton";
			mPositionsToNames[6] = "audioSupport";
			mPositionsToNames[7] = "rfSignalRequestPresent";
			mPositionsToNames[8] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor


		public   LaneAttributes_Crosswalk(bool[] bitValues)  : base(bitValues) {
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "crosswalkRevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isXwalkFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "hasPushToWalkButton";
			mPositionsToNames[6] = "audioSupport";
			mPositionsToNames[7] = "rfSignalRequestPresent";
			mPositionsToNames[8] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Crosswalk(string value_)  : base(value_)
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "crosswalkRevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isXwalkFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "hasPushToWalkButton";
			mPositionsToNames[6] = "audioSupport";
			mPositionsToNames[7] = "rfSignalRequestPresent";
			mPositionsToNames[8] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Crosswalk(System.Collections.BitArray bitArray)  : base(bitArray) 
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "crosswalkRevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isXwalkFlyOverLane";
			mPositionsToNames[3] = "fixedCycleTime";
			mPositionsToNames[4] = "biDirectionalCycleTimes";
			mPositionsToNames[5] = "hasPushToWalkButton";
			mPositionsToNames[6] = "audioSupport";
			mPositionsToNames[7] = "rfSignalRequestPresent";
			mPositionsToNames[8] = "unsignalizedSegmentsPresent";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Reads a fixed 16 bits; Encode uses the same bounds, and changing either side alone would
		/// misalign every later field in the message.
		/// </summary>
		public  override void Decode(Asn1PerDecodeBuffer buffer)
		{
		    base.Decode(buffer, 16, 16);
		} // Decode

		public  override void Encode(Asn1PerEncodeBuffer buffer)
		{
		    base.Encode(buffer, 16, 16);
		} // Encode


	}  // End of class LaneAttributes_Crosswalk

}
