/*
 * Maps the sixteen validity ranges of a reported value, from instant use only through fixed
 * distances to forever, onto the integers 0 to 15, and holds one shared instance per value. The
 * static constructor builds every instance and the decoder once, so the factory methods and
 * ValueOf always hand out those same objects, and decoded values can be compared by reference.
 * Decoding reads the number through DecodeEnumValue and turns it into an instance with ValueOf.
 * Encode writes mValue back over the same range, and ToString and Print give its symbolic label.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
 	public class Extent : Asn1Enumerated {
		/// <summary>
		/// Each constant is the number written to the packed stream, so all of them must stay
		/// within 0 to 15 to fit the 16-value range used by Encode and DecodeEnumValue.
		/// </summary>
		public const int
	  	_USEINSTANTLYONLY = 0,
	  	_USEFOR3METERS = 1,
	  	_USEFOR10METERS = 2,
	  	_USEFOR50METERS = 3,
	  	_USEFOR100METERS = 4,
	  	_USEFOR500METERS = 5,
	  	_USEFOR1000METERS = 6,
	  	_USEFOR5000METERS = 7,
	  	_USEFOR10000METERS = 8,
	  	_USEFOR50000METERS = 9,
	  	_USEFOR100000METERS = 10,
	  	_USEFOR500000METERS = 11,
	  	_USEFOR1000000METERS = 12,
	  	_USEFOR5000000METERS = 13,
	  	_USEFOR10000000METERS = 14,
	  	_FOREVER = 15;

		/// <summary>
		/// Shared instances, one per constant, filled by the static constructor and returned by the
		/// factory methods below.
		/// </summary>
		private static Extent _useInstantlyOnly;
		private static Extent _useFor3meters;
		private static Extent _useFor10meters;
		private static Extent _useFor50meters;
		private static Extent _useFor100meters;
		private static Extent _useFor500meters;
		private static Extent _useFor1000meters;
		private static Extent _useFor5000meters;
		private static Extent _useFor10000meters;
		private static Extent _useFor50000meters;
		private static Extent _useFor100000meters;
		private static Extent _useFor500000meters;
		private static Extent _useFor1000000meters;
		private static Extent _useFor5000000meters;
		private static Extent _useFor10000000meters;
		private static Extent _forever;

		public string AsnTypeName
		{
			get { return "Extent"; }
		}

		/// <summary>
		/// Runs once before the type is first used; the instances exist before DECODER is created,
		/// and no other code shown here assigns these fields.
		/// </summary>
		static Extent() 
		{
			_useInstantlyOnly = new Extent(0);
			_useFor3meters = new Extent(1);
			_useFor10meters = new Extent(2);
			_useFor50meters = new Extent(3);
			_useFor100meters = new Extent(4);
			_useFor500meters = new Extent(5);
			_useFor1000meters = new Extent(6);
			_useFor5000meters = new Extent(7);
			_useFor10000meters = new Extent(8);
			_useFor50000meters = new Extent(9);
			_useFor100000meters = new Extent(_USEFOR100000METERS);
			_useFor500000meters = new Extent(_USEFOR500000METERS);
			_useFor1000000meters = new Extent(_USEFOR1000000METERS);
			_useFor5000000meters = new Extent(_USEFOR5000000METERS);
			_useFor10000000meters = new Extent(_USEFOR10000000METERS);
			_forever = new Extent(_FOREVER);
			DECODER = new Decoder();
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Protected, so outside derived types, values come only from the factories or ValueOf,
		/// which keeps exactly one instance per value.
		/// </summary>
		protected Extent(int value_) : base(value_) 
		{
		}

		/// <summary>
		/// Each factory returns the shared instance rather than a new object, so repeated calls
		/// give the same reference.
		/// </summary>
		public static Extent useInstantlyOnly()
		{
			return _useInstantlyOnly;
		}
		
		public static Extent useFor3meters()
		{
			return _useFor3meters;
		}
		
		public static Extent useFor10meters()
		{
			return _useFor10meters;
		}
		
		public static Extent useFor50meters()
		{
			return _useFor50meters;
		}
		
		public static Extent useFor100meters()
		{
			return _useFor100meters;
		}
		
		public static Extent useFor500meters()
		{
			return _useFor500meters;
		}
		
		public static Extent useFor1000meters()
		{
			return _useFor1000meters;
		}
		
		public static Extent useFor5000meters()
		{
			return _useFor5000meters;
		}
		
		public static Extent useFor10000meters()
		{
			return _useFor10000meters;
		}
		
		public static Extent useFor50000meters()
		{
			return _useFor50000meters;
		}
		
		public static Extent useFor100000meters()
		{
			return _useFor100000meters;
		}
		
		public static Extent useFor500000meters()
		{
			return _useFor500000meters;
		}
		
		public static Extent useFor1000000meters()
		{
			return _useFor1000000meters;
		}
		
		public static Extent useFor5000000meters()
		{
			return _useFor5000000meters;
		}
		
		public static Extent useFor10000000meters()
		{
			return _useFor10000000meters;
		}
		
		public static Extent forever()
		{
			return _forever;
		}
		
		/// <summary>
		/// Strict lookup: ValueOf(7) returns the useFor5000meters instance, while ValueOf(16) or
		/// ValueOf(-1) gets null from ValueOfNoExc and throws Asn1InvalidEnumException carrying the
		/// rejected number.
		/// </summary>
		public static Extent ValueOf(int _value)
		{
			Extent e = ValueOfNoExc(_value);
			if (System.Object.ReferenceEquals(e, null))
			{
				throw new Asn1InvalidEnumException(_value);
			}
			return e;
		}
		
		/// <summary>
		/// Lenient lookup behind ValueOf; it returns null instead of throwing for any number
		/// outside 0 to 15, so callers must check the result.
		/// </summary>
		public static Extent ValueOfNoExc(int _value)
		{
			switch (_value)
			{
				case 0:
					return useInstantlyOnly();
				case 1:
					return useFor3meters();
				case 2:
					return useFor10meters();
				case 3:
					return useFor50meters();
				case 4:
					return useFor100meters();
				case 5:
					return useFor500meters();
				case 6:
					return useFor1000meters();
				case 7:
					return useFor5000meters();
				case 8:
					return useFor10000meters();
				case 9:
					return useFor50000meters();
				case _USEFOR100000METERS:
					return useFor100000meters();
				case _USEFOR500000METERS:
					return useFor500000meters();
				case _USEFOR1000000METERS:
					return useFor1000000meters();
				case _USEFOR5000000METERS:
					return useFor5000000meters();
				case _USEFOR10000000METERS:
					return useFor10000000meters();
				case _FOREVER:
					return forever();
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Reads the raw number as a constrained whole number over a range of 16 values, which
		/// packed encoding holds in 4 bits, and returns it as a plain int; the Decoder then passes
		/// it to ValueOf.
		/// </summary>
		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
			int value_;
			long val = buffer.DecodeConsWholeNumber(16);
	
			// Every case maps a value to itself; the default branch rejects any number that is not
			// one of the sixteen constants before it can reach ValueOf.
			switch ((int)val) 
			{
		 	case 0:
		 		value_ = 0;
		 		break;
		 	case 1:
		 		value_ = 1;
		 		break;
		 	case 2:
		 		value_ = 2;
		 		break;
		 	case 3:
		 		value_ = 3;
		 		break;
		 	case 4:
		 		value_ = 4;
		 		break;
		 	case 5:
		 		value_ = 5;
		 		break;
		 	case 6:
		 		value_ = 6;
		 		break;
		 	case 7:
		 		value_ = 7;
		 		break;
		 	case 8:
		 		value_ = 8;
		 		break;
		 	case 9:
		 		value_ = 9;
		 		break;
		 	case _USEFOR100000METERS:
		 		value_ = _USEFOR100000METERS;
		 		break;
		 	case _USEFOR500000METERS:
		 		value_ = _USEFOR500000METERS;
		 		break;
		 	case _USEFOR1000000METERS:
		 		value_ = _USEFOR1000000METERS;
		 		break;
		 	case _USEFOR5000000METERS:
		 		value_ = _USEFOR5000000METERS;
		 		break;
		 	case _USEFOR10000000METERS:
		 		value_ = _USEFOR10000000METERS;
		 		break;
		 	case _FOREVER:
		 		value_ = _FOREVER;
		 		break;
		 	default:
		 		throw new Asn1InvalidEnumException(val);
			}
			
			buffer.TypeCode = _USEFOR100000METERS;
			return value_;
		}
		
		/// <summary>
		/// Checks mValue against the sixteen constants before writing anything, so an unknown value
		/// throws and leaves the buffer untouched. A known value is written over the same 16-value
		/// range that DecodeEnumValue reads, keeping the two sides symmetric.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			int val;
			
			switch (mValue) 
			{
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
		 	case 8:
		 		val = 8;
		 		break;
		 	case 9:
		 		val = 9;
		 		break;
		 	case _USEFOR100000METERS:
		 		val = _USEFOR100000METERS;
		 		break;
		 	case _USEFOR500000METERS:
		 		val = _USEFOR500000METERS;
		 		break;
		 	case _USEFOR1000000METERS:
		 		val = _USEFOR1000000METERS;
		 		break;
		 	case _USEFOR5000000METERS:
		 		val = _USEFOR5000000METERS;
		 		break;
		 	case _USEFOR10000000METERS:
		 		val = _USEFOR10000000METERS;
		 		break;
		 	case _FOREVER:
		 		val = _FOREVER;
		 		break;
		 	default:
		 		throw new Asn1InvalidEnumException(mValue);
			}
			buffer.EncodeConsWholeNumber(val, 16);		}

		/// <summary>
		/// Returns "UNDEFINED" for a number outside 0 to 15 instead of throwing, so printing a bad
		/// value still succeeds.
		/// </summary>
		public override string ToString()
		{
			switch (mValue) 
			{
		 	case 0:
		 		return "useInstantlyOnly";
		 	case 1:
		 		return "useFor3meters";
		 	case 2:
		 		return "useFor10meters";
		 	case 3:
		 		return "useFor50meters";
		 	case 4:
		 		return "useFor100meters";
		 	case 5:
		 		return "useFor500meters";
		 	case 6:
		 		return "useFor1000meters";
		 	case 7:
		 		return "useFor5000meters";
		 	case 8:
		 		return "useFor10000meters";
		 	case 9:
		 		return "useFor50000meters";
		 	case _USEFOR100000METERS:
		 		return "useFor100000meters";
		 	case _USEFOR500000METERS:
		 		return "useFor500000meters";
		 	case _USEFOR1000000METERS:
		 		return "useFor1000000meters";
		 	case _USEFOR5000000METERS:
		 		return "useFor5000000meters";
		 	case _USEFOR10000000METERS:
		 		return "useFor10000000meters";
		 	case _FOREVER:
		 		return "forever";
		 	default:
		 		return "UNDEFINED";
			}
		}

		/// <summary>
		/// Writes one indented line such as "extent = useFor100meters" at the given nesting level.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
	   	 Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

		/// <summary>
		/// Returns the shared instance for the decoded number; an out-of-range number raises
		/// Asn1InvalidEnumException from DecodeEnumValue.
		/// </summary>
		public class Decoder : Asn1PerDecoder 
		{
			public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
			{
	        return ValueOf(DecodeEnumValue(buffer));
			}
		}
		public static readonly Decoder DECODER;
	}
}
