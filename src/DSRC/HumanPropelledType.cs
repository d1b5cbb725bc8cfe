/*
 * Models a kind of road user moving under their own power as an extensible enumeration. The six
 * root codes, 0 to 5, are written after a clear extension bit as a PER constrained number; any
 * other code is written after a set bit as a small non-negative number. Decoding returns the root
 * code, or __UNDEFINED for an extension, and ValueOf maps it to a shared instance, sending every
 * unknown code to a single shared undefined instance. ToString and Print give the text name.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
#nullable enable

namespace DSRC {
	/// <summary>
	/// HumanPropelledType ASN Type: Enumerated
	/// </summary>
	public class HumanPropelledType : Asn1Enumerated {
		/// <summary>
		/// Root codes run densely from 0 to 5, the same set that ValueOf, DecodeEnumValue, Encode
		/// and ToString switch on.
		/// </summary>
		public const int _UNAVAILABLE = 0;
		public const int _OTHERTYPES = 1;
		public const int _ONFOOT = 2;
		public const int _SKATEBOARD = 3;
		public const int _PUSHORKICKSCOOTER = 4;
		public const int _WHEELCHAIR = 5;
		/// <summary>
		/// Marks the shared instance that ValueOf hands back for codes it does not know; it is not
		/// one of the root codes and has no text name of its own.
		/// </summary>
		public const int __UNDEFINED = -999;

		/// <summary>
		/// One shared instance per root code, plus one for __UNDEFINED, all created in the static
		/// constructor.
		/// </summary>
		private static HumanPropelledType _unavailable;
		private static HumanPropelledType _otherTypes;
		private static HumanPropelledType _onFoot;
		private static HumanPropelledType _skateboard;
		private static HumanPropelledType _pushOrKickScooter;
		private static HumanPropelledType _wheelchair;
		private static HumanPropelledType __undefined;
		public static readonly Decoder DECODER = new Decoder ();

		/// <summary>
		/// ASN.1 Type Name
		/// </summary>
		public string AsnTypeName {
			get {
				return "HumanPropelledType";
			}
		}

		/// <summary>
		/// Type class constructor to set licensing key.
		/// </summary>
		static HumanPropelledType() {
			_unavailable = new HumanPropelledType (_UNAVAILABLE);
			_otherTypes = new HumanPropelledType (_OTHERTYPES);
			_onFoot = new HumanPropelledType (_ONFOOT);
			_skateboard = new HumanPropelledType (_SKATEBOARD);
			_pushOrKickScooter = new HumanPropelledType (_PUSHORKICKSCOOTER);
			_wheelchair = new HumanPropelledType (_WHEELCHAIR);
			// The undefined instance is built with -999 like the others, so ValueOf can return it
			// without allocating.
			__undefined = new HumanPropelledType (__UNDEFINED);
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Constructor for HumanPropelledType
		/// </summary>
		/// <param name="value">
		/// int
		/// </param>
		protected HumanPropelledType (int value_) : base (value_) {
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		public static HumanPropelledType unavailable () {
			return _unavailable;
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		public static HumanPropelledType otherTypes () {
			return _otherTypes;
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		public static HumanPropelledType onFoot () {
			return _onFoot;
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		public static HumanPropelledType skateboard () {
			return _skateboard;
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		public static HumanPropelledType pushOrKickScooter () {
			return _pushOrKickScooter;
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		public static HumanPropelledType wheelchair () {
			return _wheelchair;
		}

		/// <summary>
		/// Constructor for HumanPropelledType enumerated item
		/// </summary>
		protected static HumanPropelledType __undefined_ () {
			// Protected, so only this class and its subclasses reach the undefined instance
			// directly; outside code gets it only through ValueOf.
			return __undefined;
		}

		/// <summary>
		/// Returns the type instance for the specified value
		/// </summary>
		/// <param name="value">
		/// int
		/// </param>
		/// <return>
		/// HumanPropelledType
		/// </return>
		public static HumanPropelledType ValueOf (int _value) {
			// Never throws. Any code outside 0 to 5, such as 7 or the __UNDEFINED that
			// DecodeEnumValue returns for an extension, gives the shared undefined instance; the
			// extension number itself is already dropped by DecodeEnumValue.
			switch (_value) {
				case _UNAVAILABLE:
					return unavailable();
				case _OTHERTYPES:
					return otherTypes();
				case _ONFOOT:
					return onFoot();
				case _SKATEBOARD:
					return skateboard();
				case _PUSHORKICKSCOOTER:
					return pushOrKickScooter();
				case _WHEELCHAIR:
					return wheelchair();
			}
			return __undefined_();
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
			// The leading bit says whether the code comes from the root set; it is read before the
			// code because the code's form depends on it.
			bool extbit = buffer.DecodeBit("extbit");
			int _value;
			int __case;
			if (extbit) {
				// With the bit set, the number read names no root code, so __UNDEFINED is returned
				// instead.
				_value = buffer.DecodeSmallNonNegWholeNumber();
				__case = __UNDEFINED;
			} else {
				// Root codes are read as a constrained number over 6 values, 0 to 5, which PER
				// holds in 3 bits; a 6 or 7 in those bits reaches the default case and throws.
				_value = (int)buffer.DecodeConsWholeNumber (6);
				switch (_value) {
					case _UNAVAILABLE:
						__case = _UNAVAILABLE;
						break;

					case _OTHERTYPES:
						__case = _OTHERTYPES;
						break;

					case _ONFOOT:
						__case = _ONFOOT;
						break;

					case _SKATEBOARD:
						__case = _SKATEBOARD;
						break;

					case _PUSHORKICKSCOOTER:
						__case = _PUSHORKICKSCOOTER;
						break;

					case _WHEELCHAIR:
						__case = _WHEELCHAIR;
						break;

					default:
						throw new Asn1InvalidEnumException(_value);
				}
			}
			// Set on both paths once a code has been accepted.
			buffer.TypeCode = 10;
			return __case;
		}

		/// <summary>
		/// Method to perform PER encoding HumanPropelledType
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
			bool ext = false;
			// Known codes keep ext false. Any other stored value, including -999 from the
			// undefined instance, takes the extension path with its value unchanged.
			switch (mValue) {
				case _UNAVAILABLE:
					__val = _UNAVAILABLE;
					break;

				case _OTHERTYPES:
					__val = _OTHERTYPES;
					break;

				case _ONFOOT:
					__val = _ONFOOT;
					break;

				case _SKATEBOARD:
					__val = _SKATEBOARD;
					break;

				case _PUSHORKICKSCOOTER:
					__val = _PUSHORKICKSCOOTER;
					break;

				case _WHEELCHAIR:
					__val = _WHEELCHAIR;
					break;

				default: {
					__val = mValue;
					ext = true;
					break;
				}
			}
			// The bit goes first so that a reader knows which form follows; for example, onFoot
			// (2) writes a clear bit and then 2 over 6 values, 4 bits in all.
			buffer.EncodeBit(ext, "extbit");
			if (ext) {
				buffer.EncodeSmallNonNegWholeNumber (__val);
			} else {
				buffer.EncodeConsWholeNumber (__val, 6);
			}
		}

		/// <summary>
		/// Returns string value for HumanPropelledType.
		/// </summary>
		/// <return>
		/// VisibleString
		/// </return>
		public override string ToString () {
			// Text names are in camel case, unlike the upper-case constant names.
			switch (mValue) {
				case _UNAVAILABLE:
					return "unavailable";

				case _OTHERTYPES:
					return "otherTypes";

				case _ONFOOT:
					return "onFoot";

				case _SKATEBOARD:
					return "skateboard";

				case _PUSHORKICKSCOOTER:
					return "pushOrKickScooter";

				case _WHEELCHAIR:
					return "wheelchair";
			}
			// Both the undefined instance and any extension code print as UNDEFINED.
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
			_out.WriteLine (_varName + " = " + ToString ());
		} // end Print method

		/// <summary>
		/// Class to perform PER decoding HumanPropelledType
		/// </summary>
		public class Decoder : Asn1PerDecoder {
			public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
				// Chains DecodeEnumValue and ValueOf, so the decoder yields a shared instance,
				// with every extension code collapsed into the undefined one.
				return HumanPropelledType.ValueOf(HumanPropelledType.DecodeEnumValue(buffer));
			}
		} // end class Decoder

	} // end class HumanPropelledType

} // end namespace DSRC
