/*
 * Models a PER-coded enumeration of eight light bar states with no extension marker, each value
 * backed by one shared static instance. Decoding reads the index with DecodeEnumValue and turns it
 * into an instance with ValueOf, and Encode writes mValue back as the same constrained index.
 * Unlike the extensible enumerations, every path here rejects values outside 0 to 7: decode,
 * ValueOf and Encode all throw Asn1InvalidEnumException, and only ToString falls back to
 * UNDEFINED.
 */
namespace DSRC
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

public class LightbarInUse : Asn1Enumerated
{
	public const int _UNAVAILABLE = 0;
	public const int _NOTINUSE = 1;
	public const int _INUSE = 2;
	public const int _YELLOWCAUTIONLIGHTS = 3;
	public const int _SCHOOLDBUSLIGHTS = 4;
	public const int _ARROWSIGNSACTIVE = 5;
	public const int _SLOWMOVINGVEHICLE = 6;
	public const int _FREQSTOPS = 7;

	/// <summary>
	/// Shared instances; ValueOf and the accessors return these same objects and never new ones.
	/// </summary>
	private static LightbarInUse _unavailable = new LightbarInUse(_UNAVAILABLE);
	private static LightbarInUse _notInUse = new LightbarInUse(_NOTINUSE);
	private static LightbarInUse _inUse = new LightbarInUse(_INUSE);
	private static LightbarInUse _yellowCautionLights = new LightbarInUse(_YELLOWCAUTIONLIGHTS);
	private static LightbarInUse _schooldBusLights = new LightbarInUse(_SCHOOLDBUSLIGHTS);
	private static LightbarInUse _arrowSignsActive = new LightbarInUse(_ARROWSIGNSACTIVE);
	private static LightbarInUse _slowMovingVehicle = new LightbarInUse(_SLOWMOVINGVEHICLE);
	private static LightbarInUse _freqStops = new LightbarInUse(_FREQSTOPS);

	public string AsnTypeName { get { return "LightbarInUse"; } }
	public static readonly Decoder DECODER = new Decoder();

	static LightbarInUse()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	protected LightbarInUse(int value_) : base(value_)
	{
	}

	public static LightbarInUse unavailable()
	{
		return _unavailable;
	}

	public static LightbarInUse notInUse()
	{
		return _notInUse;
	}

	public static LightbarInUse inUse()
	{
		return _inUse;
	}

	public static LightbarInUse yellowCautionLights()
	{
		return _yellowCautionLights;
	}

	public static LightbarInUse schooldBusLights()
	{
		return _schooldBusLights;
	}

	public static LightbarInUse arrowSignsActive()
	{
		return _arrowSignsActive;
	}

	public static LightbarInUse slowMovingVehicle()
	{
		return _slowMovingVehicle;
	}

	public static LightbarInUse freqStops()
	{
		return _freqStops;
	}

	/// <summary>
	/// Strict lookup built on ValueOfNoExc. For example, 4 gives the schooldBusLights instance,
	/// while 9 makes ValueOfNoExc return null and this method throw.
	/// </summary>
	public static LightbarInUse ValueOf(int _value)
	{
		LightbarInUse rval = ValueOfNoExc(_value);
		if (rval == null)
		{
			throw new Asn1InvalidEnumException(_value);
		}
		return rval;
	}

	/// <summary>
	/// Lenient lookup for callers that want to test a value without catching an exception; it
	/// returns null for anything outside 0 to 7.
	/// </summary>
	public static LightbarInUse ValueOfNoExc(int _value)
	{
		switch (_value)
		{
			case 0:
			{ return unavailable(); }
			case 1:
			{ return notInUse(); }
			case 2:
			{ return inUse(); }
			case 3:
			{ return yellowCautionLights(); }
			case 4:
			{ return schooldBusLights(); }
			case 5:
			{ return arrowSignsActive(); }
			case 6:
			{ return slowMovingVehicle(); }
			case 7:
			{ return freqStops(); }
			default:
			{ return null; }
		}
	}

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
	{
		// There is no extension bit to read, so the index is taken straight from the buffer as one
		// of 8 possible values, e.g. 2 for inUse.
		int v = (int)buffer.DecodeConsWholeNumber(8);
		int rval;
		switch (v)
		{
			case 0:
			{ rval = _UNAVAILABLE; break; }
			case 1:
			{ rval = _NOTINUSE; break; }
			case 2:
			{ rval = _INUSE; break; }
			case 3:
			{ rval = _YELLOWCAUTIONLIGHTS; break; }
			case 4:
			{ rval = _SCHOOLDBUSLIGHTS; break; }
			case 5:
			{ rval = _ARROWSIGNSACTIVE; break; }
			case 6:
			{ rval = _SLOWMOVINGVEHICLE; break; }
			case 7:
			{ rval = _FREQSTOPS; break; }
			default:
			{ throw new Asn1InvalidEnumException(v); }
		}

		buffer.TypeCode = 10;
		return rval;
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		int v;
		switch (mValue)
		{
			case 0:
			{ v = _UNAVAILABLE; break; }
			case 1:
			{ v = _NOTINUSE; break; }
			case 2:
			{ v = _INUSE; break; }
			case 3:
			{ v = _YELLOWCAUTIONLIGHTS; break; }
			case 4:
			{ v = _SCHOOLDBUSLIGHTS; break; }
			case 5:
			{ v = _ARROWSIGNSACTIVE; break; }
			case 6:
			{ v = _SLOWMOVINGVEHICLE; break; }
			case 7:
			{ v = _FREQSTOPS; break; }
			// A value outside the root list cannot be written, because this type has no extension
			// path to carry it.
			default:
			{ throw new Asn1InvalidEnumException(mValue); }
		}

		buffer.EncodeConsWholeNumber(v, 8);
	}

	public override string ToString()
	{
		switch (mValue)
		{
			case 0:
			{ return "unavailable"; }
			case 1:
			{ return "notInUse"; }
			case 2:
			{ return "inUse"; }
			case 3:
			{ return "yellowCautionLights"; }
			case 4:
			{ return "schooldBusLights"; }
			case 5:
			{ return "arrowSignsActive"; }
			case 6:
			{ return "slowMovingVehicle"; }
			case 7:
			{ return "freqStops"; }
			default:
			{ return "UNDEFINED"; }
		}
	}

	/// <summary>
	/// Writes one line of the form name = value at the given indent level, e.g. a field name
	/// followed by inUse.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + this.ToString());
	}

	public class Decoder : Asn1PerDecoder
	{
		/// <summary>
		/// Decoding never yields null here, because DecodeEnumValue returns only 0 to 7 or throws.
		/// </summary>
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		{
			return LightbarInUse.ValueOf(LightbarInUse.DecodeEnumValue(buffer));
		}
	}
}
}
