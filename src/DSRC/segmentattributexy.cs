/*
 * Models an attribute code as shared instances, one per value 0 to 37 plus a sentinel for anything
 * else, and converts these codes to and from their extensible PER enumeration form. Decoding goes
 * through DecodeEnumValue, which reads an extension bit and then either a constrained index or an
 * open-ended number. ValueOf then turns the resulting int into the matching shared instance.
 * Encode reverses this from mValue, and ToString and Print render names. The static constructor
 * creates every instance before any accessor, ValueOf or Decoder can run, since the runtime
 * executes it on first use of the type.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC;

public class SegmentAttributeXY : Asn1Enumerated
{
	/// <summary>
	/// Codes 0 through 37 form the root of the enumeration, and the index written on the wire for
	/// each equals the constant itself, so Encode and DecodeEnumValue use the constants as the
	/// encoded values.
	/// </summary>
	public const int _RESERVED = 0;

	public const int _DONOTBLOCK = 1;

	public const int _WHITELINE = 2;

	public const int _MERGINGLANELEFT = 3;

	public const int _MERGINGLANERIGHT = 4;

	public const int _CURBONLEFT = 5;

	public const int _CURBONRIGHT = 6;

	public const int _LOADINGZONEONLEFT = 7;

	public const int _LOADINGZONEONRIGHT = 8;

	public const int _TURNOUTPOINTONLEFT = 9;

	public const int _TURNOUTPOINTONRIGHT = 10;

	public const int _ADJACENTPARKINGONLEFT = 11;

	public const int _ADJACENTPARKINGONRIGHT = 12;

	public const int _ADJACENTBIKELANEONLEFT = 13;

	public const int _ADJACENTBIKELANEONRIGHT = 14;

	public const int _SHAREDBIKELANE = 15;

	public const int _BIKEBOXINFRONT = 16;

	public const int _TRANSITSTOPONLEFT = 17;

	public const int _TRANSITSTOPONRIGHT = 18;

	public const int _TRANSITSTOPINLANE = 19;

	public const int _SHAREDWITHTRACKEDVEHICLE = 20;

	public const int _SAFEISLAND = 21;

	public const int _LOWCURBSPRESENT = 22;

	public const int _RUMBLESTRIPPRESENT = 23;

	public const int _AUDIBLESIGNALINGPRESENT = 24;

	public const int _ADAPTIVETIMINGPRESENT = 25;

	public const int _RFSIGNALREQUESTPRESENT = 26;

	public const int _PARTIALCURBINTRUSION = 27;

	public const int _TAPERTOLEFT = 28;

	public const int _TAPERTORIGHT = 29;

	public const int _TAPERTOCENTERLINE = 30;

	public const int _PARALLELPARKING = 31;

	public const int _HEADINPARKING = 32;

	public const int _FREEPARKING = 33;

	public const int _TIMERESTRICTIONSONPARKING = 34;

	public const int _COSTTOPARK = 35;

	public const int _MIDBLOCKCURBPRESENT = 36;

	public const int _UNEVENPAVEMENTPRESENT = 37;

	/// <summary>
	/// Sentinel for any int that ValueOf cannot match; because -999 falls outside 0 to 37, ToString
	/// renders it as "UNDEFINED".
	/// </summary>
	public const int __UNDEFINED = -999;

	/// <summary>
	/// One cached instance per code, filled once by the static constructor and returned by the
	/// accessors below, so every value looked up or decoded with the same code is the same object.
	/// </summary>
	private static SegmentAttributeXY _reserved;

	private static SegmentAttributeXY _doNotBlock;

	private static SegmentAttributeXY _whiteLine;

	private static SegmentAttributeXY _mergingLaneLeft;

	private static SegmentAttributeXY _mergingLaneRight;

	private static SegmentAttributeXY _curbOnLeft;

	private static SegmentAttributeXY _curbOnRight;

	private static SegmentAttributeXY _loadingzoneOnLeft;

	private static SegmentAttributeXY _loadingzoneOnRight;

	private static SegmentAttributeXY _turnOutPointOnLeft;

	private static SegmentAttributeXY _turnOutPointOnRight;

	private static SegmentAttributeXY _adjacentParkingOnLeft;

	private static SegmentAttributeXY _adjacentParkingOnRight;

	private static SegmentAttributeXY _adjacentBikeLaneOnLeft;

	private static SegmentAttributeXY _adjacentBikeLaneOnRight;

	private static SegmentAttributeXY _sharedBikeLane;

	private static SegmentAttributeXY _bikeBoxInFront;

	private static SegmentAttributeXY _transitStopOnLeft;

	private static SegmentAttributeXY _transitStopOnRight;

	private static SegmentAttributeXY _transitStopInLane;

	private static SegmentAttributeXY _sharedWithTrackedVehicle;

	private static SegmentAttributeXY _safeIsland;

	private static SegmentAttributeXY _lowCurbsPresent;

	private static SegmentAttributeXY _rumbleStripPresent;

	private static SegmentAttributeXY _audibleSignalingPresent;

	private static SegmentAttributeXY _adaptiveTimingPresent;

	private static SegmentAttributeXY _rfSignalRequestPresent;

	private static SegmentAttributeXY _partialCurbIntrusion;

	private static SegmentAttributeXY _taperToLeft;

	private static SegmentAttributeXY _taperToRight;

	private static SegmentAttributeXY _taperToCenterLine;

	private static SegmentAttributeXY _parallelParking;

	private static SegmentAttributeXY _headInParking;

	private static SegmentAttributeXY _freeParking;

	private static SegmentAttributeXY _timeRestrictionsOnParking;

	private static SegmentAttributeXY _costToPark;

	private static SegmentAttributeXY _midBlockCurbPresent;

	private static SegmentAttributeXY _unEvenPavementPresent;

	private static SegmentAttributeXY __undefined;

	/// <summary>
	/// Shared decoder for callers that decode through the Asn1PerDecoder interface; it is created
	/// after all instances, so ValueOf has an object for every code before it can be used.
	/// </summary>
	public static readonly Decoder DECODER;

	public string AsnTypeName => "SegmentAttributeXY";

	static SegmentAttributeXY()
	{
		// Instances are built before DECODER and the runtime registration calls, so the accessors
		// never hand out a null field once the type is initialised.
		_reserved = new SegmentAttributeXY(0);
		_doNotBlock = new SegmentAttributeXY(1);
		_whiteLine = new SegmentAttributeXY(2);
		_mergingLaneLeft = new SegmentAttributeXY(3);
		_mergingLaneRight = new SegmentAttributeXY(4);
		_curbOnLeft = new SegmentAttributeXY(5);
		_curbOnRight = new SegmentAttributeXY(6);
		_loadingzoneOnLeft = new SegmentAttributeXY(7);
		_loadingzoneOnRight = new SegmentAttributeXY(8);
		_turnOutPointOnLeft = new SegmentAttributeXY(9);
		_turnOutPointOnRight = new SegmentAttributeXY(_TURNOUTPOINTONRIGHT);
		_adjacentParkingOnLeft = new SegmentAttributeXY(_ADJACENTPARKINGONLEFT);
		_adjacentParkingOnRight = new SegmentAttributeXY(_ADJACENTPARKINGONRIGHT);
		_adjacentBikeLaneOnLeft = new SegmentAttributeXY(_ADJACENTBIKELANEONLEFT);
		_adjacentBikeLaneOnRight = new SegmentAttributeXY(_ADJACENTBIKELANEONRIGHT);
		_sharedBikeLane = new SegmentAttributeXY(_SHAREDBIKELANE);
		_bikeBoxInFront = new SegmentAttributeXY(_BIKEBOXINFRONT);
		_transitStopOnLeft = new SegmentAttributeXY(_TRANSITSTOPONLEFT);
		_transitStopOnRight = new SegmentAttributeXY(_TRANSITSTOPONRIGHT);
		_transitStopInLane = new SegmentAttributeXY(_TRANSITSTOPINLANE);
		_sharedWithTrackedVehicle = new SegmentAttributeXY(_SHAREDWITHTRACKEDVEHICLE);
		_safeIsland = new SegmentAttributeXY(_SAFEISLAND);
		_lowCurbsPresent = new SegmentAttributeXY(_LOWCURBSPRESENT);
		_rumbleStripPresent = new SegmentAttributeXY(_RUMBLESTRIPPRESENT);
		_audibleSignalingPresent = new SegmentAttributeXY(_AUDIBLESIGNALINGPRESENT);
		_adaptiveTimingPresent = new SegmentAttributeXY(_ADAPTIVETIMINGPRESENT);
		_rfSignalRequestPresent = new SegmentAttributeXY(_RFSIGNALREQUESTPRESENT);
		_partialCurbIntrusion = new SegmentAttributeXY(_PARTIALCURBINTRUSION);
		_taperToLeft = new SegmentAttributeXY(_TAPERTOLEFT);
		_taperToRight = new SegmentAttributeXY(_TAPERTORIGHT);
		_taperToCenterLine = new SegmentAttributeXY(_TAPERTOCENTERLINE);
		_parallelParking = new SegmentAttributeXY(_PARALLELPARKING);
		_headInParking = new SegmentAttributeXY(_HEADINPARKING);
		_freeParking = new SegmentAttributeXY(_FREEPARKING);
		_timeRestrictionsOnParking = new SegmentAttributeXY(_TIMERESTRICTIONSONPARKING);
		_costToPark = new SegmentAttributeXY(_COSTTOPARK);
		_midBlockCurbPresent = new SegmentAttributeXY(_MIDBLOCKCURBPRESENT);
		_unEvenPavementPresent = new SegmentAttributeXY(_UNEVENPAVEMENTPRESENT);
		// The sentinel is built through the same protected constructor and holds -999 as its
		// value.
		__undefined = new SegmentAttributeXY(__UNDEFINED);
		DECODER = new Decoder();
		// Passes two values held by _DSRCValues to the runtime; the list and integer types below
		// make the same two calls in their own static constructors.
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}

	/// <summary>
	/// Protected, so outside code gets instances only through the accessors and ValueOf rather than
	/// creating new objects for existing codes.
	/// </summary>
	protected SegmentAttributeXY(int value_)
		: base(value_)
	{
	}

	/// <summary>
	/// Each accessor returns the cached static instance for one code, so callers receive the shared
	/// object, not a fresh copy.
	/// </summary>
	public static SegmentAttributeXY reserved()
	{
		return _reserved;
	}

	public static SegmentAttributeXY doNotBlock()
	{
		return _doNotBlock;
	}

	public static SegmentAttributeXY whiteLine()
	{
		return _whiteLine;
	}

	public static SegmentAttributeXY mergingLaneLeft()
	{
		return _mergingLaneLeft;
	}

	public static SegmentAttributeXY mergingLaneRight()
	{
		return _mergingLaneRight;
	}

	public static SegmentAttributeXY curbOnLeft()
	{
		return _curbOnLeft;
	}

	public static SegmentAttributeXY curbOnRight()
	{
		return _curbOnRight;
	}

	public static SegmentAttributeXY loadingzoneOnLeft()
	{
		return _loadingzoneOnLeft;
	}

	public static SegmentAttributeXY loadingzoneOnRight()
	{
		return _loadingzoneOnRight;
	}

	public static SegmentAttributeXY turnOutPointOnLeft()
	{
		return _turnOutPointOnLeft;
	}

	public static SegmentAttributeXY turnOutPointOnRight()
	{
		return _turnOutPointOnRight;
	}

	public static SegmentAttributeXY adjacentParkingOnLeft()
	{
		return _adjacentParkingOnLeft;
	}

	public static SegmentAttributeXY adjacentParkingOnRight()
	{
		return _adjacentParkingOnRight;
	}

	public static SegmentAttributeXY adjacentBikeLaneOnLeft()
	{
		return _adjacentBikeLaneOnLeft;
	}

	public static SegmentAttributeXY adjacentBikeLaneOnRight()
	{
		return _adjacentBikeLaneOnRight;
	}

	public static SegmentAttributeXY sharedBikeLane()
	{
		return _sharedBikeLane;
	}

	public static SegmentAttributeXY bikeBoxInFront()
	{
		return _bikeBoxInFront;
	}

	public static SegmentAttributeXY transitStopOnLeft()
	{
		return _transitStopOnLeft;
	}

	public static SegmentAttributeXY transitStopOnRight()
	{
		return _transitStopOnRight;
	}

	public static SegmentAttributeXY transitStopInLane()
	{
		return _transitStopInLane;
	}

	public static SegmentAttributeXY sharedWithTrackedVehicle()
	{
		return _sharedWithTrackedVehicle;
	}

	public static SegmentAttributeXY safeIsland()
	{
		return _safeIsland;
	}

	public static SegmentAttributeXY lowCurbsPresent()
	{
		return _lowCurbsPresent;
	}

	public static SegmentAttributeXY rumbleStripPresent()
	{
		return _rumbleStripPresent;
	}

	public static SegmentAttributeXY audibleSignalingPresent()
	{
		return _audibleSignalingPresent;
	}

	public static SegmentAttributeXY adaptiveTimingPresent()
	{
		return _adaptiveTimingPresent;
	}

	public static SegmentAttributeXY rfSignalRequestPresent()
	{
		return _rfSignalRequestPresent;
	}

	public static SegmentAttributeXY partialCurbIntrusion()
	{
		return _partialCurbIntrusion;
	}

	public static SegmentAttributeXY taperToLeft()
	{
		return _taperToLeft;
	}

	public static SegmentAttributeXY taperToRight()
	{
		return _taperToRight;
	}

	public static SegmentAttributeXY taperToCenterLine()
	{
		return _taperToCenterLine;
	}

	public static SegmentAttributeXY parallelParking()
	{
		return _parallelParking;
	}

	public static SegmentAttributeXY headInParking()
	{
		return _headInParking;
	}

	public static SegmentAttributeXY freeParking()
	{
		return _freeParking;
	}

	public static SegmentAttributeXY timeRestrictionsOnParking()
	{
		return _timeRestrictionsOnParking;
	}

	public static SegmentAttributeXY costToPark()
	{
		return _costToPark;
	}

	public static SegmentAttributeXY midBlockCurbPresent()
	{
		return _midBlockCurbPresent;
	}

	public static SegmentAttributeXY unEvenPavementPresent()
	{
		return _unEvenPavementPresent;
	}

	/// <summary>
	/// Protected, so outside code reaches the sentinel only as the fallback result of ValueOf.
	/// </summary>
	protected static SegmentAttributeXY __undefined_()
	{
		return __undefined;
	}

	/// <summary>
	/// Maps a numeric code to its shared instance; any int outside 0 to 37, including negatives,
	/// yields the sentinel, so ValueOf(40) returns the object whose ToString is "UNDEFINED".
	/// </summary>
	public static SegmentAttributeXY ValueOf(int _value)
	{
		return _value switch
		{
			0 => reserved(), 
			1 => doNotBlock(), 
			2 => whiteLine(), 
			3 => mergingLaneLeft(), 
			4 => mergingLaneRight(), 
			5 => curbOnLeft(), 
			6 => curbOnRight(), 
			7 => loadingzoneOnLeft(), 
			8 => loadingzoneOnRight(), 
			9 => turnOutPointOnLeft(), 
			10 => turnOutPointOnRight(), 
			11 => adjacentParkingOnLeft(), 
			12 => adjacentParkingOnRight(), 
			13 => adjacentBikeLaneOnLeft(), 
			14 => adjacentBikeLaneOnRight(), 
			15 => sharedBikeLane(), 
			16 => bikeBoxInFront(), 
			17 => transitStopOnLeft(), 
			18 => transitStopOnRight(), 
			19 => transitStopInLane(), 
			20 => sharedWithTrackedVehicle(), 
			21 => safeIsland(), 
			22 => lowCurbsPresent(), 
			23 => rumbleStripPresent(), 
			24 => audibleSignalingPresent(), 
			25 => adaptiveTimingPresent(), 
			26 => rfSignalRequestPresent(), 
			27 => partialCurbIntrusion(), 
			28 => taperToLeft(), 
			29 => taperToRight(), 
			30 => taperToCenterLine(), 
			31 => parallelParking(), 
			32 => headInParking(), 
			33 => freeParking(), 
			34 => timeRestrictionsOnParking(), 
			35 => costToPark(), 
			36 => midBlockCurbPresent(), 
			37 => unEvenPavementPresent(), 
			_ => __undefined_(), 
		};
	}

	/// <summary>
	/// Reads one enumeration value from the PER stream and returns it as an int, leaving the lookup
	/// of an instance to ValueOf; the list type calls this once per element and the nested Decoder
	/// calls it for a single value.
	/// </summary>
	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
	{
		int _enumVal;
		int retVal;
		// A set extension bit marks a value outside the 38 root codes, so the two branches read
		// different field formats.
		if (buffer.DecodeBit("extbit"))
		{
			// Extension values name no root code, so __UNDEFINED is returned instead of the index
			// read.
			_enumVal = buffer.DecodeSmallNonNegWholeNumber();
			retVal = __UNDEFINED;
		}
		else
		{
			// Root values are read as a constrained whole number over a range of 38 values,
			// indices 0 to 37, which PER carries in a 6-bit field; for example, bits 001100 give
			// 12, returned as _ADJACENTPARKINGONRIGHT.
			_enumVal = (int)buffer.DecodeConsWholeNumber(38L);
			// Each root index maps to the constant with the same number, so this switch only
			// validates the index and copies it.
			switch (_enumVal)
			{
			case 0:
				retVal = 0;
				break;
			case 1:
				retVal = 1;
				break;
			case 2:
				retVal = 2;
				break;
			case 3:
				retVal = 3;
				break;
			case 4:
				retVal = 4;
				break;
			case 5:
				retVal = 5;
				break;
			case 6:
				retVal = 6;
				break;
			case 7:
				retVal = 7;
				break;
			case 8:
				retVal = 8;
				break;
			case 9:
				retVal = 9;
				break;
			case 10:
				retVal = _TURNOUTPOINTONRIGHT;
				break;
			case 11:
				retVal = _ADJACENTPARKINGONLEFT;
				break;
			case 12:
				retVal = _ADJACENTPARKINGONRIGHT;
				break;
			case 13:
				retVal = _ADJACENTBIKELANEONLEFT;
				break;
			case 14:
				retVal = _ADJACENTBIKELANEONRIGHT;
				break;
			case 15:
				retVal = _SHAREDBIKELANE;
				break;
			case 16:
				retVal = _BIKEBOXINFRONT;
				break;
			case 17:
				retVal = _TRANSITSTOPONLEFT;
				break;
			case 18:
				retVal = _TRANSITSTOPONRIGHT;
				break;
			case 19:
				retVal = _TRANSITSTOPINLANE;
				break;
			case 20:
				retVal = _SHAREDWITHTRACKEDVEHICLE;
				break;
			case 21:
				retVal = _SAFEISLAND;
				break;
			case 22:
				retVal = _LOWCURBSPRESENT;
				break;
			case 23:
				retVal = _RUMBLESTRIPPRESENT;
				break;
			case 24:
				retVal = _AUDIBLESIGNALINGPRESENT;
				break;
			case 25:
				retVal = _ADAPTIVETIMINGPRESENT;
				break;
			case 26:
				retVal = _RFSIGNALREQUESTPRESENT;
				break;
			case 27:
				retVal = _PARTIALCURBINTRUSION;
				break;
			case 28:
				retVal = _TAPERTOLEFT;
				break;
			case 29:
				retVal = _TAPERTORIGHT;
				break;
			case 30:
				retVal = _TAPERTOCENTERLINE;
				break;
			case 31:
				retVal = _PARALLELPARKING;
				break;
			case 32:
				retVal = _HEADINPARKING;
				break;
			case 33:
				retVal = _FREEPARKING;
				break;
			case 34:
				retVal = _TIMERESTRICTIONSONPARKING;
				break;
			case 35:
				retVal = _COSTTOPARK;
				break;
			case 36:
				retVal = _MIDBLOCKCURBPRESENT;
				break;
			case 37:
				retVal = _UNEVENPAVEMENTPRESENT;
				break;
			// A 6-bit field can carry indices up to 63; those from 38 to 63 land here and raise
			// Asn1InvalidEnumException instead of being returned.
			default:
				throw new Asn1InvalidEnumException(_enumVal);
			}
		}
		// Runs after both branches, so the buffer's TypeCode is set to 10 on every decode that
		// does not throw, whatever value was read.
		buffer.TypeCode = _TURNOUTPOINTONRIGHT;
		return retVal;
	}

	/// <summary>
	/// Writes mValue as an extensible enumeration: an extension bit first, then either the
	/// constrained root index or an open-ended number.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		int enc_val;
		bool ext = false;
		// Codes 0 to 37 pass through unchanged with the extension bit clear; for example, mValue 5
		// writes bit 0 and then index 5 in the 38-value field, which DecodeEnumValue reads back as
		// 5.
		switch (mValue)
		{
		case 0:
			enc_val = 0;
			break;
		case 1:
			enc_val = 1;
			break;
		case 2:
			enc_val = 2;
			break;
		case 3:
			enc_val = 3;
			break;
		case 4:
			enc_val = 4;
			break;
		case 5:
			enc_val = 5;
			break;
		case 6:
			enc_val = 6;
			break;
		case 7:
			enc_val = 7;
			break;
		case 8:
			enc_val = 8;
			break;
		case 9:
			enc_val = 9;
			break;
		case 10:
			enc_val = _TURNOUTPOINTONRIGHT;
			break;
		case 11:
			enc_val = _ADJACENTPARKINGONLEFT;
			break;
		case 12:
			enc_val = _ADJACENTPARKINGONRIGHT;
			break;
		case 13:
			enc_val = _ADJACENTBIKELANEONLEFT;
			break;
		case 14:
			enc_val = _ADJACENTBIKELANEONRIGHT;
			break;
		case 15:
			enc_val = _SHAREDBIKELANE;
			break;
		case 16:
			enc_val = _BIKEBOXINFRONT;
			break;
		case 17:
			enc_val = _TRANSITSTOPONLEFT;
			break;
		case 18:
			enc_val = _TRANSITSTOPONRIGHT;
			break;
		case 19:
			enc_val = _TRANSITSTOPINLANE;
			break;
		case 20:
			enc_val = _SHAREDWITHTRACKEDVEHICLE;
			break;
		case 21:
			enc_val = _SAFEISLAND;
			break;
		case 22:
			enc_val = _LOWCURBSPRESENT;
			break;
		case 23:
			enc_val = _RUMBLESTRIPPRESENT;
			break;
		case 24:
			enc_val = _AUDIBLESIGNALINGPRESENT;
			break;
		case 25:
			enc_val = _ADAPTIVETIMINGPRESENT;
			break;
		case 26:
			enc_val = _RFSIGNALREQUESTPRESENT;
			break;
		case 27:
			enc_val = _PARTIALCURBINTRUSION;
			break;
		case 28:
			enc_val = _TAPERTOLEFT;
			break;
		case 29:
			enc_val = _TAPERTORIGHT;
			break;
		case 30:
			enc_val = _TAPERTOCENTERLINE;
			break;
		case 31:
			enc_val = _PARALLELPARKING;
			break;
		case 32:
			enc_val = _HEADINPARKING;
			break;
		case 33:
			enc_val = _FREEPARKING;
			break;
		case 34:
			enc_val = _TIMERESTRICTIONSONPARKING;
			break;
		case 35:
			enc_val = _COSTTOPARK;
			break;
		case 36:
			enc_val = _MIDBLOCKCURBPRESENT;
			break;
		case 37:
			enc_val = _UNEVENPAVEMENTPRESENT;
			break;
		// Any value outside 0 to 37 takes the extension form, so the constrained field never
		// receives an index of 38 or more.
		default:
			enc_val = mValue;
			ext = true;
			break;
		}
		// The bit must come before the value because DecodeEnumValue reads it first to choose
		// which format follows.
		buffer.EncodeBit(ext, "extbit");
		if (ext)
		{
			buffer.EncodeSmallNonNegWholeNumber(enc_val);
		}
		else
		{
			buffer.EncodeConsWholeNumber(enc_val, 38L);
		}
	}

	/// <summary>
	/// Names match the accessor names for codes 0 to 37; every other value, the sentinel included,
	/// prints as "UNDEFINED".
	/// </summary>
	public override string ToString()
	{
		return mValue switch
		{
			0 => "reserved", 
			1 => "doNotBlock", 
			2 => "whiteLine", 
			3 => "mergingLaneLeft", 
			4 => "mergingLaneRight", 
			5 => "curbOnLeft", 
			6 => "curbOnRight", 
			7 => "loadingzoneOnLeft", 
			8 => "loadingzoneOnRight", 
			9 => "turnOutPointOnLeft", 
			10 => "turnOutPointOnRight", 
			11 => "adjacentParkingOnLeft", 
			12 => "adjacentParkingOnRight", 
			13 => "adjacentBikeLaneOnLeft", 
			14 => "adjacentBikeLaneOnRight", 
			15 => "sharedBikeLane", 
			16 => "bikeBoxInFront", 
			17 => "transitStopOnLeft", 
			18 => "transitStopOnRight", 
			19 => "transitStopInLane", 
			20 => "sharedWithTrackedVehicle", 
			21 => "safeIsland", 
			22 => "lowCurbsPresent", 
			23 => "rumbleStripPresent", 
			24 => "audibleSignalingPresent", 
			25 => "adaptiveTimingPresent", 
			26 => "rfSignalRequestPresent", 
			27 => "partialCurbIntrusion", 
			28 => "taperToLeft", 
			29 => "taperToRight", 
			30 => "taperToCenterLine", 
			31 => "parallelParking", 
			32 => "headInParking", 
			33 => "freeParking", 
			34 => "timeRestrictionsOnParking", 
			35 => "costToPark", 
			36 => "midBlockCurbPresent", 
			37 => "unEvenPavementPresent", 
			_ => "UNDEFINED", 
		};
	}

	/// <summary>
	/// Writes one indented "name = value" line; the list type calls this with indexed names such as
	/// "attrs [2]", which gives "attrs [2] = whiteLine" for code 2.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}

	/// <summary>
	/// Lets the runtime decode a single value through Asn1PerDecoder; chaining DecodeEnumValue and
	/// ValueOf means the result is always one of the shared instances, or Asn1InvalidEnumException
	/// is thrown for a root index above 37.
	/// </summary>
	public class Decoder : Asn1PerDecoder
	{
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		{
			return ValueOf(DecodeEnumValue(buffer));
		}
	}
}
