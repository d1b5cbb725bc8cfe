/*
 * Holds five named flag bits describing a road user, unavailable through slowMoving at positions 0
 * to 4, as a bit string. Every constructor fills the same position-to-name map and positional
 * string format, so printing names the set bits however the value was built. Encode and Decode
 * wrap the base bit-string coding in a leading extension bit: exactly five bits use the fixed-size
 * form, and any other length uses the base's general form.
 */
namespace DSRC
{
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;



public class UserSizeAndBehaviour :  Asn1BitString
{
	/// <summary>
	/// These are bit positions, not masks: slowMoving is bit 4, matching key 4 in the name map.
	/// </summary>
	public static readonly int unavailable = (int)0;
	public static readonly int smallStature = (int)1;
	public static readonly int largeStature = (int)2;
	public static readonly int erraticMoving = (int)3;
	public static readonly int slowMoving = (int)4;

	public string AsnTypeName { get { return "UserSizeAndBehaviour"; } }

	static UserSizeAndBehaviour ()
	{
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
	}

	public UserSizeAndBehaviour () : base ()
	{
		// One byte of storage gives room for all five defined bits.
		mValue = new byte[1];
		trimZeroBits = true;
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
		mPositionsToNames = new Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "smallStature";
		mPositionsToNames[2] = "largeStature";
		mPositionsToNames[3] = "erraticMoving";
		mPositionsToNames[4] = "slowMoving";
		mStringFormat = StringFormat.POSITIONAL_NOTATION;
	}

	/// <summary>
	/// The bit count is the whole array length in bits, so a one-byte array gives 8 bits, not 5,
	/// and Encode then takes the extended path.
	/// </summary>
	public UserSizeAndBehaviour (byte[] data) : this (data.Length*8, data)
	{
	}

	public UserSizeAndBehaviour (int numbits_, byte[] data) : base (numbits_, data)
	{
	  trimZeroBits = true;
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
		mPositionsToNames = new Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "smallStature";
		mPositionsToNames[2] = "largeStature";
		mPositionsToNames[3] = "erraticMoving";
		mPositionsToNames[4] = "slowMoving";
	  mStringFormat = StringFormat.POSITIONAL_NOTATION;
	}

	public UserSizeAndBehaviour (bool[] bitValues) : base (bitValues)
	{
		trimZeroBits = true;
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
		mPositionsToNames = new Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "smallStature";
		mPositionsToNames[2] = "largeStature";
		mPositionsToNames[3] = "erraticMoving";
		mPositionsToNames[4] = "slowMoving";
	  mStringFormat = StringFormat.POSITIONAL_NOTATION;
	}

	public UserSizeAndBehaviour (String value_) : base (value_)
	{
		trimZeroBits = true;
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
		mPositionsToNames = new Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "smallStature";
		mPositionsToNames[2] = "largeStature";
		mPositionsToNames[3] = "erraticMoving";
		mPositionsToNames[4] = "slowMoving";
	  mStringFormat = StringFormat.POSITIONAL_NOTATION;
	}

	public UserSizeAndBehaviour (System.Collections.BitArray bitArray) : base (bitArray)
	{
		trimZeroBits = true;
		_SetKey2 (_DSRCValues._rtkey);
		_SetLicLocation (_DSRCValues._licLocation);
		mPositionsToNames = new Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "smallStature";
		mPositionsToNames[2] = "largeStature";
		mPositionsToNames[3] = "erraticMoving";
		mPositionsToNames[4] = "slowMoving";
	  mStringFormat = StringFormat.POSITIONAL_NOTATION;
	}

	/// <summary>
	/// This must mirror Encode. The first bit says whether the length left the five-bit root. When
	/// it is clear, exactly five bits follow with no length field, so 5 is passed as both bounds.
	/// When it is set, the base reads its own length.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    bool ext = buffer.DecodeBit("extbit");
	    if (!ext) base.Decode(buffer, 5, 5);
	    else base.Decode(buffer);
	  }

	/// <summary>
	/// A 5-bit value writes a 0 bit and then the five bits. A 3-bit or 8-bit value writes a 1 bit
	/// and then the base coding with its length, so numbits must be right before encoding.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    bool ext = (numbits != 5) ? true : false;
	    buffer.EncodeBit(ext, "extbit");
	    if (ext) base.Encode(buffer);
	    else base.Encode(buffer, 5, 5);
	  }

}
} // End of namespace
