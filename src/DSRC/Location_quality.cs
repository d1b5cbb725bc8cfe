/*
 * Models the PER-coded, non-extensible enumeration of eight location accuracy classes, from
 * loc-qual-bt1m through loc-qual-unknown, each held as one shared static instance. The decoder
 * reads the index with DecodeEnumValue and passes it to ValueOf. Encode writes mValue back in the
 * same form, and ToString gives the hyphenated names used for display. Values outside 0 to 7 are
 * rejected with Asn1InvalidEnumException on every path except ToString, which prints UNDEFINED.
 */
namespace DSRC
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

public class Location_quality : Asn1Enumerated
{
	public const int _LOC_QUAL_BT1M = 0;
	public const int _LOC_QUAL_BT5M = 1;
	public const int _LOC_QUAL_BT12M = 2;
	public const int _LOC_QUAL_BT50M = 3;
	public const int _LOC_QUAL_BT125M = 4;
	public const int _LOC_QUAL_BT500M = 5;
	public const int _LOC_QUAL_BT1250M = 6;
	public const int _LOC_QUAL_UNKNOWN = 7;

	/// <summary>
	/// Singletons indexed by the constants above; identity holds across decodes because ValueOf
	/// returns these rather than new objects.
	/// </summary>
	private static Location_quality _loc_qual_bt1m = new Location_quality(_LOC_QUAL_BT1M);
	private static Location_quality _loc_qual_bt5m = new Location_quality(_LOC_QUAL_BT5M);
	private static Location_quality _loc_qual_bt12m = new Location_quality(_LOC_QUAL_BT12M);
	private static Location_quality _loc_qual_bt50m = new Location_quality(_LOC_QUAL_BT50M);
	private static Location_quality _loc_qual_bt125m = new Location_quality(_LOC_QUAL_BT125M);
	private static Location_quality _loc_qual_bt500m = new Location_quality(_LOC_QUAL_BT500M);
	private static Location_quality _loc_qual_bt1250m = new Location_quality(_LOC_QUAL_BT1250M);
	private static Location_quality _loc_qual_unknown = new Location_quality(_LOC_QUAL_UNKNOWN);

	/// <summary>
	/// Reports the hyphenated ASN.1 name, unlike the underscored C# class name.
	/// </summary>
	public string AsnTypeName { get { return "Location-quality"; } }
	public static readonly Decoder DECODER = new Decoder();

	static Location_quality()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	protected Location_quality(int value_) : base(value_)
	{
	}

	public static Location_quality loc_qual_bt1m()
	{
		return _loc_qual_bt1m;
	}

	public static Location_quality loc_qual_bt5m()
	{
		return _loc_qual_bt5m;
	}

	public static Location_quality loc_qual_bt12m()
	{
		return _loc_qual_bt12m;
	}

	public static Location_quality loc_qual_bt50m()
	{
		return _loc_qual_bt50m;
	}

	public static Location_quality loc_qual_bt125m()
	{
		return _loc_qual_bt125m;
	}

	public static Location_quality loc_qual_bt500m()
	{
		return _loc_qual_bt500m;
	}

	public static Location_quality loc_qual_bt1250m()
	{
		return _loc_qual_bt1250m;
	}

	public static Location_quality loc_qual_unknown()
	{
		return _loc_qual_unknown;
	}

	/// <summary>
	/// Throws for unknown numbers such as 8 or -1, because ValueOfNoExc gives null for them; 7
	/// returns the loc-qual-unknown instance.
	/// </summary>
	public static Location_quality ValueOf(int _value)
	{
		Location_quality rval = ValueOfNoExc(_value);
		if (rval == null)
		{
			throw new Asn1InvalidEnumException(_value);
		}
		return rval;
	}

	/// <summary>
	/// Non-throwing form of ValueOf; callers must handle the null it returns for any number outside
	/// 0 to 7.
	/// </summary>
	public static Location_quality ValueOfNoExc(int _value)
	{
		switch (_value)
		{
			case 0:
			{ return loc_qual_bt1m(); }
			case 1:
			{ return loc_qual_bt5m(); }
			case 2:
			{ return loc_qual_bt12m(); }
			case 3:
			{ return loc_qual_bt50m(); }
			case 4:
			{ return loc_qual_bt125m(); }
			case 5:
			{ return loc_qual_bt500m(); }
			case 6:
			{ return loc_qual_bt1250m(); }
			case 7:
			{ return loc_qual_unknown(); }
			default:
			{ return null; }
		}
	}

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
	{
		// Reads the index as a whole number constrained to 8 values; a value of 6, for instance,
		// yields _LOC_QUAL_BT1250M.
		int v = (int)buffer.DecodeConsWholeNumber(8);
		int rval;
		switch (v)
		{
			case 0:
			{ rval = _LOC_QUAL_BT1M; break; }
			case 1:
			{ rval = _LOC_QUAL_BT5M; break; }
			case 2:
			{ rval = _LOC_QUAL_BT12M; break; }
			case 3:
			{ rval = _LOC_QUAL_BT50M; break; }
			case 4:
			{ rval = _LOC_QUAL_BT125M; break; }
			case 5:
			{ rval = _LOC_QUAL_BT500M; break; }
			case 6:
			{ rval = _LOC_QUAL_BT1250M; break; }
			case 7:
			{ rval = _LOC_QUAL_UNKNOWN; break; }
			default:
			{ throw new Asn1InvalidEnumException(v); }
		}

		buffer.TypeCode = 10;
		return rval;
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		int v;
		// Each case maps to the identical constant, so the switch only serves to reject an mValue
		// outside 0 to 7 before anything is written.
		switch (mValue)
		{
			case 0:
			{ v = _LOC_QUAL_BT1M; break; }
			case 1:
			{ v = _LOC_QUAL_BT5M; break; }
			case 2:
			{ v = _LOC_QUAL_BT12M; break; }
			case 3:
			{ v = _LOC_QUAL_BT50M; break; }
			case 4:
			{ v = _LOC_QUAL_BT125M; break; }
			case 5:
			{ v = _LOC_QUAL_BT500M; break; }
			case 6:
			{ v = _LOC_QUAL_BT1250M; break; }
			case 7:
			{ v = _LOC_QUAL_UNKNOWN; break; }
			default:
			{ throw new Asn1InvalidEnumException(mValue); }
		}

		buffer.EncodeConsWholeNumber(v, 8);
	}

	/// <summary>
	/// Gives the ASN.1 identifier with hyphens, e.g. loc-qual-bt50m for 3.
	/// </summary>
	public override string ToString()
	{
		switch (mValue)
		{
			case 0:
			{ return "loc-qual-bt1m"; }
			case 1:
			{ return "loc-qual-bt5m"; }
			case 2:
			{ return "loc-qual-bt12m"; }
			case 3:
			{ return "loc-qual-bt50m"; }
			case 4:
			{ return "loc-qual-bt125m"; }
			case 5:
			{ return "loc-qual-bt500m"; }
			case 6:
			{ return "loc-qual-bt1250m"; }
			case 7:
			{ return "loc-qual-unknown"; }
			default:
			{ return "UNDEFINED"; }
		}
	}

	/// <summary>
	/// Prints the named value on one indented line, so nested structures can show it under its
	/// field name.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + this.ToString());
	}

	public class Decoder : Asn1PerDecoder
	{
		/// <summary>
		/// Always returns a named instance or throws, so null never reaches the caller.
		/// </summary>
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		{
			return Location_quality.ValueOf(Location_quality.DecodeEnumValue(buffer));
		}
	}
}
}
