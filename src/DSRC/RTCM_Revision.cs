/*
 * Models an extensible enumeration with four root values, 0 to 3, each backed by one shared
 * instance built in the static constructor. Reading goes through DecodeEnumValue, which yields the
 * raw number, and then ValueOf, which maps it to the shared instance; the nested Decoder and its
 * DECODER instance chain these two steps. Encode reverses the mapping, and ToString and Print give
 * the value's name.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class RTCM_Revision : Asn1Enumerated {


		public const int _UNKNOWN = 0;
		public const int _RTCMREV2 = 1;
		public const int _RTCMREV3 = 2;
		public const int _RESERVED = 3;
    
		/// <summary>
		/// Stands for any number outside 0..3; ValueOf returns the instance holding this value for
		/// such input.
		/// </summary>
		public const int __UNDEFINED = -999;

    
		private static DSRC.RTCM_Revision _unknown;
		private static DSRC.RTCM_Revision _rtcmRev2;
		private static DSRC.RTCM_Revision _rtcmRev3;
		private static DSRC.RTCM_Revision _reserved;
	  
		private static DSRC.RTCM_Revision __undefined;

		static RTCM_Revision() {
			_unknown = new RTCM_Revision (_UNKNOWN);
			_rtcmRev2 = new RTCM_Revision (_RTCMREV2);
			_rtcmRev3 = new RTCM_Revision (_RTCMREV3);
			_reserved = new RTCM_Revision (_RESERVED);
			__undefined = new RTCM_Revision (__UNDEFINED);
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		/// <summary>
		/// Protected, so outside this class and its subclasses instances come only from the static
		/// accessors or ValueOf.
		/// </summary>
		protected RTCM_Revision (int value_) : base (value_) {}

		// Methods
		public static DSRC.RTCM_Revision unknown() { return _unknown; }
		public static DSRC.RTCM_Revision rtcmRev2() { return _rtcmRev2; }
		public static DSRC.RTCM_Revision rtcmRev3() { return _rtcmRev3; }
		public static DSRC.RTCM_Revision reserved() { return _reserved; }
    
		protected static DSRC.RTCM_Revision __undefined_() {
			return __undefined; }

		public static RTCM_Revision ValueOf(int _value) {

			switch (_value) {
			case _UNKNOWN:
				return unknown ();
			case _RTCMREV2:
				return rtcmRev2 ();
			case _RTCMREV3:
				return rtcmRev3 ();
			case _RESERVED:
				return reserved ();
			default:
				return __undefined_ ();
			}
		}

		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {

			int tmpValue;
			int result;
			// A set extension bit means the value lies outside the root list; it is read as a
			// small non-negative number and passed on as __UNDEFINED. Otherwise the root index takes
			// two bits, because four values are allowed.
			bool extbit = buffer.DecodeBit("extbit");
			if (extbit) {
				tmpValue = buffer.DecodeSmallNonNegWholeNumber ();
				result = __UNDEFINED;
			} else {
				tmpValue = (int)buffer.DecodeConsWholeNumber (4);
				switch (tmpValue) {
				case 0:
					result = _UNKNOWN;
					break;
				case 1:
					result = _RTCMREV2;
					break;
				case 2:
					result = _RTCMREV3;
					break;
				case 3:
					result = _RESERVED;
					break;
				default:
					throw new Asn1InvalidEnumException ((long)tmpValue);
				}
			}
			buffer.TypeCode = 10;
			return result;
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {

			int encodeValue;
			bool extbit = false;
			switch (mValue) {
			case _UNKNOWN:
				encodeValue = 0;
				break;
			case _RTCMREV2:
				encodeValue = 1;
				break;
			case _RTCMREV3:
				encodeValue = 2;
				break;
			case _RESERVED:
				encodeValue = 3;
				break;
			default:
				// Any value other than 0..3 is written in the extension form: the extension bit
				// set, then the number itself.
				encodeValue = mValue;
				extbit = true;
				break;
			}
			buffer.EncodeBit(extbit, "extbit");
			if (extbit) {
				buffer.EncodeSmallNonNegWholeNumber(encodeValue);
			} else {
				buffer.EncodeConsWholeNumber(encodeValue, 4);
			}
		}

		public class Decoder : Asn1PerDecoder {

			public Asn1Type Decode (Asn1PerDecodeBuffer buffer)
			{
				int intValue;
				intValue = DSRC.RTCM_Revision.DecodeEnumValue (buffer);
				return DSRC.RTCM_Revision.ValueOf (intValue);
			}
		} // class
    
		public static readonly Decoder DECODER = new Decoder ();

		public override string ToString() {

			// Values outside the root list, including the -999 instance, print as UNDEFINED.
			switch (mValue) {
			case _UNKNOWN:
				return "unknown";
			case _RTCMREV2:
				return "rtcmRev2";
			case _RTCMREV3:
				return "rtcmRev3";
			case _RESERVED:
				return "reserved";
			default:
				return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}

		public string AsnTypeName { get { return "RTCM-Revision"; } }

	} // class
}
