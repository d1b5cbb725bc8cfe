/*
 * Models an eight-level accuracy scale as a closed enumeration. The static constructor builds one
 * shared instance per code, and ValueOf and the Decoder map decoded numbers back to those
 * instances. Encode writes the code as a PER constrained number, and ToString and Print give its
 * text name. There is no extension bit, so any code outside 0 to 7 is rejected on both reading and
 * writing.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
#nullable enable

namespace DSRC {
	/// <summary>
	/// HeadingConfidence ASN Type: Enumerated
	/// </summary>
	public class HeadingConfidence : Asn1Enumerated {
		/// <summary>
		/// Codes run densely from 0 to 7. Encode, DecodeEnumValue, ValueOfNoExc and ToString each
		/// switch on this same set, so adding a code means changing all four.
		/// </summary>
		public const int _UNAVAILABLE = 0;
		public const int _PREC10DEG = 1;
		public const int _PREC05DEG = 2;
		public const int _PREC01DEG = 3;
		public const int _PREC0_1DEG = 4;
		public const int _PREC0_05DEG = 5;
		public const int _PREC0_01DEG = 6;
		public const int _PREC0_0125DEG = 7;

		/// <summary>
		/// One shared instance per code, created once in the static constructor; callers get these
		/// same references back rather than new objects.
		/// </summary>
		private static HeadingConfidence _unavailable;
		private static HeadingConfidence _prec10deg;
		private static HeadingConfidence _prec05deg;
		private static HeadingConfidence _prec01deg;
		private static HeadingConfidence _prec0_1deg;
		private static HeadingConfidence _prec0_05deg;
		private static HeadingConfidence _prec0_01deg;
		private static HeadingConfidence _prec0_0125deg;
		/// <summary>
		/// Shared decoder that turns PER input straight into one of the shared instances.
		/// </summary>
		public static readonly Decoder DECODER = new Decoder ();

		/// <summary>
		/// ASN.1 Type Name
		/// </summary>
		public string AsnTypeName {
			get {
				return "HeadingConfidence";
			}
		}

		/// <summary>
		/// Type class constructor to set licensing key.
		/// </summary>
		static HeadingConfidence() {
			// Instances are built before the runtime settings are passed on. Because the
			// constructor is protected, these eight objects are the only ones this class itself
			// creates.
			_unavailable = new HeadingConfidence (_UNAVAILABLE);
			_prec10deg = new HeadingConfidence (_PREC10DEG);
			_prec05deg = new HeadingConfidence (_PREC05DEG);
			_prec01deg = new HeadingConfidence (_PREC01DEG);
			_prec0_1deg = new HeadingConfidence (_PREC0_1DEG);
			_prec0_05deg = new HeadingConfidence (_PREC0_05DEG);
			_prec0_01deg = new HeadingConfidence (_PREC0_01DEG);
			_prec0_0125deg = new HeadingConfidence (_PREC0_0125DEG);
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Constructor for HeadingConfidence
		/// </summary>
		/// <param name="value">
		/// int
		/// </param>
		protected HeadingConfidence (int value_) : base (value_) {
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence unavailable () {
			return _unavailable;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec10deg () {
			return _prec10deg;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec05deg () {
			return _prec05deg;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec01deg () {
			return _prec01deg;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec0_1deg () {
			return _prec0_1deg;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec0_05deg () {
			return _prec0_05deg;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec0_01deg () {
			return _prec0_01deg;
		}

		/// <summary>
		/// Constructor for HeadingConfidence enumerated item
		/// </summary>
		public static HeadingConfidence prec0_0125deg () {
			return _prec0_0125deg;
		}

		/// <summary>
		/// Returns the type instance for the specified value
		/// </summary>
		/// <param name="value">
		/// int
		/// </param>
		/// <return>
		/// HeadingConfidence
		/// </return>
		/// <exception cref="Asn1InvalidEnumException">
		/// Invalid enum value specified.
		/// </exception>
		public static HeadingConfidence ValueOf (int _value) {
			// Delegates the lookup and turns a null result for an unknown code into
			// Asn1InvalidEnumException, so callers get either a shared instance or an exception;
			// for example 9 throws, while 4 returns the prec0_1deg instance.
			HeadingConfidence _temp = ValueOfNoExc(_value);
			// A null here can only mean the code was outside 0 to 7.
			if (_temp == null) {
				throw new Asn1InvalidEnumException(_value);
			}
			return _temp;
		}

		/// <summary>
		/// Returns the type instance for the specified value
		/// </summary>
		/// <param name="value">
		/// int
		/// </param>
		/// <return>
		/// HeadingConfidence
		/// </return>
		public static HeadingConfidence ValueOfNoExc (int _value) {
			switch (_value) {
				case _UNAVAILABLE:
					return unavailable();
				case _PREC10DEG:
					return prec10deg();
				case _PREC05DEG:
					return prec05deg();
				case _PREC01DEG:
					return prec01deg();
				case _PREC0_1DEG:
					return prec0_1deg();
				case _PREC0_05DEG:
					return prec0_05deg();
				case _PREC0_01DEG:
					return prec0_01deg();
				case _PREC0_0125DEG:
					return prec0_0125deg();
			}
			// Any code not listed, such as -1 or 8, falls through to null instead of throwing.
			return null;
		}

		/// <summary>
		/// DecodeEnumValue
		/// </summary>
		/// <param name="buffer">
		/// Asn1PerDecodeBuffer
		/// </param>
		/// <return>
		/// int
		/// </return>
		/// <exception cref="Asn1InvalidEnumException">
		/// Invalid enum value encountered.
		/// </exception>
		/// <exception cref="Asn1ValueOutOfRangeException">
		/// Encoded value falls outside of value range for type.
		/// </exception>
		/// <exception cref="Asn1BufferOverflowException">
		/// Reached end of decoding buffer prematurely.
		/// </exception>
		/// <exception cref="AsnInvalidChoiceOptionException">
		/// Invalid option specified in choice type.
		/// </exception>
		/// <exception cref="AsnInvalidTagException">
		/// Invalid tag detected when decoding.
		/// </exception>
		/// <exception cref="AsnMissingRequiredElementException">
		/// Required element missing from decoded message buffer.
		/// </exception>
		public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) {
			// Reads a constrained whole number over 8 values, 0 to 7, which PER holds in 3 bits;
			// the default case below still rejects anything else.
			int _value = (int)buffer.DecodeConsWholeNumber (8);
			int __case;
			switch (_value) {
				case _UNAVAILABLE:
					__case = _UNAVAILABLE;
					break;

				case _PREC10DEG:
					__case = _PREC10DEG;
					break;

				case _PREC05DEG:
					__case = _PREC05DEG;
					break;

				case _PREC01DEG:
					__case = _PREC01DEG;
					break;

				case _PREC0_1DEG:
					__case = _PREC0_1DEG;
					break;

				case _PREC0_05DEG:
					__case = _PREC0_05DEG;
					break;

				case _PREC0_01DEG:
					__case = _PREC0_01DEG;
					break;

				case _PREC0_0125DEG:
					__case = _PREC0_0125DEG;
					break;

				default:
					// Reached for any decoded number the switch does not list; the exception
					// carries that number.
					throw new Asn1InvalidEnumException(_value);
			}
			// TypeCode is set only after a code has passed the switch, since the invalid case has
			// already thrown.
			buffer.TypeCode = 10;
			return __case;
		}

		/// <summary>
		/// Method to perform PER encoding HeadingConfidence
		/// </summary>
		/// <param name="buffer">
		/// Asn1PerEncodeBuffer
		/// </param>
		/// <exception cref="Asn1ValueOutOfRangeException">
		/// Encoded value falls outside of value range for type.
		/// </exception>
		/// <exception cref="Asn1BufferOverflowException">
		/// Exceeded maximum size of encoding buffer.
		/// </exception>
		public override void Encode (Asn1PerEncodeBuffer buffer) {
			int __val;
			// The stored code is copied into __val only if it is one of the eight known codes, so
			// an out-of-set value throws before any bits are written to the buffer.
			switch (mValue) {
				case _UNAVAILABLE:
					__val = _UNAVAILABLE;
					break;

				case _PREC10DEG:
					__val = _PREC10DEG;
					break;

				case _PREC05DEG:
					__val = _PREC05DEG;
					break;

				case _PREC01DEG:
					__val = _PREC01DEG;
					break;

				case _PREC0_1DEG:
					__val = _PREC0_1DEG;
					break;

				case _PREC0_05DEG:
					__val = _PREC0_05DEG;
					break;

				case _PREC0_01DEG:
					__val = _PREC0_01DEG;
					break;

				case _PREC0_0125DEG:
					__val = _PREC0_0125DEG;
					break;

				default:
					throw new Asn1InvalidEnumException((long)mValue);
			}
			// Writes the same 8-value constrained form that DecodeEnumValue reads, so prec05deg
			// (2) goes out as the 3 bits 010.
			buffer.EncodeConsWholeNumber (__val, 8);
		}

		/// <summary>
		/// Returns string value for HeadingConfidence.
		/// </summary>
		/// <return>
		/// VisibleString
		/// </return>
		public override string ToString () {
			// Text names use hyphens where the constant names use underscores; for example,
			// _PREC0_05DEG prints as prec0-05deg.
			switch (mValue) {
				case _UNAVAILABLE:
					return "unavailable";

				case _PREC10DEG:
					return "prec10deg";

				case _PREC05DEG:
					return "prec05deg";

				case _PREC01DEG:
					return "prec01deg";

				case _PREC0_1DEG:
					return "prec0-1deg";

				case _PREC0_05DEG:
					return "prec0-05deg";

				case _PREC0_01DEG:
					return "prec0-01deg";

				case _PREC0_0125DEG:
					return "prec0-0125deg";
			}
			// Codes outside the known set give this text rather than an exception.
			return "UNDEFINED";
		}

		/// <summary>
		/// Prints Value
		/// </summary>
		/// <param name="TextWriter">
		/// text output stream
		/// </param>
		/// <param name="_varName">
		/// Variable Name
		/// </param>
		/// <param name="_level">
		/// indentation level
		/// </param>
		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			// Writes a single line such as "confidence = prec01deg" at the given indent level.
			_out.WriteLine (_varName + " = " + ToString ());
		} // end Print method

		/// <summary>
		/// Class to perform PER decoding HeadingConfidence
		/// </summary>
		public class Decoder : Asn1PerDecoder {
			public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
				// Chains the two steps: DecodeEnumValue checks and returns the code, and ValueOf
				// maps it to the shared instance, so a decoded value is never a new object.
				return HeadingConfidence.ValueOf(HeadingConfidence.DecodeEnumValue(buffer));
			}
		} // end class Decoder

	} // end class HeadingConfidence

} // end namespace DSRC
