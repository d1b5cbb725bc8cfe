/*
 * Holds a fixed 16-bit flag set in which each bit marks one 22.5-degree sector of the circle. Bit
 * n covers n times 22.5 up to (n+1) times 22.5 degrees; for example, bit 4 covers 90.0 to 112.5
 * and bit 15 covers 337.5 to 360.0. Each bit is independent, so any mix of sectors can be flagged
 * at once. Every constructor fills the same bit-position-to-name table and selects the hexadecimal
 * string form. Decode and Encode fix the PER size at exactly 16 bits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;
#nullable enable

namespace DSRC {
	/// <summary>
	/// HeadingSlice ASN Type: BitString
	/// from000-0to022-5degrees (0)
	/// from022-5to045-0degrees (1)
	/// from045-0to067-5degrees (2)
	/// from067-5to090-0degrees (3)
	/// from090-0to112-5degrees (4)
	/// from112-5to135-0degrees (5)
	/// from135-0to157-5degrees (6)
	/// from157-5to180-0degrees (7)
	/// from180-0to202-5degrees (8)
	/// from202-5to225-0degrees (9)
	/// from225-0to247-5degrees (10)
	/// from247-5to270-0degrees (11)
	/// from270-0to292-5degrees (12)
	/// from292-5to315-0degrees (13)
	/// from315-0to337-5degrees (14)
	/// from337-5to360-0degrees (15)
	/// </summary>
	public class HeadingSlice : Asn1BitString {
		/// <summary>
		/// from000-0to022-5degrees
		/// </summary>
		public static readonly int from000_0to022_5degrees;
		/// <summary>
		/// from022-5to045-0degrees
		/// </summary>
		public static readonly int from022_5to045_0degrees;
		/// <summary>
		/// from045-0to067-5degrees
		/// </summary>
		public static readonly int from045_0to067_5degrees;
		/// <summary>
		/// from067-5to090-0degrees
		/// </summary>
		public static readonly int from067_5to090_0degrees;
		/// <summary>
		/// from090-0to112-5degrees
		/// </summary>
		public static readonly int from090_0to112_5degrees;
		/// <summary>
		/// from112-5to135-0degrees
		/// </summary>
		public static readonly int from112_5to135_0degrees;
		/// <summary>
		/// from135-0to157-5degrees
		/// </summary>
		public static readonly int from135_0to157_5degrees;
		/// <summary>
		/// from157-5to180-0degrees
		/// </summary>
		public static readonly int from157_5to180_0degrees;
		/// <summary>
		/// from180-0to202-5degrees
		/// </summary>
		public static readonly int from180_0to202_5degrees;
		/// <summary>
		/// from202-5to225-0degrees
		/// </summary>
		public static readonly int from202_5to225_0degrees;
		/// <summary>
		/// from225-0to247-5degrees
		/// </summary>
		public static readonly int from225_0to247_5degrees;
		/// <summary>
		/// from247-5to270-0degrees
		/// </summary>
		public static readonly int from247_5to270_0degrees;
		/// <summary>
		/// from270-0to292-5degrees
		/// </summary>
		public static readonly int from270_0to292_5degrees;
		/// <summary>
		/// from292-5to315-0degrees
		/// </summary>
		public static readonly int from292_5to315_0degrees;
		/// <summary>
		/// from315-0to337-5degrees
		/// </summary>
		public static readonly int from315_0to337_5degrees;
		/// <summary>
		/// from337-5to360-0degrees
		/// </summary>
		public static readonly int from337_5to360_0degrees;

		/// <summary>
		/// ASN.1 Type Name
		/// </summary>
		public string AsnTypeName {
			// Fixed name for this type, the same for every instance.
			get {
				return "HeadingSlice";
			}
		}

		/// <summary>
		/// Type class constructor to set licensing key.
		/// </summary>
		static HeadingSlice() {
			// Bit positions are assigned here rather than declared as constants. Each equals its
			// sector's index from 0 degrees, 0 to 15, and matches the key used for the same sector
			// in the name table that each constructor builds.
			from000_0to022_5degrees = 0;
			from022_5to045_0degrees = 1;
			from045_0to067_5degrees = 2;
			from067_5to090_0degrees = 3;
			from090_0to112_5degrees = 4;
			from112_5to135_0degrees = 5;
			from135_0to157_5degrees = 6;
			from157_5to180_0degrees = 7;
			from180_0to202_5degrees = 8;
			from202_5to225_0degrees = 9;
			from225_0to247_5degrees = 10;
			from247_5to270_0degrees = 11;
			from270_0to292_5degrees = 12;
			from292_5to315_0degrees = 13;
			from315_0to337_5degrees = 14;
			from337_5to360_0degrees = 15;
			// After the positions are assigned, the shared _DSRCValues settings are passed to the
			// runtime once, before any instance exists.
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Default constructor for HeadingSlice.
		/// Initializes an instance of HeadingSlice
		/// </summary>
		public HeadingSlice() {
			// Two bytes give exactly the 16 bits the type encodes, all clear, so a new value flags
			// no sector until bits are set; setting bits 0 and 15, for example, flags 0.0 to 22.5
			// and 337.5 to 360.0 degrees.
			mValue = new byte[2];
			// Trimming of zero bits is switched on here, as in the byte, bool and string
			// constructors.
			trimZeroBits = true;
			// The same _DSRCValues settings are passed again each time an instance is built, as
			// well as in the static constructor.
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			// Each instance gets its own table from bit position to sector name; the names use
			// underscores, so bit 12 maps to from270_0to292_5degrees.
			mPositionsToNames = new Dictionary <int, string> ();
			// Positions 0 through 15 are added in order. Dictionary.Add throws ArgumentException
			// on a repeated key, so each position may appear only once in this list.
			mPositionsToNames.Add(0, "from000_0to022_5degrees");	// from000_0to022_5degrees
			mPositionsToNames.Add(1, "from022_5to045_0degrees");	// from022_5to045_0degrees
			mPositionsToNames.Add(2, "from045_0to067_5degrees");	// from045_0to067_5degrees
			mPositionsToNames.Add(3, "from067_5to090_0degrees");	// from067_5to090_0degrees
			mPositionsToNames.Add(4, "from090_0to112_5degrees");	// from090_0to112_5degrees
			mPositionsToNames.Add(5, "from112_5to135_0degrees");	// from112_5to135_0degrees
			mPositionsToNames.Add(6, "from135_0to157_5degrees");	// from135_0to157_5degrees
			mPositionsToNames.Add(7, "from157_5to180_0degrees");	// from157_5to180_0degrees
			mPositionsToNames.Add(8, "from180_0to202_5degrees");	// from180_0to202_5degrees
			mPositionsToNames.Add(9, "from202_5to225_0degrees");	// from202_5to225_0degrees
			mPositionsToNames.Add(10, "from225_0to247_5degrees");	// from225_0to247_5degrees
			mPositionsToNames.Add(11, "from247_5to270_0degrees");	// from247_5to270_0degrees
			mPositionsToNames.Add(12, "from270_0to292_5degrees");	// from270_0to292_5degrees
			mPositionsToNames.Add(13, "from292_5to315_0degrees");	// from292_5to315_0degrees
			mPositionsToNames.Add(14, "from315_0to337_5degrees");	// from315_0to337_5degrees
			mPositionsToNames.Add(15, "from337_5to360_0degrees");	// from337_5to360_0degrees
			// Selects the hexadecimal member of the base StringFormat options as this value's
			// string form.
			mStringFormat = StringFormat.HEX;
		}

		/// <summary>
		/// Constructor for HeadingSlice.
		/// Initializes an instance of HeadingSlice with initial value
		/// </summary>
		/// <param name="data">
		/// byte[]
		/// </param>
		public HeadingSlice(byte[] data) : this(data.Length * 8, data) {
		}

		/// <summary>
		/// Constructor for HeadingSlice.
		/// Initializes an instance of HeadingSlice with initial value
		/// </summary>
		/// <param name="numbits_">
		/// int
		/// </param>
		/// <param name="data">
		/// byte[]
		/// </param>
		public HeadingSlice(int numbits_, byte[] data) : base(numbits_, data) {
			// Reached directly or through the byte[] constructor, which passes data.Length * 8 as
			// the bit count, so a 2-byte array gives 16 bits and a 3-byte array gives 24. A null
			// array fails on Length before the base constructor runs. The bit count is not checked
			// against 16 here.
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			// Same name table as the default constructor. The five instance constructors each
			// build it separately, so a change to a sector name must be made in all five.
			mPositionsToNames = new Dictionary <int, string> ();
			mPositionsToNames.Add(0, "from000_0to022_5degrees");	// from000_0to022_5degrees
			mPositionsToNames.Add(1, "from022_5to045_0degrees");	// from022_5to045_0degrees
			mPositionsToNames.Add(2, "from045_0to067_5degrees");	// from045_0to067_5degrees
			mPositionsToNames.Add(3, "from067_5to090_0degrees");	// from067_5to090_0degrees
			mPositionsToNames.Add(4, "from090_0to112_5degrees");	// from090_0to112_5degrees
			mPositionsToNames.Add(5, "from112_5to135_0degrees");	// from112_5to135_0degrees
			mPositionsToNames.Add(6, "from135_0to157_5degrees");	// from135_0to157_5degrees
			mPositionsToNames.Add(7, "from157_5to180_0degrees");	// from157_5to180_0degrees
			mPositionsToNames.Add(8, "from180_0to202_5degrees");	// from180_0to202_5degrees
			mPositionsToNames.Add(9, "from202_5to225_0degrees");	// from202_5to225_0degrees
			mPositionsToNames.Add(10, "from225_0to247_5degrees");	// from225_0to247_5degrees
			mPositionsToNames.Add(11, "from247_5to270_0degrees");	// from247_5to270_0degrees
			mPositionsToNames.Add(12, "from270_0to292_5degrees");	// from270_0to292_5degrees
			mPositionsToNames.Add(13, "from292_5to315_0degrees");	// from292_5to315_0degrees
			mPositionsToNames.Add(14, "from315_0to337_5degrees");	// from315_0to337_5degrees
			mPositionsToNames.Add(15, "from337_5to360_0degrees");	// from337_5to360_0degrees
			mStringFormat = StringFormat.HEX;
		}

		/// <summary>
		/// Constructor for HeadingSlice.
		/// Initializes an instance of HeadingSlice with initial value
		/// </summary>
		/// <param name="bitValues">
		/// boolean[]
		/// </param>
		public HeadingSlice(bool[] bitValues) : base(bitValues) {
			// Builds the value from one bool per bit through the base constructor, then applies
			// the same trimming flag, settings, name table and string format as the other
			// constructors.
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary <int, string> ();
			mPositionsToNames.Add(0, "from000_0to022_5degrees");	// from000_0to022_5degrees
			mPositionsToNames.Add(1, "from022_5to045_0degrees");	// from022_5to045_0degrees
			mPositionsToNames.Add(2, "from045_0to067_5degrees");	// from045_0to067_5degrees
			mPositionsToNames.Add(3, "from067_5to090_0degrees");	// from067_5to090_0degrees
			mPositionsToNames.Add(4, "from090_0to112_5degrees");	// from090_0to112_5degrees
			mPositionsToNames.Add(5, "from112_5to135_0degrees");	// from112_5to135_0degrees
			mPositionsToNames.Add(6, "from135_0to157_5degrees");	// from135_0to157_5degrees
			mPositionsToNames.Add(7, "from157_5to180_0degrees");	// from157_5to180_0degrees
			mPositionsToNames.Add(8, "from180_0to202_5degrees");	// from180_0to202_5degrees
			mPositionsToNames.Add(9, "from202_5to225_0degrees");	// from202_5to225_0degrees
			mPositionsToNames.Add(10, "from225_0to247_5degrees");	// from225_0to247_5degrees
			mPositionsToNames.Add(11, "from247_5to270_0degrees");	// from247_5to270_0degrees
			mPositionsToNames.Add(12, "from270_0to292_5degrees");	// from270_0to292_5degrees
			mPositionsToNames.Add(13, "from292_5to315_0degrees");	// from292_5to315_0degrees
			mPositionsToNames.Add(14, "from315_0to337_5degrees");	// from315_0to337_5degrees
			mPositionsToNames.Add(15, "from337_5to360_0degrees");	// from337_5to360_0degrees
			mStringFormat = StringFormat.HEX;
		}

		/// <summary>
		/// Constructor for HeadingSlice
		/// </summary>
		/// <param name="value">
		/// string
		/// </param>
		/// <exception cref="Asn1DecodingException">
		/// Syntax Error Encountered while Parsing String.
		/// </exception>
		public HeadingSlice(string value_) : base(value_) {
			// The text is parsed by the base constructor before this body runs, so a syntax error
			// throws Asn1DecodingException and the name table is never built for that instance.
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary <int, string> ();
			mPositionsToNames.Add(0, "from000_0to022_5degrees");	// from000_0to022_5degrees
			mPositionsToNames.Add(1, "from022_5to045_0degrees");	// from022_5to045_0degrees
			mPositionsToNames.Add(2, "from045_0to067_5degrees");	// from045_0to067_5degrees
			mPositionsToNames.Add(3, "from067_5to090_0degrees");	// from067_5to090_0degrees
			mPositionsToNames.Add(4, "from090_0to112_5degrees");	// from090_0to112_5degrees
			mPositionsToNames.Add(5, "from112_5to135_0degrees");	// from112_5to135_0degrees
			mPositionsToNames.Add(6, "from135_0to157_5degrees");	// from135_0to157_5degrees
			mPositionsToNames.Add(7, "from157_5to180_0degrees");	// from157_5to180_0degrees
			mPositionsToNames.Add(8, "from180_0to202_5degrees");	// from180_0to202_5degrees
			mPositionsToNames.Add(9, "from202_5to225_0degrees");	// from202_5to225_0degrees
			mPositionsToNames.Add(10, "from225_0to247_5degrees");	// from225_0to247_5degrees
			mPositionsToNames.Add(11, "from247_5to270_0degrees");	// from247_5to270_0degrees
			mPositionsToNames.Add(12, "from270_0to292_5degrees");	// from270_0to292_5degrees
			mPositionsToNames.Add(13, "from292_5to315_0degrees");	// from292_5to315_0degrees
			mPositionsToNames.Add(14, "from315_0to337_5degrees");	// from315_0to337_5degrees
			mPositionsToNames.Add(15, "from337_5to360_0degrees");	// from337_5to360_0degrees
			mStringFormat = StringFormat.HEX;
		}

		/// <summary>
		/// Constructor for HeadingSlice.
		/// Initializes an instance of HeadingSlice with initial value from BitArray
		/// </summary>
		/// <param name="bitArray">
		/// BitArray
		/// </param>
		public HeadingSlice(BitArray bitArray) : base(bitArray) {
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new Dictionary <int, string> ();
			mPositionsToNames.Add(0, "from000_0to022_5degrees");	// from000_0to022_5degrees
			mPositionsToNames.Add(1, "from022_5to045_0degrees");	// from022_5to045_0degrees
			mPositionsToNames.Add(2, "from045_0to067_5degrees");	// from045_0to067_5degrees
			mPositionsToNames.Add(3, "from067_5to090_0degrees");	// from067_5to090_0degrees
			mPositionsToNames.Add(4, "from090_0to112_5degrees");	// from090_0to112_5degrees
			mPositionsToNames.Add(5, "from112_5to135_0degrees");	// from112_5to135_0degrees
			mPositionsToNames.Add(6, "from135_0to157_5degrees");	// from135_0to157_5degrees
			mPositionsToNames.Add(7, "from157_5to180_0degrees");	// from157_5to180_0degrees
			mPositionsToNames.Add(8, "from180_0to202_5degrees");	// from180_0to202_5degrees
			mPositionsToNames.Add(9, "from202_5to225_0degrees");	// from202_5to225_0degrees
			mPositionsToNames.Add(10, "from225_0to247_5degrees");	// from225_0to247_5degrees
			mPositionsToNames.Add(11, "from247_5to270_0degrees");	// from247_5to270_0degrees
			mPositionsToNames.Add(12, "from270_0to292_5degrees");	// from270_0to292_5degrees
			mPositionsToNames.Add(13, "from292_5to315_0degrees");	// from292_5to315_0degrees
			mPositionsToNames.Add(14, "from315_0to337_5degrees");	// from315_0to337_5degrees
			mPositionsToNames.Add(15, "from337_5to360_0degrees");	// from337_5to360_0degrees
			mStringFormat = StringFormat.HEX;
		}

		/// <summary>
		/// Perform PER decoding for HeadingSlice
		/// </summary>
		/// <param name="Asn1PerDecodeBuffer"></param> 
		public override void Decode (Asn1PerDecodeBuffer buffer) {
			// The lower and upper size bounds are both 16, a fixed size, so PER reads no length
			// before the bits; a value always arrives as exactly 16 bits, with bit 0 (sector 0.0
			// to 22.5) first.
			base.Decode(buffer, 16, 16);
		}

		/// <summary>
		/// Perform PER encoding for HeadingSlice
		/// </summary>
		/// <param name="Asn1PerEncodeBuffer"></param> 
		public override void Encode (Asn1PerEncodeBuffer buffer) {
			// Uses the same fixed 16-bit bounds as Decode, so whatever Encode writes can be read
			// back by Decode without any length field.
			base.Encode(buffer, 16, 16);
		}

	} // end class HeadingSlice

} // end namespace DSRC
