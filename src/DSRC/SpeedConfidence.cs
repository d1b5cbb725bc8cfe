/*
 * Represents a speed confidence enumeration of eight values, 0 through 7, as one shared instance
 * per value, and converts it to and from packed binary form. The static constructor builds every
 * instance and the DECODER before any factory method runs. DECODER.Decode reads the wire index
 * through DecodeEnumValue and turns it into a shared instance with ValueOf. Encode maps the stored
 * value back to the same index, and ToString and Print give its text name.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {

using Asn1Exception = Com.Objsys.Asn1.Runtime.Asn1Exception;
using Asn1Type = Com.Objsys.Asn1.Runtime.Asn1Type;
using Asn1PerDecodeBuffer = Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer;
using Asn1PerEncodeBuffer = Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer;
using Asn1Enumerated = Com.Objsys.Asn1.Runtime.Asn1Enumerated;
using Asn1InvalidEnumException = Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException;
using Asn1PerDecoder = Com.Objsys.Asn1.Runtime.Asn1PerDecoder;

public class SpeedConfidence : Asn1Enumerated {
	// Data members

	private static SpeedConfidence _unavailable;
	/// <summary>
	/// Each field holds the single shared instance for one value; the factory methods below hand
	/// out these same objects.
	/// </summary>
	private static SpeedConfidence _prec100ms;
	private static SpeedConfidence _prec10ms;
	private static SpeedConfidence _prec5ms;
	private static SpeedConfidence _prec1ms;
	private static SpeedConfidence _prec0_1ms;
	private static SpeedConfidence _prec0_05ms;
	private static SpeedConfidence _prec0_01ms;

	public string AsnTypeName { get {
		 return "SpeedConfidence"; }}


	/// <summary>
	/// The constant values equal the wire indexes 0 to 7 used by DecodeEnumValue and Encode, so
	/// changing one means changing both switches.
	/// </summary>
	public const int _UNAVAILABLE = 0;
	public const int _PREC100MS = 1;
	public const int _PREC10MS = 2;
	public const int _PREC5MS = 3;
	public const int _PREC1MS = 4;
	public const int _PREC0_1MS = 5;
	public const int _PREC0_05MS = 6;
	public const int _PREC0_01MS = 7;


	/// <summary>
	/// Runs once before the type is first used, so every factory method and ValueOf returns a ready
	/// instance and DECODER is never null; it also passes the _DSRCValues settings to the Asn1Type
	/// runtime.
	/// </summary>
	static SpeedConfidence()
	{
		_unavailable = new SpeedConfidence(_UNAVAILABLE);
		_prec100ms = new SpeedConfidence(_PREC100MS);
		_prec10ms = new SpeedConfidence(_PREC10MS);
		_prec5ms = new SpeedConfidence(_PREC5MS);
		_prec1ms = new SpeedConfidence(_PREC1MS);
		_prec0_1ms = new SpeedConfidence(_PREC0_1MS);
		_prec0_05ms = new SpeedConfidence(_PREC0_05MS);
		_prec0_01ms = new SpeedConfidence(_PREC0_01MS);
		DECODER = new Decoder();
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation( _DSRCValues._licLocation );
		
	}

	/// <summary>
	/// Protected, so outside code gets instances only through the factory methods or ValueOf, which
	/// return the shared object for each value.
	/// </summary>
	protected SpeedConfidence(int value_) : base(value_) 
	{
	} // constructor


	public static SpeedConfidence unavailable() 
	{
		return _unavailable;
	} // unavailable

	public static SpeedConfidence prec100ms() 
	{
		return _prec100ms;
	} // prec100ms

	public static SpeedConfidence prec10ms() 
	{
		return _prec10ms;
	} // prec10ms

	public static SpeedConfidence prec5ms() 
	{
		return _prec5ms;
	} // prec5ms

	public static SpeedConfidence prec1ms() 
	{
		return _prec1ms;
	} // prec1ms

	public static SpeedConfidence prec0_1ms() 
	{
		return _prec0_1ms;
	} // prec0_1ms

	public static SpeedConfidence prec0_05ms() 
	{
		return _prec0_05ms;
	} // prec0_05ms

	public static SpeedConfidence prec0_01ms() 
	{
		return _prec0_01ms;
	} // prec0_01ms


	/// <summary>
	/// Throws Asn1InvalidEnumException for any value outside 0 to 7, e.g. ValueOf(8); ValueOfNoExc
	/// gives null instead.
	/// </summary>
	public static SpeedConfidence ValueOf(int _value) 
	{
		SpeedConfidence result = ValueOfNoExc(_value);
		if (result==null)
		{
			throw new Asn1InvalidEnumException(_value);
		}
		return result;
	} // ValueOf

	/// <summary>
	/// Returns null rather than throwing for unknown values such as -1 or 8.
	/// </summary>
	public static SpeedConfidence ValueOfNoExc(int _value)
	{
		switch (_value)
		{
		  case _UNAVAILABLE: return unavailable();
		  case _PREC100MS: return prec100ms();
		  case _PREC10MS: return prec10ms();
		  case _PREC5MS: return prec5ms();
		  case _PREC1MS: return prec1ms();
		  case _PREC0_1MS: return prec0_1ms();
		  case _PREC0_05MS: return prec0_05ms();
		  case _PREC0_01MS: return prec0_01ms();
		} // switch
		return null;
	} // ValueOfNoExc


	// Decodes an enumerated value from the specified buffer.
	// Will throw an exception if there was a decoding error or
	// if an invalid enum value was found.
	//
	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) 
	{
		// Reads a constrained whole number with a range of 8 values, which PER packs in 3 bits;
		// bits 101 give index 5, which maps to _PREC0_1MS.
		int index = (int)buffer.DecodeConsWholeNumber (8);
		int _value;
		switch (index) {
			  case 0:
			     _value = SpeedConfidence._UNAVAILABLE;
				break;
			  case 1:
			     _value = SpeedConfidence._PREC100MS;
				break;
			  case 2:
			     _value = SpeedConfidence._PREC10MS;
				break;
			  case 3:
			     _value = SpeedConfidence._PREC5MS;
				break;
			  case 4:
			     _value = SpeedConfidence._PREC1MS;
				break;
			  case 5:
			     _value = SpeedConfidence._PREC0_1MS;
				break;
			  case 6:
			     _value = SpeedConfidence._PREC0_05MS;
				break;
			  case 7:
			     _value = SpeedConfidence._PREC0_01MS;
				break;
			default:
				// Received an unknown enum value
				// We must throw an exception because ASN.1 decoding rules require
				// nothing else be processed after this and thus there
				// is no sensible way for dispatching unknown values
				throw new Asn1InvalidEnumException (index);
		};
		((Asn1MessageBufferBase)buffer).TypeCode = 10;
		return _value;
	} // DecodeEnumValue


	// Encodes an enumerated value into the specified buffer.
	// Will throw an exception if there was an encoding error or
	// if an invalid enum value is to be encoded.
	//
	public override void  Encode (Asn1PerEncodeBuffer buffer)
	{
		int _value;
		// An mValue outside 0 to 7 throws before any bits are written, so nothing reaches the
		// buffer.
		switch (mValue)
		{
			  case SpeedConfidence._UNAVAILABLE:
			     _value = 0;
				break;
			  case SpeedConfidence._PREC100MS:
			     _value = 1;
				break;
			  case SpeedConfidence._PREC10MS:
			     _value = 2;
				break;
			  case SpeedConfidence._PREC5MS:
			     _value = 3;
				break;
			  case SpeedConfidence._PREC1MS:
			     _value = 4;
				break;
			  case SpeedConfidence._PREC0_1MS:
			     _value = 5;
				break;
			  case SpeedConfidence._PREC0_05MS:
			     _value = 6;
				break;
			  case SpeedConfidence._PREC0_01MS:
			     _value = 7;
				break;
			default:
				// Received an unknown enum value
				// We must throw an exception because ASN.1 encoding rules require
				// nothing else be processed after this and thus there
				// is no sensible way for dispatching unknown values
				throw new Asn1InvalidEnumException (mValue);
		}
		// Writes the index in the same 3-bit field that DecodeEnumValue reads; prec1ms (4) goes
		// out as 100.
		buffer.EncodeConsWholeNumber (_value, 8);
	} // Encode

	
	/// <summary>
	/// Text names use hyphens where the constants use underscores, since C# identifiers cannot
	/// contain hyphens; any other value prints as UNDEFINED.
	/// </summary>
	public override string ToString()
	{
		switch (mValue)
		{
		  case SpeedConfidence._UNAVAILABLE: return "unavailable";
		  case SpeedConfidence._PREC100MS: return "prec100ms";
		  case SpeedConfidence._PREC10MS: return "prec10ms";
		  case SpeedConfidence._PREC5MS: return "prec5ms";
		  case SpeedConfidence._PREC1MS: return "prec1ms";
		  case SpeedConfidence._PREC0_1MS: return "prec0-1ms";
		  case SpeedConfidence._PREC0_05MS: return "prec0-05ms";
		  case SpeedConfidence._PREC0_01MS: return "prec0-01ms";
		}  // switch
		return "UNDEFINED";
	} // ToString


	/// <summary>
	/// Writes one indented line of the form name = text at the given nesting level.
	/// </summary>
	public override void  Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	} // Print


/// <summary>
/// DecodeEnumValue already throws on indexes outside 0 to 7, so the ValueOf call here receives only
/// known values.
/// </summary>
public class Decoder : Asn1PerDecoder {
public  Asn1Type  Decode (Asn1PerDecodeBuffer buffer)
{
	return SpeedConfidence.ValueOf  (SpeedConfidence.DecodeEnumValue (buffer));
} // Decode


} //	class Decoder


/// <summary>
/// Assigned once in the static constructor.
/// </summary>
public static readonly Decoder DECODER;

} // class SpeedConfidence
} // namespace
