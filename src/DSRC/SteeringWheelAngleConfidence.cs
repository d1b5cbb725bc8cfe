/*
 * Enumerated confidence with four fixed values, each a single shared static instance that its
 * factory method and ValueOf return. Packed encoding carries the value as an index 0..3 in a
 * two-bit constrained whole number. DecodeEnumValue reads and checks that index, and Encode turns
 * mValue back into an index before writing it. The nested Decoder joins those steps so decoding
 * returns a shared instance, while ToString and Print show the text names. The numeric constants
 * and the wire indexes are equal here, so every mapping switch is one to one.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	/*
	  ** unavailable : 0, 
	  ** prec2deg : 1, 
	  ** prec1deg : 2, 
	  ** prec0-02deg : 3
	*/
	public class SteeringWheelAngleConfidence: Asn1Enumerated {

	public static readonly Decoder DECODER = new Decoder();
	public const int _UNAVAILABLE = 0;
	/// <summary>
	/// Static field initializers run in textual order before the static constructor body, so all
	/// four instances exist before any factory method can return them.
	/// </summary>
	private static SteeringWheelAngleConfidence _unavailable = new SteeringWheelAngleConfidence (_UNAVAILABLE);

	public const int _PREC2DEG = 1;
	private static SteeringWheelAngleConfidence _prec2deg = new SteeringWheelAngleConfidence (_PREC2DEG);

	public const int _PREC1DEG = 2;
	private static SteeringWheelAngleConfidence _prec1deg = new SteeringWheelAngleConfidence (_PREC1DEG);

	public const int _PREC0_02DEG = 3;
	private static SteeringWheelAngleConfidence _prec0_02deg = new SteeringWheelAngleConfidence (_PREC0_02DEG);


	protected SteeringWheelAngleConfidence(int value_)
		: base(value_) {
	}

	public static SteeringWheelAngleConfidence unavailable()	{
		return _unavailable;
	}

	public static SteeringWheelAngleConfidence prec2deg()	{
		return _prec2deg;
	}

	public static SteeringWheelAngleConfidence prec1deg()	{
		return _prec1deg;
	}

	public static SteeringWheelAngleConfidence prec0_02deg()	{
		return _prec0_02deg;
	}

	public static SteeringWheelAngleConfidence ValueOf(int _value)	{
		// Throws Asn1InvalidEnumException for any number outside 0..3, where ValueOfNoExc would
		// return null.
		SteeringWheelAngleConfidence _s = ValueOfNoExc(_value);

		if(_s == null)	{
			throw new Asn1InvalidEnumException(_value);
		} else {
			return _s;
		}
	}

	public static SteeringWheelAngleConfidence ValueOfNoExc(int _value)	{
		switch(_value)	{

      case SteeringWheelAngleConfidence._UNAVAILABLE:
	
		return SteeringWheelAngleConfidence.unavailable ();

      case SteeringWheelAngleConfidence._PREC2DEG:
	
		return SteeringWheelAngleConfidence.prec2deg ();

      case SteeringWheelAngleConfidence._PREC1DEG:
	
		return SteeringWheelAngleConfidence.prec1deg ();

      case SteeringWheelAngleConfidence._PREC0_02DEG:
	
		return SteeringWheelAngleConfidence.prec0_02deg ();

		default:
			return null;
		}//switch
	}//ValueOf()

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)	{

		// The argument four is the number of allowed indexes, so two bits are read and the result
		// lies in 0..3.
		int _val = (int)buffer.DecodeConsWholeNumber(2 + 2);
		int _value;
		switch(_val)	{

			case 0:
				_value = SteeringWheelAngleConfidence._UNAVAILABLE;
				break;

			case 1:
				_value = SteeringWheelAngleConfidence._PREC2DEG;
				break;

			case 2:
				_value = SteeringWheelAngleConfidence._PREC1DEG;
				break;

			case 3:
				_value = SteeringWheelAngleConfidence._PREC0_02DEG;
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
		// A value outside the four constants throws before anything is written, so the buffer gets
		// no bits for it.
		switch(mValue)	{

			case SteeringWheelAngleConfidence._UNAVAILABLE:
				_encInt = 0;
				break;

			case SteeringWheelAngleConfidence._PREC2DEG:
				_encInt = 1;
				break;

			case SteeringWheelAngleConfidence._PREC1DEG:
				_encInt = 2;
				break;

			case SteeringWheelAngleConfidence._PREC0_02DEG:
				_encInt = 3;
				break;

			default:
				throw new Asn1InvalidEnumException(mValue);
		}//switch
		buffer.EncodeConsWholeNumber(_encInt, 2 + 2);
	}//Encode()

	public override String ToString()	{
		switch(mValue)	{
	
			case SteeringWheelAngleConfidence._UNAVAILABLE:
				return "unavailable";

			case SteeringWheelAngleConfidence._PREC2DEG:
				return "prec2deg";

			case SteeringWheelAngleConfidence._PREC1DEG:
				return "prec1deg";

			case SteeringWheelAngleConfidence._PREC0_02DEG:
				// The text form has a hyphen where the constant name has an underscore, so
				// ToString of prec0_02deg() returns "prec0-02deg".
				return "prec0-02deg";

			default:
				return "UNDEFINED";
		}//switch
	}//ToString()

	public override void Print(TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + this.ToString());
	}//Print()

	public class Decoder : Asn1PerDecoder	{
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
			// For index 3 this returns the same object as prec0_02deg().
			return SteeringWheelAngleConfidence.ValueOf(SteeringWheelAngleConfidence.DecodeEnumValue(buffer));
		} 
	}//Decoder()

	public String AsnTypeName {
      get { return "SteeringWheelAngleConfidence"; }
    }

	static SteeringWheelAngleConfidence() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

  } //class
} //package
