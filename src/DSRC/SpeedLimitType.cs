/*
 * Represents an extensible speed limit type enumeration with thirteen known values, 0 through 12,
 * plus a shared undefined instance for anything else, and converts it to and from packed binary
 * form. Every encoded value starts with an extension bit. A clear bit means a known value follows
 * in a 4-bit field, and a set bit means a value beyond the known list follows as a small
 * non-negative number, which DecodeEnumValue turns into __UNDEFINED. DECODER passes its result to
 * ValueOf, which gives a shared instance, falling back to the undefined one.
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

public class SpeedLimitType : Asn1Enumerated {
	// Data members

	private static SpeedLimitType _unknown;
	private static SpeedLimitType _maxSpeedInSchoolZone;
	private static SpeedLimitType _maxSpeedInSchoolZoneWhenChildrenArePresent;
	private static SpeedLimitType _maxSpeedInConstructionZone;
	private static SpeedLimitType _vehicleMinSpeed;
	private static SpeedLimitType _vehicleMaxSpeed;
	private static SpeedLimitType _vehicleNightMaxSpeed;
	private static SpeedLimitType _truckMinSpeed;
	private static SpeedLimitType _truckMaxSpeed;
	private static SpeedLimitType _truckNightMaxSpeed;
	private static SpeedLimitType _vehiclesWithTrailersMinSpeed;
	private static SpeedLimitType _vehiclesWithTrailersMaxSpeed;
	private static SpeedLimitType _vehiclesWithTrailersNightMaxSpeed;
	/// <summary>
	/// Shared instance that ValueOf returns for any value it does not know, including extension
	/// values read from the wire.
	/// </summary>
	private static SpeedLimitType __undefined;

	public string AsnTypeName { get {
		 return "SpeedLimitType"; }}


	    public const int _UNKNOWN = 0;
	    public const int _MAXSPEEDINSCHOOLZONE = 1;
	    public const int _MAXSPEEDINSCHOOLZONEWHENCHILDRENAREPRESENT = 2;
	    public const int _MAXSPEEDINCONSTRUCTIONZONE = 3;
	    public const int _VEHICLEMINSPEED = 4;
	    public const int _VEHICLEMAXSPEED = 5;
	    public const int _VEHICLENIGHTMAXSPEED = 6;
	    public const int _TRUCKMINSPEED = 7;
	    public const int _TRUCKMAXSPEED = 8;
	    public const int _TRUCKNIGHTMAXSPEED = 9;
	    public const int _VEHICLESWITHTRAILERSMINSPEED = 10;
	    public const int _VEHICLESWITHTRAILERSMAXSPEED = 11;
	    public const int _VEHICLESWITHTRAILERSNIGHTMAXSPEED = 12;
		
	    /// <summary>
	    /// Negative, so it never equals a root value; the extension decode path returns it for
	    /// every extension index.
	    /// </summary>
	    public const int __UNDEFINED = -999;


	/// <summary>
	/// Runs once before the type is first used, creating every shared instance and DECODER and
	/// passing the _DSRCValues settings to the Asn1Type runtime.
	/// </summary>
	static SpeedLimitType()
	{
		_unknown = new SpeedLimitType(_UNKNOWN);
		_maxSpeedInSchoolZone = new SpeedLimitType(_MAXSPEEDINSCHOOLZONE);
		_maxSpeedInSchoolZoneWhenChildrenArePresent = new SpeedLimitType(_MAXSPEEDINSCHOOLZONEWHENCHILDRENAREPRESENT);
		_maxSpeedInConstructionZone = new SpeedLimitType(_MAXSPEEDINCONSTRUCTIONZONE);
		_vehicleMinSpeed = new SpeedLimitType(_VEHICLEMINSPEED);
		_vehicleMaxSpeed = new SpeedLimitType(_VEHICLEMAXSPEED);
		_vehicleNightMaxSpeed = new SpeedLimitType(_VEHICLENIGHTMAXSPEED);
		_truckMinSpeed = new SpeedLimitType(_TRUCKMINSPEED);
		_truckMaxSpeed = new SpeedLimitType(_TRUCKMAXSPEED);
		_truckNightMaxSpeed = new SpeedLimitType(_TRUCKNIGHTMAXSPEED);
		_vehiclesWithTrailersMinSpeed = new SpeedLimitType(_VEHICLESWITHTRAILERSMINSPEED);
		_vehiclesWithTrailersMaxSpeed = new SpeedLimitType(_VEHICLESWITHTRAILERSMAXSPEED);
		_vehiclesWithTrailersNightMaxSpeed = new SpeedLimitType(_VEHICLESWITHTRAILERSNIGHTMAXSPEED);
		__undefined = new SpeedLimitType(__UNDEFINED);
		DECODER = new Decoder();
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation( _DSRCValues._licLocation );
		
	}

	/// <summary>
	/// Protected, so instances come only from the factory methods and ValueOf.
	/// </summary>
	protected SpeedLimitType(int value_) : base(value_) 
	{
	} // constructor


	public static SpeedLimitType unknown() 
	{
		return _unknown;
	} // unknown

	public static SpeedLimitType maxSpeedInSchoolZone() 
	{
		return _maxSpeedInSchoolZone;
	} // maxSpeedInSchoolZone

	public static SpeedLimitType maxSpeedInSchoolZoneWhenChildrenArePresent() 
	{
		return _maxSpeedInSchoolZoneWhenChildrenArePresent;
	} // maxSpeedInSchoolZoneWhenChildrenArePresent

	public static SpeedLimitType maxSpeedInConstructionZone() 
	{
		return _maxSpeedInConstructionZone;
	} // maxSpeedInConstructionZone

	public static SpeedLimitType vehicleMinSpeed() 
	{
		return _vehicleMinSpeed;
	} // vehicleMinSpeed

	public static SpeedLimitType vehicleMaxSpeed() 
	{
		return _vehicleMaxSpeed;
	} // vehicleMaxSpeed

	public static SpeedLimitType vehicleNightMaxSpeed() 
	{
		return _vehicleNightMaxSpeed;
	} // vehicleNightMaxSpeed

	public static SpeedLimitType truckMinSpeed() 
	{
		return _truckMinSpeed;
	} // truckMinSpeed

	public static SpeedLimitType truckMaxSpeed() 
	{
		return _truckMaxSpeed;
	} // truckMaxSpeed

	public static SpeedLimitType truckNightMaxSpeed() 
	{
		return _truckNightMaxSpeed;
	} // truckNightMaxSpeed

	public static SpeedLimitType vehiclesWithTrailersMinSpeed() 
	{
		return _vehiclesWithTrailersMinSpeed;
	} // vehiclesWithTrailersMinSpeed

	public static SpeedLimitType vehiclesWithTrailersMaxSpeed() 
	{
		return _vehiclesWithTrailersMaxSpeed;
	} // vehiclesWithTrailersMaxSpeed

	public static SpeedLimitType vehiclesWithTrailersNightMaxSpeed() 
	{
		return _vehiclesWithTrailersNightMaxSpeed;
	} // vehiclesWithTrailersNightMaxSpeed

	/// <summary>
	/// Protected, so outside code reaches the undefined instance only through ValueOf.
	/// </summary>
	protected static SpeedLimitType __undefined_()
	{
		return __undefined;
	} // __undefined


	/// <summary>
	/// Never throws: ValueOf(20) returns the undefined instance, whose ToString gives UNDEFINED.
	/// </summary>
	public static SpeedLimitType ValueOf(int _value) 
	{
		switch (_value)
		{
		  case _UNKNOWN: return unknown();
		  case _MAXSPEEDINSCHOOLZONE: return maxSpeedInSchoolZone();
		  case _MAXSPEEDINSCHOOLZONEWHENCHILDRENAREPRESENT: return maxSpeedInSchoolZoneWhenChildrenArePresent();
		  case _MAXSPEEDINCONSTRUCTIONZONE: return maxSpeedInConstructionZone();
		  case _VEHICLEMINSPEED: return vehicleMinSpeed();
		  case _VEHICLEMAXSPEED: return vehicleMaxSpeed();
		  case _VEHICLENIGHTMAXSPEED: return vehicleNightMaxSpeed();
		  case _TRUCKMINSPEED: return truckMinSpeed();
		  case _TRUCKMAXSPEED: return truckMaxSpeed();
		  case _TRUCKNIGHTMAXSPEED: return truckNightMaxSpeed();
		  case _VEHICLESWITHTRAILERSMINSPEED: return vehiclesWithTrailersMinSpeed();
		  case _VEHICLESWITHTRAILERSMAXSPEED: return vehiclesWithTrailersMaxSpeed();
		  case _VEHICLESWITHTRAILERSNIGHTMAXSPEED: return vehiclesWithTrailersNightMaxSpeed();
		} // switch
		return __undefined_();
	} // ValueOf

	// Decodes an enumerated value from the specified buffer.
	// Will throw an exception if there was a decoding error or
	// if an invalid enum value was found.
	//
	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) 
	{
		int index;
		int _value;
		// A set extension bit means the value lies past the known list; it is read as a small
		// non-negative whole number and __UNDEFINED is returned, which ValueOf later maps to the
		// undefined instance.
		if (buffer.DecodeBit("extbit"))
		{
			index = buffer.DecodeSmallNonNegWholeNumber();
			_value = __UNDEFINED;
		}
		else
		{
			// Known values use a range of 13, packed in 4 bits; extension bit 0 then 0101 decodes
			// to 5, _VEHICLEMAXSPEED, while 13 to 15 fit the field but throw below.
			index = (int)buffer.DecodeConsWholeNumber (13);
		switch (index) {
			  case 0:
			     _value = SpeedLimitType._UNKNOWN;
				break;
			  case 1:
			     _value = SpeedLimitType._MAXSPEEDINSCHOOLZONE;
				break;
			  case 2:
			     _value = SpeedLimitType._MAXSPEEDINSCHOOLZONEWHENCHILDRENAREPRESENT;
				break;
			  case 3:
			     _value = SpeedLimitType._MAXSPEEDINCONSTRUCTIONZONE;
				break;
			  case 4:
			     _value = SpeedLimitType._VEHICLEMINSPEED;
				break;
			  case 5:
			     _value = SpeedLimitType._VEHICLEMAXSPEED;
				break;
			  case 6:
			     _value = SpeedLimitType._VEHICLENIGHTMAXSPEED;
				break;
			  case 7:
			     _value = SpeedLimitType._TRUCKMINSPEED;
				break;
			  case 8:
			     _value = SpeedLimitType._TRUCKMAXSPEED;
				break;
			  case 9:
			     _value = SpeedLimitType._TRUCKNIGHTMAXSPEED;
				break;
			  case 10:
			     _value = SpeedLimitType._VEHICLESWITHTRAILERSMINSPEED;
				break;
			  case 11:
			     _value = SpeedLimitType._VEHICLESWITHTRAILERSMAXSPEED;
				break;
			  case 12:
			     _value = SpeedLimitType._VEHICLESWITHTRAILERSNIGHTMAXSPEED;
				break;
			default:
				// Received an unknown enum value
				// We must throw an exception because ASN.1 decoding rules require
				// nothing else be processed after this and thus there
				// is no sensible way for dispatching unknown values
				throw new Asn1InvalidEnumException (index);
			};
		}
		((Asn1MessageBufferBase)buffer).TypeCode = SpeedLimitType._VEHICLESWITHTRAILERSMINSPEED;
		return _value;
	} // DecodeEnumValue


	// Encodes an enumerated value into the specified buffer.
	// Will throw an exception if there was an encoding error or
	// if an invalid enum value is to be encoded.
	//
	public override void  Encode (Asn1PerEncodeBuffer buffer)
	{
		int _value;
		// Set when mValue is not one of the thirteen known values; it selects the extension form.
		bool _unknown0 = false;
		switch (mValue)
		{
			  case SpeedLimitType._UNKNOWN:
			     _value = 0;
				break;
			  case SpeedLimitType._MAXSPEEDINSCHOOLZONE:
			     _value = 1;
				break;
			  case SpeedLimitType._MAXSPEEDINSCHOOLZONEWHENCHILDRENAREPRESENT:
			     _value = 2;
				break;
			  case SpeedLimitType._MAXSPEEDINCONSTRUCTIONZONE:
			     _value = 3;
				break;
			  case SpeedLimitType._VEHICLEMINSPEED:
			     _value = 4;
				break;
			  case SpeedLimitType._VEHICLEMAXSPEED:
			     _value = 5;
				break;
			  case SpeedLimitType._VEHICLENIGHTMAXSPEED:
			     _value = 6;
				break;
			  case SpeedLimitType._TRUCKMINSPEED:
			     _value = 7;
				break;
			  case SpeedLimitType._TRUCKMAXSPEED:
			     _value = 8;
				break;
			  case SpeedLimitType._TRUCKNIGHTMAXSPEED:
			     _value = 9;
				break;
			  case SpeedLimitType._VEHICLESWITHTRAILERSMINSPEED:
			     _value = 10;
				break;
			  case SpeedLimitType._VEHICLESWITHTRAILERSMAXSPEED:
			     _value = 11;
				break;
			  case SpeedLimitType._VEHICLESWITHTRAILERSNIGHTMAXSPEED:
			     _value = 12;
				break;
			// Any other value is written unchanged in extension form.
			default:
				_unknown0 = true;
				_value = mValue;
				break;
		}
		// The extension bit goes first so the reader knows which of the two forms follows.
		buffer.EncodeBit(_unknown0,"extbit");
		// Example: truckMaxSpeed (8) writes bit 0 then 1000, while a value of 15 writes bit 1 then
		// 15 as a small non-negative number.
		if (_unknown0)
			buffer.EncodeSmallNonNegWholeNumber(_value);
		else
			buffer.EncodeConsWholeNumber (_value, 13);
	} // Encode

	
	/// <summary>
	/// Values outside the known thirteen, including the undefined instance, print as UNDEFINED.
	/// </summary>
	public override string ToString()
	{
		switch (mValue)
		{
		  case SpeedLimitType._UNKNOWN: return "unknown";
		  case SpeedLimitType._MAXSPEEDINSCHOOLZONE: return "maxSpeedInSchoolZone";
		  case SpeedLimitType._MAXSPEEDINSCHOOLZONEWHENCHILDRENAREPRESENT: return "maxSpeedInSchoolZoneWhenChildrenArePresent";
		  case SpeedLimitType._MAXSPEEDINCONSTRUCTIONZONE: return "maxSpeedInConstructionZone";
		  case SpeedLimitType._VEHICLEMINSPEED: return "vehicleMinSpeed";
		  case SpeedLimitType._VEHICLEMAXSPEED: return "vehicleMaxSpeed";
		  case SpeedLimitType._VEHICLENIGHTMAXSPEED: return "vehicleNightMaxSpeed";
		  case SpeedLimitType._TRUCKMINSPEED: return "truckMinSpeed";
		  case SpeedLimitType._TRUCKMAXSPEED: return "truckMaxSpeed";
		  case SpeedLimitType._TRUCKNIGHTMAXSPEED: return "truckNightMaxSpeed";
		  case SpeedLimitType._VEHICLESWITHTRAILERSMINSPEED: return "vehiclesWithTrailersMinSpeed";
		  case SpeedLimitType._VEHICLESWITHTRAILERSMAXSPEED: return "vehiclesWithTrailersMaxSpeed";
		  case SpeedLimitType._VEHICLESWITHTRAILERSNIGHTMAXSPEED: return "vehiclesWithTrailersNightMaxSpeed";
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
/// Extension values decode without error but come back as the undefined instance, so their number
/// is not kept past DecodeEnumValue.
/// </summary>
public class Decoder : Asn1PerDecoder {
public  Asn1Type  Decode (Asn1PerDecodeBuffer buffer)
{
	return SpeedLimitType.ValueOf  (SpeedLimitType.DecodeEnumValue (buffer));
} // Decode


} //	class Decoder


/// <summary>
/// Assigned once in the static constructor.
/// </summary>
public static readonly Decoder DECODER;

} // class SpeedLimitType
} // namespace
