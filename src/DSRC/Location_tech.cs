/*
 * Models a PER-coded extensible enumeration of ten positioning methods, each root value held as
 * one shared static instance. Decoding reads an extension bit, then either a root index
 * constrained to 10 values or a small non-negative number, and ValueOf turns the result into an
 * instance. Encode mirrors that choice from mValue, and ToString and Print render the hyphenated
 * name. Any number without a name maps to one shared undefined instance holding -999 rather than
 * throwing.
 */
namespace DSRC
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

public class Location_tech : Asn1Enumerated
{
	public const int _LOC_TECH_UNKNOWN = 0;
	public const int _LOC_TECH_GNSS = 1;
	public const int _LOC_TECH_DGPS = 2;
	public const int _LOC_TECH_RTK = 3;
	public const int _LOC_TECH_PPP = 4;
	public const int _LOC_TECH_DRGPS = 5;
	public const int _LOC_TECH_DRDGPS = 6;
	public const int _LOC_TECH_DR = 7;
	public const int _LOC_TECH_NAV = 8;
	public const int _LOC_TECH_FAULT = 9;
	/// <summary>
	/// Marker value of the shared instance that ValueOf returns for numbers outside 0 to 9; it lies
	/// outside the root range.
	/// </summary>
	public const int __UNDEFINED = -999;

	/// <summary>
	/// Shared instances, one per root value plus the undefined one, created once when the class is
	/// initialised.
	/// </summary>
	private static Location_tech _loc_tech_unknown = new Location_tech(_LOC_TECH_UNKNOWN);
	private static Location_tech _loc_tech_GNSS = new Location_tech(_LOC_TECH_GNSS);
	private static Location_tech _loc_tech_DGPS = new Location_tech(_LOC_TECH_DGPS);
	private static Location_tech _loc_tech_RTK = new Location_tech(_LOC_TECH_RTK);
	private static Location_tech _loc_tech_PPP = new Location_tech(_LOC_TECH_PPP);
	private static Location_tech _loc_tech_drGPS = new Location_tech(_LOC_TECH_DRGPS);
	private static Location_tech _loc_tech_drDGPS = new Location_tech(_LOC_TECH_DRDGPS);
	private static Location_tech _loc_tech_dr = new Location_tech(_LOC_TECH_DR);
	private static Location_tech _loc_tech_nav = new Location_tech(_LOC_TECH_NAV);
	private static Location_tech _loc_tech_fault = new Location_tech(_LOC_TECH_FAULT);
	private static Location_tech __undefined = new Location_tech(__UNDEFINED);

	public string AsnTypeName { get { return "Location-tech"; } }
	public static readonly Decoder DECODER = new Decoder();

	static Location_tech()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	protected Location_tech(int value_) : base(value_)
	{
	}

	public static Location_tech loc_tech_unknown()
	{
		return _loc_tech_unknown;
	}

	public static Location_tech loc_tech_GNSS()
	{
		return _loc_tech_GNSS;
	}

	public static Location_tech loc_tech_DGPS()
	{
		return _loc_tech_DGPS;
	}

	public static Location_tech loc_tech_RTK()
	{
		return _loc_tech_RTK;
	}

	public static Location_tech loc_tech_PPP()
	{
		return _loc_tech_PPP;
	}

	public static Location_tech loc_tech_drGPS()
	{
		return _loc_tech_drGPS;
	}

	public static Location_tech loc_tech_drDGPS()
	{
		return _loc_tech_drDGPS;
	}

	public static Location_tech loc_tech_dr()
	{
		return _loc_tech_dr;
	}

	public static Location_tech loc_tech_nav()
	{
		return _loc_tech_nav;
	}

	public static Location_tech loc_tech_fault()
	{
		return _loc_tech_fault;
	}

	protected static Location_tech __undefined_()
	{
		return __undefined;
	}

	/// <summary>
	/// Never throws: 9 gives the loc_tech_fault instance, while 10 or -5 give the undefined
	/// instance.
	/// </summary>
	public static Location_tech ValueOf(int _value)
	{
		switch (_value)
		{
			case 0:
			{ return loc_tech_unknown(); }
			case 1:
			{ return loc_tech_GNSS(); }
			case 2:
			{ return loc_tech_DGPS(); }
			case 3:
			{ return loc_tech_RTK(); }
			case 4:
			{ return loc_tech_PPP(); }
			case 5:
			{ return loc_tech_drGPS(); }
			case 6:
			{ return loc_tech_drDGPS(); }
			case 7:
			{ return loc_tech_dr(); }
			case 8:
			{ return loc_tech_nav(); }
			case 9:
			{ return loc_tech_fault(); }
			default:
			{ return __undefined_(); }
		}
	}

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
	{
		int rval;
		int v;
		// When the extension bit is set, the index follows as a small non-negative whole number
		// and __UNDEFINED is passed back, so ValueOf gives the undefined instance.
		if (buffer.DecodeBit("extbit"))
		{
			v = buffer.DecodeSmallNonNegWholeNumber();
			rval = __UNDEFINED;
		}
		else
		{
			// On the root path the index is constrained to 10 values, which takes 4 bits. Indices
			// 10 to 15 fit in those bits but are not named, so they throw Asn1InvalidEnumException
			// instead of reaching ValueOf.
			v = (int)buffer.DecodeConsWholeNumber(10);
			switch (v)
			{
				case 0:
				{ rval = _LOC_TECH_UNKNOWN; break; }
				case 1:
				{ rval = _LOC_TECH_GNSS; break; }
				case 2:
				{ rval = _LOC_TECH_DGPS; break; }
				case 3:
				{ rval = _LOC_TECH_RTK; break; }
				case 4:
				{ rval = _LOC_TECH_PPP; break; }
				case 5:
				{ rval = _LOC_TECH_DRGPS; break; }
				case 6:
				{ rval = _LOC_TECH_DRDGPS; break; }
				case 7:
				{ rval = _LOC_TECH_DR; break; }
				case 8:
				{ rval = _LOC_TECH_NAV; break; }
				case 9:
				{ rval = _LOC_TECH_FAULT; break; }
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
		// Worked case: loc_tech_RTK (3) goes out as a clear extension bit followed by index 3
		// among 10 values. Any unnamed mValue sets the bit and is written as a small non-negative
		// number instead.
		switch (mValue)
		{
			case 0:
			{ v = _LOC_TECH_UNKNOWN; break; }
			case 1:
			{ v = _LOC_TECH_GNSS; break; }
			case 2:
			{ v = _LOC_TECH_DGPS; break; }
			case 3:
			{ v = _LOC_TECH_RTK; break; }
			case 4:
			{ v = _LOC_TECH_PPP; break; }
			case 5:
			{ v = _LOC_TECH_DRGPS; break; }
			case 6:
			{ v = _LOC_TECH_DRDGPS; break; }
			case 7:
			{ v = _LOC_TECH_DR; break; }
			case 8:
			{ v = _LOC_TECH_NAV; break; }
			case 9:
			{ v = _LOC_TECH_FAULT; break; }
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
			buffer.EncodeConsWholeNumber(v, 10);
		}
	}

	/// <summary>
	/// Names follow the ASN.1 spelling with hyphens and mixed case, e.g. loc-tech-drGPS for 5.
	/// </summary>
	public override string ToString()
	{
		switch (mValue)
		{
			case 0:
			{ return "loc-tech-unknown"; }
			case 1:
			{ return "loc-tech-GNSS"; }
			case 2:
			{ return "loc-tech-DGPS"; }
			case 3:
			{ return "loc-tech-RTK"; }
			case 4:
			{ return "loc-tech-PPP"; }
			case 5:
			{ return "loc-tech-drGPS"; }
			case 6:
			{ return "loc-tech-drDGPS"; }
			case 7:
			{ return "loc-tech-dr"; }
			case 8:
			{ return "loc-tech-nav"; }
			case 9:
			{ return "loc-tech-fault"; }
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
		/// Extension numbers, even 0 to 9, come back as the undefined instance, since
		/// DecodeEnumValue returns __UNDEFINED for them before ValueOf is called.
		/// </summary>
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		{
			return Location_tech.ValueOf(Location_tech.DecodeEnumValue(buffer));
		}
	}
}
}
