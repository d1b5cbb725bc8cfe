/*
 * Maps a traffic-signal priority response status between an integer code, a shared instance, its
 * packed binary form and a printable name. Each of the eight codes 0 to 7 has one instance built
 * when the class loads, and ValueOf and the named accessors hand these out. The Decoder reads an
 * integer with DecodeEnumValue and turns it into an instance through ValueOf. Encode must write
 * the layout DecodeEnumValue reads: one extension bit, then either a root index over 8 values or
 * an extension number.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC{

	/// <summary>
	/// The constructor is protected, so callers get values only through the static accessors or
	/// ValueOf. As a result, every use of a given known code shares one object.
	/// </summary>
	public class PrioritizationResponseStatus:Asn1Enumerated
	{
		//
		// PrioritizationResponseStatus ::= ENUMERATED
		// {
		//     unknown          (0), 
		//     requested        (1), 
		//     processing       (2), 
		//     watchOtherTraffic(3), 
		//     granted          (4), 
		//     rejected         (5), 
		//     maxPresence      (6), 
		//     reserviceLocked  (7)}
		// 
		// 
		static PrioritizationResponseStatus()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		protected PrioritizationResponseStatus(int value_):base(value_){}

		public const int _UNKNOWN = 0;
		public const int _REQUESTED = 1;
		public const int _PROCESSING = 2;
		public const int _WATCHOTHERTRAFFIC = 3;
		public const int _GRANTED = 4;
		public const int _REJECTED = 5;
		public const int _MAXPRESENCE = 6;
		public const int _RESERVICELOCKED = 7;
		/// <summary>
		/// This is the value held by the single instance that ValueOf returns for any code outside
		/// 0 to 7.
		/// </summary>
		public const int __UNDEFINED = -999;
 
		static private PrioritizationResponseStatus _unknown = new PrioritizationResponseStatus(_UNKNOWN);
		static private PrioritizationResponseStatus _requested = new PrioritizationResponseStatus(_REQUESTED);
		static private PrioritizationResponseStatus _processing = new PrioritizationResponseStatus(_PROCESSING);
		static private PrioritizationResponseStatus _watchOtherTraffic = new PrioritizationResponseStatus(_WATCHOTHERTRAFFIC);
		static private PrioritizationResponseStatus _granted = new PrioritizationResponseStatus(_GRANTED);
		static private PrioritizationResponseStatus _rejected = new PrioritizationResponseStatus(_REJECTED);
		static private PrioritizationResponseStatus _maxPresence = new PrioritizationResponseStatus(_MAXPRESENCE);
		static private PrioritizationResponseStatus _reserviceLocked = new PrioritizationResponseStatus(_RESERVICELOCKED);
		static private PrioritizationResponseStatus __undefined = new PrioritizationResponseStatus(__UNDEFINED);

		/// <summary>
		/// One shared decoder that turns a packed buffer into one of the shared instances.
		/// </summary>
		public static readonly Decoder DECODER = new Decoder();

		public static PrioritizationResponseStatus unknown()
		{
			return _unknown;
		}

		public static PrioritizationResponseStatus requested()
		{
			return _requested;
		}

		public static PrioritizationResponseStatus processing()
		{
			return _processing;
		}

		public static PrioritizationResponseStatus watchOtherTraffic()
		{
			return _watchOtherTraffic;
		}

		public static PrioritizationResponseStatus granted()
		{
			return _granted;
		}

		public static PrioritizationResponseStatus rejected()
		{
			return _rejected;
		}

		public static PrioritizationResponseStatus maxPresence()
		{
			return _maxPresence;
		}

		public static PrioritizationResponseStatus reserviceLocked()
		{
			return _reserviceLocked;
		}

		protected static PrioritizationResponseStatus __undefined_()
		{
			return __undefined;
		}

		public string AsnTypeName
		{
		  get {
			  return "PrioritizationResponseStatus";
		  }
		}

		/// <summary>
		/// Returns the shared instance for a code, so two known codes compare equal by reference.
		/// Any other integer, for example 9 or -1, yields the one undefined instance, whose value
		/// is -999.
		/// </summary>
		public static PrioritizationResponseStatus ValueOf(int _value)
		{
		switch (_value) {
			case (int)0:
			    return unknown();

			case (int)1:
			    return requested();

			case (int)2:
			    return processing();

			case (int)3:
			    return watchOtherTraffic();

			case (int)4:
			    return granted();

			case (int)5:
			    return rejected();

			case (int)6:
			    return maxPresence();

			case (int)7:
			    return reserviceLocked();

			default:
			    return __undefined_();
			}
		}

		/// <summary>
		/// Reads the extension bit first. When the bit is set, a small non-negative whole number
		/// follows, matches none of the listed codes, and __UNDEFINED is returned. When the bit is
		/// clear, a constrained whole number over a range of 8 values is read and matched against 0
		/// to 7. Example: a clear bit followed by root index 4 returns 4 (granted).
		/// </summary>
		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
			int abs_value;
			int _return_value;

			if (buffer.DecodeBit("extbit")) {
				abs_value = buffer.DecodeSmallNonNegWholeNumber();
				_return_value = __UNDEFINED;
			}
			else {
				abs_value = (int)(buffer.DecodeConsWholeNumber(8));

				switch (abs_value) {
				case 0:
					_return_value = 0;
					break;

				case 1:
					_return_value = 1;
					break;

				case 2:
					_return_value = 2;
					break;

				case 3:
					_return_value = 3;
					break;

				case 4:
					_return_value = 4;
					break;

				case 5:
					_return_value = 5;
					break;

				case 6:
					_return_value = 6;
					break;

				case 7:
					_return_value = 7;
					break;

				default:
					// A root index that is not one of the listed codes throws here rather than
					// mapping to undefined.
					throw new Asn1InvalidEnumException(abs_value);
				}
			}
			buffer.TypeCode = (short)10; //ENUM;

			return (_return_value);
		}

		public class Decoder : Asn1PerDecoder{
		  public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		  {
			 // An extension number such as 9 becomes __UNDEFINED in DecodeEnumValue and takes the
			 // default in ValueOf. The result is the undefined instance, which prints as UNDEFINED.
			 return (ValueOf(DecodeEnumValue(buffer)));
		  }
		}

		/// <summary>
		/// Codes 0 to 7 go out as a clear extension bit plus a constrained number over 8 values.
		/// Any other stored value sets the bit and is written as a small non-negative whole number.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			 int _value;
			 bool ext_bit = false;

			switch (mValue) {
			case (int)0:
				_value = 0;
				break;

			case (int)1:
				_value = 1;
				break;

			case (int)2:
				_value = 2;
				break;

			case (int)3:
				_value = 3;
				break;

			case (int)4:
				_value = 4;
				break;

			case (int)5:
				_value = 5;
				break;

			case (int)6:
				_value = 6;
				break;

			case (int)7:
				_value = 7;
				break;

			default:
				_value = mValue;
				ext_bit = true;
				break;
			}
			// The bit must come before the value, because the decoder branches on it before
			// reading anything else.
			buffer.EncodeBit(ext_bit, "extbit");

			if (ext_bit) {
				buffer.EncodeSmallNonNegWholeNumber((int)_value);
			}
			else {
				buffer.EncodeConsWholeNumber((long)_value, 8);
			}
		}

		/// <summary>
		/// Gives the name for codes 0 to 7 and UNDEFINED for everything else, including extension
		/// values.
		/// </summary>
		public override string ToString()
		{
			switch (mValue) {
				case (int)0:
					return "unknown";

				case (int)1:
					return "requested";

				case (int)2:
					return "processing";

				case (int)3:
					return "watchOtherTraffic";

				case (int)4:
					return "granted";

				case (int)5:
					return "rejected";

				case (int)6:
					return "maxPresence";

				case (int)7:
					return "reserviceLocked";

			}
			return "UNDEFINED";
		}

		/// <summary>
		/// Writes a single line of the form name = label, indented to the given nesting level.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}

	}

}
