/*
 * Enumerated status with four fixed values, each kept as one shared static instance that the named
 * factory methods and ValueOf return. In packed encoding the value travels as an index 0..3, a
 * constrained whole number over four values, which takes two bits. DecodeEnumValue reads that
 * index and maps it to a constant, and Encode maps mValue back and writes it. The nested Decoder
 * chains DecodeEnumValue into ValueOf, so each decode yields a shared instance, while ToString and
 * Print give the lowercase names.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	/*
	  ** unavailable : 0, 
	  ** off : 1, 
	  ** on : 2, 
	  ** engaged : 3
	*/
	public class StabilityControlStatus: Asn1Enumerated {

	public static readonly Decoder DECODER = new Decoder();
	public const int _UNAVAILABLE = 0;
	private static StabilityControlStatus _unavailable = new StabilityControlStatus (_UNAVAILABLE);

	public const int _OFF = 1;
	private static StabilityControlStatus _off = new StabilityControlStatus (_OFF);

	public const int _ON = 2;
	private static StabilityControlStatus _on = new StabilityControlStatus (_ON);

	public const int _ENGAGED = 3;
	private static StabilityControlStatus _engaged = new StabilityControlStatus (_ENGAGED);


	protected StabilityControlStatus(int value_)
		: base(value_) {
	}

	public static StabilityControlStatus unavailable()	{
		return _unavailable;
	}

	public static StabilityControlStatus off()	{
		return _off;
	}

	public static StabilityControlStatus on()	{
		return _on;
	}

	public static StabilityControlStatus engaged()	{
		return _engaged;
	}

	public static StabilityControlStatus ValueOf(int _value)	{
		// Unlike ValueOfNoExc, an unknown number here raises Asn1InvalidEnumException instead of
		// returning null.
		StabilityControlStatus _s = ValueOfNoExc(_value);

		if(_s == null)	{
			throw new Asn1InvalidEnumException(_value);
		} else {
			return _s;
		}
	}

	public static StabilityControlStatus ValueOfNoExc(int _value)	{
		switch(_value)	{

      case StabilityControlStatus._UNAVAILABLE:
	
		return StabilityControlStatus.unavailable ();

      case StabilityControlStatus._OFF:
	
		return StabilityControlStatus.off ();

      case StabilityControlStatus._ON:
	
		return StabilityControlStatus.on ();

      case StabilityControlStatus._ENGAGED:
	
		return StabilityControlStatus.engaged ();

		default:
			return null;
		}//switch
	}//ValueOf()

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)	{

		// The argument is the count of allowed indexes, four, so two bits are read and the result
		// lies in 0..3.
		int _val = (int)buffer.DecodeConsWholeNumber(2 + 2);
		int _value;
		switch(_val)	{

			case 0:
				_value = StabilityControlStatus._UNAVAILABLE;
				break;

			case 1:
				_value = StabilityControlStatus._OFF;
				break;

			case 2:
				_value = StabilityControlStatus._ON;
				break;

			case 3:
				_value = StabilityControlStatus._ENGAGED;
				break;

			default:
				throw new Asn1InvalidEnumException(_val);

		}//switch

		// Reached only after the index has matched one of the four cases.
		buffer.TypeCode = 10;
		return _value;

	}//DecodeEnumValue()

	public override void Encode(Asn1PerEncodeBuffer buffer) {

		int _encInt;
		// Maps the held number back to its wire index; a value outside the four constants throws
		// before anything is written.
		switch(mValue)	{

			case StabilityControlStatus._UNAVAILABLE:
				_encInt = 0;
				break;

			case StabilityControlStatus._OFF:
				_encInt = 1;
				break;

			case StabilityControlStatus._ON:
				_encInt = 2;
				break;

			case StabilityControlStatus._ENGAGED:
				_encInt = 3;
				break;

			default:
				throw new Asn1InvalidEnumException(mValue);
		}//switch
		buffer.EncodeConsWholeNumber(_encInt, 2 + 2);
	}//Encode()

	public override String ToString()	{
		switch(mValue)	{
	
			case StabilityControlStatus._UNAVAILABLE:
				return "unavailable";

			case StabilityControlStatus._OFF:
				return "off";

			case StabilityControlStatus._ON:
				return "on";

			case StabilityControlStatus._ENGAGED:
				return "engaged";

			default:
				// Unknown numbers print as UNDEFINED instead of throwing, so Print never fails on
				// them.
				return "UNDEFINED";
		}//switch
	}//ToString()

	public override void Print(TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + this.ToString());
	}//Print()

	public class Decoder : Asn1PerDecoder	{
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
			// ValueOf returns the shared static instance, so every decode of the same index gives
			// the same object.
			return StabilityControlStatus.ValueOf(StabilityControlStatus.DecodeEnumValue(buffer));
		} 
	}//Decoder()

	public String AsnTypeName {
      get { return "StabilityControlStatus"; }
    }

	static StabilityControlStatus() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

  } //class
} //package
