/*
 * Models an eight-valued enumeration of roll rate confidence levels, indexes 0 through 7, each
 * held as one shared static instance. ValueOf and ValueOfNoExc map an index to its instance.
 * DecodeEnumValue reads an index from a PER buffer, and Encode writes the current value back. The
 * nested Decoder chains the read and the lookup for callers that need a generic decoder object.
 * ToString and Print turn the value into its hyphenated identifier text.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

	public class RollRateConfidence : Asn1Enumerated {

		public const int _UNAVAILABLE = 0;
		public const int _DEGSEC_100_00 = 1;
		public const int _DEGSEC_010_00 = 2;
		public const int _DEGSEC_005_00 = 3;
		public const int _DEGSEC_001_00 = 4;
		public const int _DEGSEC_000_10 = 5;
		public const int _DEGSEC_000_05 = 6;
		public const int _DEGSEC_000_01 = 7;

		public class Decoder : Asn1PerDecoder {
			public Decoder () {}

			public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
				return ValueOf(DecodeEnumValue(buffer));
			}
		}

		/// <summary>
		/// One instance exists per level, and the constructor is protected, so every lookup returns
		/// these same objects and two ValueOf results for the same index are the same reference.
		/// </summary>
		private static RollRateConfidence _unavailable = new RollRateConfidence(0);
		private static RollRateConfidence _degSec_100_00 = new RollRateConfidence(1);
		private static RollRateConfidence _degSec_010_00 = new RollRateConfidence(2);
		private static RollRateConfidence _degSec_005_00 = new RollRateConfidence(3);
		private static RollRateConfidence _degSec_001_00 = new RollRateConfidence(4);
		private static RollRateConfidence _degSec_000_10 = new RollRateConfidence(5);
		private static RollRateConfidence _degSec_000_05 = new RollRateConfidence(6);
		private static RollRateConfidence _degSec_000_01 = new RollRateConfidence(7);

		public static readonly Decoder DECODER = new Decoder();

		static RollRateConfidence() {
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		protected RollRateConfidence (int value_) : base(value_) {}

		public static RollRateConfidence unavailable() {
			return _unavailable;
		}

		public static RollRateConfidence degSec_100_00() {
			return _degSec_100_00;
		}

		public static RollRateConfidence degSec_010_00() {
			return _degSec_010_00;
		}

		public static RollRateConfidence degSec_005_00() {
			return _degSec_005_00;
		}

		public static RollRateConfidence degSec_001_00() {
			return _degSec_001_00;
		}

		public static RollRateConfidence degSec_000_10() {
			return _degSec_000_10;
		}

		public static RollRateConfidence degSec_000_05() {
			return _degSec_000_05;
		}

		public static RollRateConfidence degSec_000_01() {
			return _degSec_000_01;
		}

		/// <summary>
		/// Throws Asn1InvalidEnumException for any index outside 0 to 7, for example 8 or -1, where
		/// ValueOfNoExc returns null instead.
		/// </summary>
		public static RollRateConfidence ValueOf (int _value) {
			RollRateConfidence enumVal = ValueOfNoExc(_value);
			if (enumVal == null) {
				throw new Asn1InvalidEnumException((long) _value);
			}
			return enumVal;
		}

		public static RollRateConfidence ValueOfNoExc (int _value) {
			switch (_value) {
			case 0:
				return unavailable();
			case 1:
				return degSec_100_00();
			case 2:
				return degSec_010_00();
			case 3:
				return degSec_005_00();
			case 4:
				return degSec_001_00();
			case 5:
				return degSec_000_10();
			case 6:
				return degSec_000_05();
			case 7:
				return degSec_000_01();
			default:
				return null;
			}
		}

		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
			int val;
			// The index is read as a constrained whole number over a range of eight values, so it
			// takes three bits with no extension bit in front.
			long uval = buffer.DecodeConsWholeNumber(8);
			switch ((int) uval) {
				case 0:
					val = 0;
					break;
				case 1:
					val = 1;
					break;
				case 2:
					val = 2;
					break;
				case 3:
					val = 3;
					break;
				case 4:
					val = 4;
					break;
				case 5:
					val = 5;
					break;
				case 6:
					val = 6;
					break;
				case 7:
					val = 7;
					break;
				default:
					throw new Asn1InvalidEnumException(uval);
			}
			buffer.TypeCode = (short) 10;
			return val;
		}

		public String AsnTypeName {
			get {
				return "RollRateConfidence";
			}
		}

		/// <summary>
		/// Writes the index over the same eight-value range that DecodeEnumValue reads, so a value
		/// written here decodes back to the same shared instance; an mValue outside 0 to 7 throws
		/// Asn1InvalidEnumException before anything is written.
		/// </summary>
		public override void Encode (Asn1PerEncodeBuffer buffer) {
			long uval;
			switch (mValue) {
				case 0:
					uval = 0L;
					break;
				case 1:
					uval = 1L;
					break;
				case 2:
					uval = 2L;
					break;
				case 3:
					uval = 3L;
					break;
				case 4:
					uval = 4L;
					break;
				case 5:
					uval = 5L;
					break;
				case 6:
					uval = 6L;
					break;
				case 7:
					uval = 7L;
					break;
				default:
					throw new Asn1InvalidEnumException((long) mValue);
			}
			buffer.EncodeConsWholeNumber(uval, 8);
		}

		/// <summary>
		/// Unknown values yield UNDEFINED instead of an exception, so ToString does not throw on an
		/// out-of-range mValue.
		/// </summary>
		public override String ToString() {
			switch (mValue) {
			case 0:  return "unavailable";
			case 1:  return "degSec-100-00";
			case 2:  return "degSec-010-00";
			case 3:  return "degSec-005-00";
			case 4:  return "degSec-001-00";
			case 5:  return "degSec-000-10";
			case 6:  return "degSec-000-05";
			case 7:  return "degSec-000-01";
			default: return "UNDEFINED";
			}
		}

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString());
		}

	} // end class RollRateConfidence

} // end namespace DSRC
