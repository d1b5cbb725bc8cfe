/*
 * Models a four-valued enumerated wheel sensor state as shared singleton instances and maps them
 * to and from a PER index of 0 to 3. Reading goes through DecodeEnumValue and then ValueOf, and
 * the nested Decoder combines the two. Encode writes the index back, and ToString supplies the
 * name that Print writes.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;
	using System.IO;
	
	public class WheelSensorStatus : Asn1Enumerated
	{
		/// <summary>
		/// Each constant is both the member value and its PER index, so all four switches in this
		/// class must stay in step with one another.
		/// </summary>
		public const int _OFF = 0;
		public const int _ON = 1;
		public const int _NOTDEFINED = 2;
		public const int _NOTSUPPORTED = 3;

		/// <summary>
		/// Shared instances mean every decode of the same index returns the same object, so
		/// reference equality holds between members.
		/// </summary>
		private static readonly WheelSensorStatus _off = new WheelSensorStatus(_OFF);
		private static readonly WheelSensorStatus _on = new WheelSensorStatus(_ON);
		private static readonly WheelSensorStatus _notDefined = new WheelSensorStatus(_NOTDEFINED);
		private static readonly WheelSensorStatus _notSupported = new WheelSensorStatus(_NOTSUPPORTED);
		
		public static readonly WheelSensorStatus.Decoder DECODER = new WheelSensorStatus.Decoder();
		
		static WheelSensorStatus()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		protected WheelSensorStatus(int value_):base(value_)
		{
		}
		
		public static WheelSensorStatus off()
		{
			 return _off;
		}
		
		public static WheelSensorStatus on()
		{
			 return _on;
		}
		
		public static WheelSensorStatus notDefined()
		{
			 return _notDefined;
		}
		
		public static WheelSensorStatus notSupported()
		{
			 return _notSupported;
		}
		
		/// <summary>
		/// Throws Asn1InvalidEnumException for values outside 0 to 3; ValueOfNoExc gives null
		/// instead.
		/// </summary>
		public static WheelSensorStatus ValueOf(int _value)
		{
			WheelSensorStatus _member = ValueOfNoExc(_value);
			if (_member == null)
			{
				throw new Asn1InvalidEnumException(_value);
			}
			return _member;
		}
		
		public static WheelSensorStatus ValueOfNoExc(int _value)
		{
			switch (_value)
			{
				case _OFF :  return off();
				case _ON :  return on();
				case _NOTDEFINED :  return notDefined();
				case _NOTSUPPORTED :  return notSupported();
				default :  return null;
			}
		}
		
		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
			// The index is constrained to four values, which takes two bits; a value with no case
			// throws.
			int enumVal = (int) buffer.DecodeConsWholeNumber(4);
			int _ret_val;
			switch (enumVal)
			{
				case 0:
					_ret_val = _OFF;
					break;
				
				case 1:
					_ret_val = _ON;
					break;
				
				case 2:
					_ret_val = _NOTDEFINED;
					break;
				
				case 3:
					_ret_val = _NOTSUPPORTED;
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
				case _OFF :  _ret_val = 0; break;
				case _ON :  _ret_val = 1; break;
				case _NOTDEFINED :  _ret_val = 2; break;
				case _NOTSUPPORTED :  _ret_val = 3; break;
				// An out-of-range mValue throws before any bits are written.
				default :  throw new Asn1InvalidEnumException(mValue);
			}
			buffer.EncodeConsWholeNumber(_ret_val, 4);
		}
		
		public override System.String ToString()
		{
			switch ((int) mValue)
			{
				
				case _OFF :  
					return "off";
				
				case _ON :  
					return "on";
				
				case _NOTDEFINED :  
					return "notDefined";
				
				case _NOTSUPPORTED :  
					return "notSupported";
				
				default: 
					// An unknown value prints as "UNDEFINED" rather than raising an exception.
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
				return "WheelSensorStatus";
			}
		}
		
		public class Decoder : Asn1PerDecoder
		{
			/// <summary>
			/// Combines the index read with the member lookup, so it returns one of the four shared
			/// instances or throws.
			/// </summary>
			public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
			{
				return WheelSensorStatus.ValueOf(WheelSensorStatus.DecodeEnumValue(buffer));
			}
		}
	}
}
