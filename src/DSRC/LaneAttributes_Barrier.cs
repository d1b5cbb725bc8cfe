/*
 * Holds the barrier attributes of one lane as a 16-bit flag field, where positions 0 to 9 carry
 * names and positions 10 to 15 have none. Each constructor fills the value from a different
 * source, then repeats the same two runtime calls and rebuilds the same position-to-name table, so
 * hex display and bit names work whichever constructor was used. Encode and Decode write or read
 * exactly 16 bits through the packed runtime buffers, with no length prefix, because the lower and
 * upper size bounds are equal.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

	public class LaneAttributes_Barrier :  Asn1BitString {

		/// <summary>
		/// Bit positions are counted from the leading bit of the field. They are static readonly
		/// rather than const, so callers in other assemblies read them at run time. For example,
		/// median (1) plus lowCurbs (8) go on the wire as 0100000010000000.
		/// </summary>
		public static readonly int median_RevocableLane = 0;
		public static readonly int median = 1;
		public static readonly int whiteLineHashing = 2;
		public static readonly int stripedLines = 3;
		public static readonly int doubleStripedLines = 4;
		public static readonly int trafficCones = 5;
		public static readonly int constructionBarrier = 6;
		public static readonly int trafficChannels = 7;
		public static readonly int lowCurbs = 8;
		public static readonly int highCurbs = 9;

		/// <summary>
		/// Runs once before the type is first used, so the two runtime calls happen even before any
		/// instance exists; every constructor below makes them again.
		/// </summary>
		static LaneAttributes_Barrier()
		{
      	    Asn1Type._SetKey2(_DSRCValues._rtkey);
      	    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Keeps the hyphenated ASN.1 spelling, which a C# identifier cannot hold, so the class
		/// name uses an underscore instead.
		/// </summary>
		public string AsnTypeName
		{
			get
			{
				return "LaneAttributes-Barrier";
			}
		}

		/// <summary>
		/// Two zero bytes give the 16 bits that the fixed-size Encode and Decode work with, so a
		/// new instance starts with every flag cleared.
		/// </summary>
		public   LaneAttributes_Barrier()  {
		    mValue = new byte[2];
			trimZeroBits = true;

			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			// The keys mirror the position constants above, so adding or moving a flag means
			// changing the constants and the table in all five constructors.
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "median_RevocableLane";
			mPositionsToNames[1] = "median";
			mPositionsToNames[2] = "whiteLineHashing";
			mPositionsToNames[3] = "stripedLines";
			mPositionsToNames[4] = "doubleStripedLines";
			mPositionsToNames[5] = "trafficCones";
			mPositionsToNames[6] = "constructionBarrier";
			mPositionsToNames[7] = "trafficChannels";
			mPositionsToNames[8] = "lowCurbs";
			mPositionsToNames[9] = "highCurbs";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Derives the bit count from the byte length, so 2 bytes give 16 bits; a null array throws
		/// here, before the chained constructor runs.
		/// </summary>
		public   LaneAttributes_Barrier(byte[] data)  : this (data.Length*8, data)  {
		}

		public   LaneAttributes_Barrier(Int32 numbits_, byte[] data) : base(numbits_, data) {

			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "median_RevocableLane";
			mPositionsToNames[1] = "median";
			mPositionsToNames[2] = "whiteLineHashing";
			mPositionsToNames[3] = "stripedLines";
			mPositionsToNames[4] = "doubleStripedLines";
			mPositionsToNames[5] = "trafficCones";
			mPositionsToNames[6] = "constructionBarrier";
			mPositionsToNames[7] = "trafficChannels";
			mPositionsToNames[8] = "lowCurbs";
			mPositionsToNames[9] = "highCurbs";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor


		public   LaneAttributes_Barrier(bool[] bitValues)  : base(bitValues) {
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);

			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "median_RevocableLane";
			mPositionsToNames[1] = "median";
			mPositionsToNames[2] = "whiteLineHashing";
			mPositionsToNames[3] = "stripedLines";
			mPositionsToNames[4] = "doubleStripedLines";
			mPositionsToNames[5] = "trafficCones";
			mPositionsToNames[6] = "constructionBarrier";
			mPositionsToNames[7] = "trafficChannels";
			mPositionsToNames[8] = "lowCurbs";
			mPositionsToNames[9] = "highCurbs";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Barrier(string value_)  : base(value_)
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "median_RevocableLane";
			mPositionsToNames[1] = "median";
			mPositionsToNames[2] = "whiteLineHashing";
			mPositionsToNames[3] = "stripedLines";
			mPositionsToNames[4] = "doubleStripedLines";
			mPositionsToNames[5] = "trafficCones";
			mPositionsToNames[6] = "constructionBarrier";
			mPositionsToNames[7] = "trafficChannels";
			mPositionsToNames[8] = "lowCurbs";
			mPositionsToNames[9] = "highCurbs";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		public   LaneAttributes_Barrier(System.Collections.BitArray bitArray)  : base(bitArray) 
		{
      		trimZeroBits = true;
      		Asn1Type._SetKey2(_DSRCValues._rtkey);
      		Asn1Type._SetLicLocation(_DSRCValues._licLocation);

      		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[0] = "median_RevocableLane";
			mPositionsToNames[1] = "median";
			mPositionsToNames[2] = "whiteLineHashing";
			mPositionsToNames[3] = "stripedLines";
			mPositionsToNames[4] = "doubleStripedLines";
			mPositionsToNames[5] = "trafficCones";
			mPositionsToNames[6] = "constructionBarrier";
			mPositionsToNames[7] = "trafficChannels";
			mPositionsToNames[8] = "lowCurbs";
			mPositionsToNames[9] = "highCurbs";
			mStringFormat = Asn1BitString.StringFormat.HEX;

		} // Constructor

		/// <summary>
		/// Uses the same 16/16 bounds as Encode; if the two bounds differed from each other, or
		/// from the other side's, every field read after this one in the buffer would be shifted.
		/// </summary>
		public  override void Decode(Asn1PerDecodeBuffer buffer)
		{
		    base.Decode(buffer, 16, 16);
		} // Decode

		public  override void Encode(Asn1PerEncodeBuffer buffer)
		{
		    base.Encode(buffer, 16, 16);
		} // Encode


	}  // End of class LaneAttributes_Barrier

}
