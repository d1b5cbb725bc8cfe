/*
 * Holds throttle precision as one of four enumerated values and provides shared instances, lookup
 * by number, packing and printing. ValueOf and ValueOfNoExc turn a number into one of four shared
 * instances. DecodeEnumValue reads an index 0..3 from the buffer, and the nested Decoder turns
 * that index into an instance. Encode maps the held value back to its index, and ToString gives
 * the text form.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;

namespace DSRC {
	/*
	 * ENUMERATED type reference (non-serializable class)
	 */
	public class ThrottleConfidence : Asn1Enumerated {

		static ThrottleConfidence() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		/// <summary>
		/// The enum numbers equal the wire indexes, so 0..3 map to themselves in both directions.
		/// </summary>
		public const int _UNAVAILABLE = 0;
		public const int _PREC10PERCENT = 1;
		public const int _PREC1PERCENT = 2;
		public const int _PREC0_5PERCENT = 3;

		/// <summary>
		/// These four shared instances are the only values that ValueOf and the accessor methods
		/// ever return.
		/// </summary>
		private static ThrottleConfidence _unavailable = new ThrottleConfidence(0);
		private static ThrottleConfidence _prec10percent = new ThrottleConfidence(1);
		private static ThrottleConfidence _prec1percent = new ThrottleConfidence(2);
		private static ThrottleConfidence _prec0_5percent = new ThrottleConfidence(3);

		public string AsnTypeName {
			get {
				return "ThrottleConfidence";
			}
		}

		/// <summary>
		/// Protected, so outside code gets values only through the accessors or ValueOf.
		/// </summary>
		protected ThrottleConfidence(int value_) : base (value_) {}

		public static ThrottleConfidence unavailable() { return _unavailable; }
		public static ThrottleConfidence prec10percent() { return _prec10percent; }
		public static ThrottleConfidence prec1percent() { return _prec1percent; }
		public static ThrottleConfidence prec0_5percent() { return _prec0_5percent; }

		/// <summary>
		/// Throws Asn1InvalidEnumException for any number outside 0..3, where ValueOfNoExc would
		/// return null.
		/// </summary>
		public static ThrottleConfidence ValueOf(int _value) {
			ThrottleConfidence val = ValueOfNoExc(_value);
			if (val == null) {
				throw new Asn1InvalidEnumException(_value);
			}
			return val;
		}

		public static ThrottleConfidence ValueOfNoExc(int _value) {
			switch (_value) {
				case _UNAVAILABLE : return unavailable();
				case _PREC10PERCENT : return prec10percent();
				case _PREC1PERCENT : return prec1percent();
				case _PREC0_5PERCENT : return prec0_5percent();
				default : return null;
			}
		}

		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
			short _tindex = 10;
			// Reads a constrained whole number in a range of 4 values, giving 0..3. Any other
			// result throws rather than producing an instance.
			int value_ = (int)buffer.DecodeConsWholeNumber(4);
			int result;
			switch (value_) {
				case 0 : result = _UNAVAILABLE; break;
				case 1 : result = _PREC10PERCENT; break;
				case 2 : result = _PREC1PERCENT; break;
				case 3 : result = _PREC0_5PERCENT; break;
				default:
					throw new Asn1InvalidEnumException(value_);
			}
			buffer.TypeCode = _tindex;
			return result;
		}

		public class Decoder : Asn1PerDecoder {
			public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
				return ValueOf(DecodeEnumValue(buffer));
			}
		}

		/// <summary>
		/// A shared decoder that returns the shared instance for the value read from the buffer.
		/// </summary>
		public static readonly Decoder DECODER = new Decoder();

		public override void Encode(Asn1PerEncodeBuffer buffer) {
			int value_;
			// Throws for any mValue outside the four constants before anything is written, so an
			// invalid value adds no bits to the buffer.
			switch (mValue) {
				case _UNAVAILABLE: value_ = 0; break;
				case _PREC10PERCENT: value_ = 1; break;
				case _PREC1PERCENT: value_ = 2; break;
				case _PREC0_5PERCENT: value_ = 3; break;
				default:
					throw new Asn1InvalidEnumException(mValue);
			}

			buffer.EncodeConsWholeNumber(value_, 4);
		}
		
		public override String ToString() {
			switch (mValue) {
				case _UNAVAILABLE : return "unavailable";
				case _PREC10PERCENT : return "prec10percent";
				case _PREC1PERCENT : return "prec1percent";
				// The text uses a hyphen, "prec0-5percent", where the constant name uses an
				// underscore. Any unknown value prints as "UNDEFINED".
				case _PREC0_5PERCENT : return "prec0-5percent";
			}
			return "UNDEFINED";
		}

		/* Print in ASN.1-like notation for debugging purposes */
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} /* End class ThrottleConfidence */
}
