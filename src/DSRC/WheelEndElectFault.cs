/*
 * Represents a four-valued enumerated fault state as shared singleton members and converts it to
 * and from a PER index. DecodeEnumValue reads the index, ValueOf maps it to a member, and the
 * nested Decoder chains the two. Encode maps a member back to its index, while ToString and Print
 * give the member's name.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;
	using System.IO;
	
	public class WheelEndElectFault : Asn1Enumerated
	{
		/// <summary>
		/// These constants serve both as member values and as PER indexes. They match one to one (0
		/// to 3), but the switches in Encode, DecodeEnumValue and ValueOfNoExc must all change
		/// together if the order changes.
		/// </summary>
		public const int _ISOK = 0;
		public const int _ISNOTDEFINED = 1;
		public const int _ISERROR = 2;
		public const int _ISNOTSUPPORTED = 3;
		
		/// <summary>
		/// Each value has exactly one shared instance, and the constructor is protected, so members
		/// returned by ValueOf can be compared by reference.
		/// </summary>
		private static readonly WheelEndElectFault _isOk = new WheelEndElectFault(_ISOK);
		private static readonly WheelEndElectFault _isNotDefined = new WheelEndElectFault(_ISNOTDEFINED);
		private static readonly WheelEndElectFault _isError = new WheelEndElectFault(_ISERROR);
		private static readonly WheelEndElectFault _isNotSupported = new WheelEndElectFault(_ISNOTSUPPORTED);
		
		public static readonly WheelEndElectFault.Decoder DECODER = new WheelEndElectFault.Decoder();
		
		static WheelEndElectFault()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		protected WheelEndElectFault(int value_):base(value_)
		{
		}
		
		public static WheelEndElectFault isOk()
		{
			 return _isOk;
		}
		
		public static WheelEndElectFault isNotDefined()
		{
			 return _isNotDefined;
		}
		
		public static WheelEndElectFault isError()
		{
			 return _isError;
		}
		
		public static WheelEndElectFault isNotSupported()
		{
			 return _isNotSupported;
		}
		
		public static WheelEndElectFault ValueOf(int _value)
		{
			// This variant throws on an unknown value; ValueOfNoExc returns null instead.
			WheelEndElectFault _member = ValueOfNoExc(_value);
			if (_member == null)
			{
				throw new Asn1InvalidEnumException(_value);
			}
			return _member;
		}
		
		public static WheelEndElectFault ValueOfNoExc(int _value)
		{
			switch (_value)
			{
				case _ISOK :  return isOk();
				case _ISNOTDEFINED :  return isNotDefined();
				case _ISERROR :  return isError();
				case _ISNOTSUPPORTED :  return isNotSupported();
				default :  return null;
			}
		}
		
		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
			// Reads a whole number constrained to four values, which takes two bits in PER; any
			// value without a case below throws Asn1InvalidEnumException.
			int enumVal = (int) buffer.DecodeConsWholeNumber(4);
			int _ret_val;
			switch (enumVal)
			{
				case 0:
					_ret_val = _ISOK;
					break;
				
				case 1:
					_ret_val = _ISNOTDEFINED;
					break;
				
				case 2:
					_ret_val = _ISERROR;
					break;
				
				case 3:
					_ret_val = _ISNOTSUPPORTED;
					break;
				
				default:
					throw new Asn1InvalidEnumException(enumVal);
				
			}
			buffer.TypeCode = (short) 10;
			return _ret_val;
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			int _ret_val;
			switch ((int) this.mValue)
			{
				case _ISOK :  _ret_val = 0; break;
				case _ISNOTDEFINED :  _ret_val = 1; break;
				case _ISERROR :  _ret_val = 2; break;
				case _ISNOTSUPPORTED :  _ret_val = 3; break;
				// A member value outside 0 to 3 throws before anything is written to the buffer.
				default :  throw new Asn1InvalidEnumException(mValue);
			}
			buffer.EncodeConsWholeNumber(_ret_val, 4);
		}
		
		public override System.String ToString()
		{
			switch ((int) mValue)
			{
				
				case _ISOK :  
					return "isOk";
				
				case _ISNOTDEFINED :  
					return "isNotDefined";
				
				case _ISERROR :  
					return "isError";
				
				case _ISNOTSUPPORTED :  
					return "isNotSupported";
				
				default: 
					// Returns "UNDEFINED" instead of throwing, so Print never fails on an
					// unexpected value.
					return "UNDEFINED";
				
			}
		}
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
		
		public System.String AsnTypeName {
			get {
				return "WheelEndElectFault";
			}
		}
		
		public class Decoder : Asn1PerDecoder
		{
			/// <summary>
			/// Reads the index and returns the shared member, throwing Asn1InvalidEnumException for
			/// an unknown index.
			/// </summary>
			public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
			{
				return WheelEndElectFault.ValueOf(WheelEndElectFault.DecodeEnumValue(buffer));
			}
		}
	}
}
