/*
 * Holds the sidewalk attributes of one lane as a 16-bit flag field, of which only positions 0 to 3
 * carry names. Every constructor fills the bits, makes the two shared runtime calls, and builds
 * the small position-to-name table for hex display. Encode and Decode move a fixed 16 bits, with
 * no length prefix.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

	public class LaneAttributes_Sidewalk :  Asn1BitString {

		/// <summary>
		/// For example, bicyleUseAllowed (1) plus walkBikes (3) go on the wire as 0101000000000000;
		/// positions 4 to 15 have no name.
		/// </summary>
		public static readonly int sidewalk_RevocableLane = 0;
		public static readonly int bicyleUseAllowed = 1;
		public static readonly int isSidewalkFlyOverLane = 2;
		public static readonly int walkBikes = 3;

		/// <summary>
		/// Runs once, before the type's first use, independently of the constructors.
		/// </summary>
		static LaneAttributes_Sidewalk()
		{
      	    Asn1Type._SetKey2(_DSRCValues._rtkey);
      	    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public string AsnTypeName
		{
			get
			{
				return "LaneAttributes-Sidewalk";
			}
		}

		/// <summary>
		/// Two zero bytes give the 16 cleared bits that Encode writes.
		/// </summary>
		public   LaneAttributes_Sidewalk()  {
		    mValue = new byte[2];
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "sidewalk_RevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isSidewalkFlyOverLane";
			mPositionsToNames[3] = "walkBikes";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Takes 8 bits per byte, so 2 bytes become 16 bits; null data throws on the Length access.
		/// </summary>
		public   LaneAttributes_Sidewalk(byte[] data)  : this (data.Length*8, data)  {
		}

		public   LaneAttributes_Sidewalk(Int32 numbits_, byte[] data) : base(numbits_, data) {

			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "sidewalk_RevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isSidewalkFlyOverLane";
			mPositionsToNames[3] = "walkBikes";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor


		public   LaneAttributes_Sidewalk(bool[] bitValues)  : base(bitValues) {
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "sidewalk_RevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isSidewalkFlyOverLane";
			mPositionsToNames[3] = "walkBikes";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Sidewalk(string value_)  : base(value_)
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "sidewalk_RevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isSidewalkFlyOverLane";
			mPositionsToNames[3] = "walkBikes";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Sidewalk(System.Collections.BitArray bitArray)  : base(bitArray) 
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "sidewalk_RevocableLane";
			mPositionsToNames[1] = "bicyleUseAllowed";
			mPositionsToNames[2] = "isSidewalkFlyOverLane";
			mPositionsToNames[3] = "walkBikes";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public  override void Decode(Asn1PerDecodeBuffer buffer)
		{
		    base.Decode(buffer, 16, 16);
		} // Decode

		/// <summary>
		/// Uses the same fixed 16-bit bounds as Decode; they must stay equal for a round trip to
		/// line up.
		/// </summary>
		public  override void Encode(Asn1PerEncodeBuffer buffer)
		{
		    base.Encode(buffer, 16, 16);
		} // Encode


	}  // End of class LaneAttributes_Sidewalk

}
