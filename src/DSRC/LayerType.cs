/*
 * Models a PER-coded extensible enumeration with eight root values, each held as one shared static
 * instance. Decoding runs DecodeEnumValue to read the integer, then ValueOf to map it to an
 * instance. Encode reverses this from mValue, and ToString and Print render the value by name.
 * Integers with no named value all map to one shared undefined instance whose value is -999.
 */
namespace DSRC
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

public class LayerType : Asn1Enumerated
{
	public const int _NONE = 0;
	public const int _MIXEDCONTENT = 1;
	public const int _GENERALMAPDATA = 2;
	public const int _INTERSECTIONDATA = 3;
	public const int _CURVEDATA = 4;
	public const int _ROADWAYSECTIONDATA = 5;
	public const int _PARKINGAREADATA = 6;
	public const int _SHAREDLANEDATA = 7;
	/// <summary>
	/// Value carried by the shared instance that ValueOf hands back for any integer outside 0 to 7.
	/// </summary>
	public const int __UNDEFINED = -999;

	/// <summary>
	/// ValueOf always returns one of these shared instances, so every decode of the same value
	/// yields the same object.
	/// </summary>
	private static LayerType _none = new LayerType(_NONE);
	private static LayerType _mixedContent = new LayerType(_MIXEDCONTENT);
	private static LayerType _generalMapData = new LayerType(_GENERALMAPDATA);
	private static LayerType _intersectionData = new LayerType(_INTERSECTIONDATA);
	private static LayerType _curveData = new LayerType(_CURVEDATA);
	private static LayerType _roadwaySectionData = new LayerType(_ROADWAYSECTIONDATA);
	private static LayerType _parkingAreaData = new LayerType(_PARKINGAREADATA);
	private static LayerType _sharedLaneData = new LayerType(_SHAREDLANEDATA);
	private static LayerType __undefined = new LayerType(__UNDEFINED);

	public string AsnTypeName { get { return "LayerType"; } }
	public static readonly Decoder DECODER = new Decoder();

	static LayerType()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	/// <summary>
	/// Protected, so outside code gets instances only through the accessors or ValueOf.
	/// </summary>
	protected LayerType(int value_) : base(value_)
	{
	}

	public static LayerType none()
	{
		return _none;
	}

	public static LayerType mixedContent()
	{
		return _mixedContent;
	}

	public static LayerType generalMapData()
	{
		return _generalMapData;
	}

	public static LayerType intersectionData()
	{
		return _intersectionData;
	}

	public static LayerType curveData()
	{
		return _curveData;
	}

	public static LayerType roadwaySectionData()
	{
		return _roadwaySectionData;
	}

	public static LayerType parkingAreaData()
	{
		return _parkingAreaData;
	}

	public static LayerType sharedLaneData()
	{
		return _sharedLaneData;
	}

	protected static LayerType __undefined_()
	{
		return __undefined;
	}

	/// <summary>
	/// Maps an integer to its shared instance; for example, 3 gives intersectionData, while any
	/// other integer such as 12 gives the undefined instance instead of throwing.
	/// </summary>
	public static LayerType ValueOf(int _value)
	{
		switch (_value)
		{
			case 0:
			{ return none(); }
			case 1:
			{ return mixedContent(); }
			case 2:
			{ return generalMapData(); }
			case 3:
			{ return intersectionData(); }
			case 4:
			{ return curveData(); }
			case 5:
			{ return roadwaySectionData(); }
			case 6:
			{ return parkingAreaData(); }
			case 7:
			{ return sharedLaneData(); }
			default:
			{ return __undefined_(); }
		}
	}

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
	{
		int rval;
		int v;
		// A set leading bit marks a value outside the root list. Its index is read as a small
		// non-negative number and __UNDEFINED is returned, as it names none of the values.
		if (buffer.DecodeBit("extbit"))
		{
			v = buffer.DecodeSmallNonNegWholeNumber();
			rval = __UNDEFINED;
		}
		else
		{
			// Otherwise the root index is read as a whole number constrained to 8 possible values,
			// and anything the switch does not name throws Asn1InvalidEnumException.
			v = (int)buffer.DecodeConsWholeNumber(8);
			switch (v)
			{
				case 0:
				{ rval = _NONE; break; }
				case 1:
				{ rval = _MIXEDCONTENT; break; }
				case 2:
				{ rval = _GENERALMAPDATA; break; }
				case 3:
				{ rval = _INTERSECTIONDATA; break; }
				case 4:
				{ rval = _CURVEDATA; break; }
				case 5:
				{ rval = _ROADWAYSECTIONDATA; break; }
				case 6:
				{ rval = _PARKINGAREADATA; break; }
				case 7:
				{ rval = _SHAREDLANEDATA; break; }
				default:
				{ throw new Asn1InvalidEnumException(v); }
			}
		}

		buffer.TypeCode = 10;
		return rval;
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		int v;
		bool extbit = false;
		// Values 0 to 7 go out as a clear extension bit followed by a constrained root index, so
		// curveData (4) is written as bit 0 then 4 of 8. Any other value sets the bit and is
		// written as a small non-negative number.
		switch (mValue)
		{
			case 0:
			{ v = _NONE; break; }
			case 1:
			{ v = _MIXEDCONTENT; break; }
			case 2:
			{ v = _GENERALMAPDATA; break; }
			case 3:
			{ v = _INTERSECTIONDATA; break; }
			case 4:
			{ v = _CURVEDATA; break; }
			case 5:
			{ v = _ROADWAYSECTIONDATA; break; }
			case 6:
			{ v = _PARKINGAREADATA; break; }
			case 7:
			{ v = _SHAREDLANEDATA; break; }
			default:
			{
				v = mValue;
				extbit = true;
				break;
			}
		}

		buffer.EncodeBit(extbit, "extbit");
		if (extbit)
		{
			buffer.EncodeSmallNonNegWholeNumber(v);
		}
		else
		{
			buffer.EncodeConsWholeNumber(v, 8);
		}
	}

	public override string ToString()
	{
		switch (mValue)
		{
			case 0:
			{ return "none"; }
			case 1:
			{ return "mixedContent"; }
			case 2:
			{ return "generalMapData"; }
			case 3:
			{ return "intersectionData"; }
			case 4:
			{ return "curveData"; }
			case 5:
			{ return "roadwaySectionData"; }
			case 6:
			{ return "parkingAreaData"; }
			case 7:
			{ return "sharedLaneData"; }
			// Covers the undefined instance and any other unnamed value.
			default:
			{ return "UNDEFINED"; }
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + this.ToString());
	}

	public class Decoder : Asn1PerDecoder
	{
		/// <summary>
		/// Chains the two decode steps, so an extension number outside 0 to 7 becomes the undefined
		/// instance rather than failing.
		/// </summary>
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		{
			return LayerType.ValueOf(LayerType.DecodeEnumValue(buffer));
		}
	}
}
}
