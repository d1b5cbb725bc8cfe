/*
 * Represents the BasicVehicleRole-KOR enumeration as one shared object per role and converts it to
 * and from packed-encoding (PER) bits. The nested Decoder calls DecodeEnumValue, which reads an
 * index from 0 to 34 and checks it. ValueOf then swaps that number for the matching cached object.
 * Encode reverses this by mapping the object's value back to its index. The static constructor
 * builds every cached object and DECODER before any of these can run, and ToString and Print turn
 * a value into its hyphenated ASN.1 identifier for display.
 */
namespace AddGrpD {

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

/** VALUE CLASS for ASN.1 ENUMERATED type BasicVehicleRole-KOR */
public class BasicVehicleRole_KOR : Asn1Enumerated
{
	/// <summary>
	/// The role constants run from 0 to 34 with no gaps, and each one is also its index on the
	/// wire. Their count, 35, is the range passed to the whole-number coder in both DecodeEnumValue
	/// and Encode. Adding a role therefore means a new constant, a new case in every switch below,
	/// and a new range in both coder calls.
	/// </summary>
	public const int _UNKNOWN = 0;
	public const int _GENERAL_PASSENGER_VEHICLE = 1;
	public const int _GENERAL_SCHOOL_BUS = 2;
	public const int _GENERAL_BICYCLE = 3;
	public const int _GENERAL_MOTORCYCLE = 4;
	public const int _GENERAL_HEAVY_EQUIPMENT = 5;
	public const int _GENERAL_VEHICLE_WITH_TRAILER = 6;
	public const int _GENERAL_PEDESTRIAN = 7;
	public const int _GENERAL_PERSONAL_MOBILITY = 8;
	public const int _GENERAL_FARMING_VEHICLE = 9;
	public const int _GENERAL_RECREATIONAL_VEHICLE = 10;
	public const int _GENERAL_ETC = 11;
	public const int _GENERAL_UNKNOWN = 12;
	public const int _EMERGENCY_POLICE = 13;
	public const int _EMERGENCY_FIRE = 14;
	public const int _EMERGENCY_AMBULANCE = 15;
	public const int _EMERGENCY_HAZMAT = 16;
	public const int _EMERGENCY_MILITARY = 17;
	public const int _EMERGENCY_PROSECUTOR = 18;
	public const int _EMERGENCY_PRISON = 19;
	public const int _EMERGENCY_GOV_AFFAIRS = 20;
	public const int _EMERGENCY_PUB_AFFAIRS = 21;
	public const int _EMERGENCY_CIVIL_DEFENSE = 22;
	public const int _EMERGENCY_POST = 23;
	public const int _EMERENCY_ETC = 24;
	public const int _PUBLIC_TRANSPORT_BUS = 25;
	public const int _PUBLIC_TRANSPORT_TAXI = 26;
	public const int _PUBLIC_TRANSPORT_TRAM = 27;
	public const int _ROADMGMT_CONSTRUCTION_VEHICLE = 28;
	public const int _ROADMGMT_SNOW_PLOW = 29;
	public const int _ROADMGMT_BRUSH_VEHICLE = 30;
	public const int _ROADMGMT_ROAD_RESCUE = 31;
	public const int _TRUCK = 32;
	public const int _OVERSIZE_TRUCK = 33;
	public const int _OVERWEIGHT_TRUCK = 34;

	/// <summary>
	/// There is one cached instance per constant, assigned in the static constructor. The accessor
	/// methods below hand these out, so callers share them instead of allocating new objects.
	/// </summary>
	private static BasicVehicleRole_KOR _unknown;
	private static BasicVehicleRole_KOR _general_passenger_vehicle;
	private static BasicVehicleRole_KOR _general_school_bus;
	private static BasicVehicleRole_KOR _general_bicycle;
	private static BasicVehicleRole_KOR _general_motorcycle;
	private static BasicVehicleRole_KOR _general_heavy_equipment;
	private static BasicVehicleRole_KOR _general_vehicle_with_trailer;
	private static BasicVehicleRole_KOR _general_pedestrian;
	private static BasicVehicleRole_KOR _general_personal_mobility;
	private static BasicVehicleRole_KOR _general_farming_vehicle;
	private static BasicVehicleRole_KOR _general_recreational_vehicle;
	private static BasicVehicleRole_KOR _general_etc;
	private static BasicVehicleRole_KOR _general_unknown;
	private static BasicVehicleRole_KOR _emergency_police;
	private static BasicVehicleRole_KOR _emergency_fire;
	private static BasicVehicleRole_KOR _emergency_ambulance;
	private static BasicVehicleRole_KOR _emergency_hazmat;
	private static BasicVehicleRole_KOR _emergency_military;
	private static BasicVehicleRole_KOR _emergency_prosecutor;
	private static BasicVehicleRole_KOR _emergency_prison;
	private static BasicVehicleRole_KOR _emergency_gov_affairs;
	private static BasicVehicleRole_KOR _emergency_pub_affairs;
	private static BasicVehicleRole_KOR _emergency_civil_defense;
	private static BasicVehicleRole_KOR _emergency_post;
	private static BasicVehicleRole_KOR _emerency_etc;
	private static BasicVehicleRole_KOR _public_transport_bus;
	private static BasicVehicleRole_KOR _public_transport_taxi;
	private static BasicVehicleRole_KOR _public_transport_tram;
	private static BasicVehicleRole_KOR _roadmgmt_construction_vehicle;
	private static BasicVehicleRole_KOR _roadmgmt_snow_plow;
	private static BasicVehicleRole_KOR _roadmgmt_brush_vehicle;
	private static BasicVehicleRole_KOR _roadmgmt_road_rescue;
	private static BasicVehicleRole_KOR _truck;
	private static BasicVehicleRole_KOR _oversize_truck;
	private static BasicVehicleRole_KOR _overweight_truck;

	/// <summary>
	/// The ASN.1 type name as written in the schema, with a hyphen where the class name has an
	/// underscore.
	/// </summary>
	public string AsnTypeName { get { return "BasicVehicleRole-KOR" ; } }
	/// <summary>
	/// The shared decoder for this type. It is assigned in the static constructor after all cached
	/// values, so a decode through it can always resolve a number to an existing instance.
	/// </summary>
	public static readonly Decoder DECODER;

	/// <summary>
	/// Runs once, before the first use of any static member, so every accessor and ValueOf sees the
	/// instances built here. The last two calls pass the _AddGrpDValues members to
	/// Asn1Type._SetKey2 and _SetLicLocation. The same two calls appear in each type of this group,
	/// so they happen no matter which type a message touches first.
	/// </summary>
	static BasicVehicleRole_KOR () {
		_unknown = new BasicVehicleRole_KOR ( _UNKNOWN );
		_general_passenger_vehicle = new BasicVehicleRole_KOR ( _GENERAL_PASSENGER_VEHICLE );
		_general_school_bus = new BasicVehicleRole_KOR ( _GENERAL_SCHOOL_BUS );
		_general_bicycle = new BasicVehicleRole_KOR ( _GENERAL_BICYCLE );
		_general_motorcycle = new BasicVehicleRole_KOR ( _GENERAL_MOTORCYCLE );
		_general_heavy_equipment = new BasicVehicleRole_KOR ( _GENERAL_HEAVY_EQUIPMENT );
		_general_vehicle_with_trailer = new BasicVehicleRole_KOR ( _GENERAL_VEHICLE_WITH_TRAILER );
		_general_pedestrian = new BasicVehicleRole_KOR ( _GENERAL_PEDESTRIAN );
		_general_personal_mobility = new BasicVehicleRole_KOR ( _GENERAL_PERSONAL_MOBILITY );
		_general_farming_vehicle = new BasicVehicleRole_KOR ( _GENERAL_FARMING_VEHICLE );
		_general_recreational_vehicle = new BasicVehicleRole_KOR ( _GENERAL_RECREATIONAL_VEHICLE );
		_general_etc = new BasicVehicleRole_KOR ( _GENERAL_ETC );
		_general_unknown = new BasicVehicleRole_KOR ( _GENERAL_UNKNOWN );
		_emergency_police = new BasicVehicleRole_KOR ( _EMERGENCY_POLICE );
		_emergency_fire = new BasicVehicleRole_KOR ( _EMERGENCY_FIRE );
		_emergency_ambulance = new BasicVehicleRole_KOR ( _EMERGENCY_AMBULANCE );
		_emergency_hazmat = new BasicVehicleRole_KOR ( _EMERGENCY_HAZMAT );
		_emergency_military = new BasicVehicleRole_KOR ( _EMERGENCY_MILITARY );
		_emergency_prosecutor = new BasicVehicleRole_KOR ( _EMERGENCY_PROSECUTOR );
		_emergency_prison = new BasicVehicleRole_KOR ( _EMERGENCY_PRISON );
		_emergency_gov_affairs = new BasicVehicleRole_KOR ( _EMERGENCY_GOV_AFFAIRS );
		_emergency_pub_affairs = new BasicVehicleRole_KOR ( _EMERGENCY_PUB_AFFAIRS );
		_emergency_civil_defense = new BasicVehicleRole_KOR ( _EMERGENCY_CIVIL_DEFENSE );
		_emergency_post = new BasicVehicleRole_KOR ( _EMERGENCY_POST );
		_emerency_etc = new BasicVehicleRole_KOR ( _EMERENCY_ETC );
		_public_transport_bus = new BasicVehicleRole_KOR ( _PUBLIC_TRANSPORT_BUS );
		_public_transport_taxi = new BasicVehicleRole_KOR ( _PUBLIC_TRANSPORT_TAXI );
		_public_transport_tram = new BasicVehicleRole_KOR ( _PUBLIC_TRANSPORT_TRAM );
		_roadmgmt_construction_vehicle = new BasicVehicleRole_KOR ( _ROADMGMT_CONSTRUCTION_VEHICLE );
		_roadmgmt_snow_plow = new BasicVehicleRole_KOR ( _ROADMGMT_SNOW_PLOW );
		_roadmgmt_brush_vehicle = new BasicVehicleRole_KOR ( _ROADMGMT_BRUSH_VEHICLE );
		_roadmgmt_road_rescue = new BasicVehicleRole_KOR ( _ROADMGMT_ROAD_RESCUE );
		_truck = new BasicVehicleRole_KOR ( _TRUCK );
		_oversize_truck = new BasicVehicleRole_KOR ( _OVERSIZE_TRUCK );
		_overweight_truck = new BasicVehicleRole_KOR ( _OVERWEIGHT_TRUCK );
		DECODER = new Decoder (); 
		Asn1Type._SetKey2(_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
	}

	/// <summary>
	/// Protected, so outside subclasses values come only from the cached instances. The integer
	/// goes to the Asn1Enumerated base, and Encode and ToString switch on it as mValue.
	/// </summary>
	protected BasicVehicleRole_KOR (int value_) : base ( value_ )
	{
	}

	/// <summary>
	/// Each accessor returns the same cached object on every call, so two lookups of the same role
	/// give the same reference.
	/// </summary>
	public static BasicVehicleRole_KOR unknown () { return _unknown; }
	public static BasicVehicleRole_KOR general_passenger_vehicle () { return _general_passenger_vehicle; }
	public static BasicVehicleRole_KOR general_school_bus () { return _general_school_bus; }
	public static BasicVehicleRole_KOR general_bicycle () { return _general_bicycle; }
	public static BasicVehicleRole_KOR general_motorcycle () { return _general_motorcycle; }
	public static BasicVehicleRole_KOR general_heavy_equipment () { return _general_heavy_equipment; }
	public static BasicVehicleRole_KOR general_vehicle_with_trailer () { return _general_vehicle_with_trailer; }
	public static BasicVehicleRole_KOR general_pedestrian () { return _general_pedestrian; }
	public static BasicVehicleRole_KOR general_personal_mobility () { return _general_personal_mobility; }
	public static BasicVehicleRole_KOR general_farming_vehicle () { return _general_farming_vehicle; }
	public static BasicVehicleRole_KOR general_recreational_vehicle () { return _general_recreational_vehicle; }
	public static BasicVehicleRole_KOR general_etc () { return _general_etc; }
	public static BasicVehicleRole_KOR general_unknown () { return _general_unknown; }
	public static BasicVehicleRole_KOR emergency_police () { return _emergency_police; }
	public static BasicVehicleRole_KOR emergency_fire () { return _emergency_fire; }
	public static BasicVehicleRole_KOR emergency_ambulance () { return _emergency_ambulance; }
	public static BasicVehicleRole_KOR emergency_hazmat () { return _emergency_hazmat; }
	public static BasicVehicleRole_KOR emergency_military () { return _emergency_military; }
	public static BasicVehicleRole_KOR emergency_prosecutor () { return _emergency_prosecutor; }
	public static BasicVehicleRole_KOR emergency_prison () { return _emergency_prison; }
	public static BasicVehicleRole_KOR emergency_gov_affairs () { return _emergency_gov_affairs; }
	public static BasicVehicleRole_KOR emergency_pub_affairs () { return _emergency_pub_affairs; }
	public static BasicVehicleRole_KOR emergency_civil_defense () { return _emergency_civil_defense; }
	public static BasicVehicleRole_KOR emergency_post () { return _emergency_post; }
	public static BasicVehicleRole_KOR emerency_etc () { return _emerency_etc; }
	public static BasicVehicleRole_KOR public_transport_bus () { return _public_transport_bus; }
	public static BasicVehicleRole_KOR public_transport_taxi () { return _public_transport_taxi; }
	public static BasicVehicleRole_KOR public_transport_tram () { return _public_transport_tram; }
	public static BasicVehicleRole_KOR roadmgmt_construction_vehicle () { return _roadmgmt_construction_vehicle; }
	public static BasicVehicleRole_KOR roadmgmt_snow_plow () { return _roadmgmt_snow_plow; }
	public static BasicVehicleRole_KOR roadmgmt_brush_vehicle () { return _roadmgmt_brush_vehicle; }
	public static BasicVehicleRole_KOR roadmgmt_road_rescue () { return _roadmgmt_road_rescue; }
	public static BasicVehicleRole_KOR truck () { return _truck; }
	public static BasicVehicleRole_KOR oversize_truck () { return _oversize_truck; }
	public static BasicVehicleRole_KOR overweight_truck () { return _overweight_truck; }

	/// <summary>
	/// A strict lookup that delegates to ValueOfNoExc and turns its null into an
	/// Asn1InvalidEnumException carrying the rejected number, so a caller never receives null. For
	/// example, ValueOf(32) returns the truck instance while ValueOf(35) throws.
	/// </summary>
	public static BasicVehicleRole_KOR ValueOf ( int _value ) {
		BasicVehicleRole_KOR _valObj = ValueOfNoExc (_value);
		if (_valObj == null) throw new Asn1InvalidEnumException (_value);
		return _valObj;
	}

	/// <summary>
	/// A lenient lookup for callers that want to test a number without catching an exception. The
	/// numbers 0 to 34 map to their cached instance, and any other value, negative ones included,
	/// falls through the switch to null.
	/// </summary>
	public static BasicVehicleRole_KOR ValueOfNoExc ( int _value ) {
		switch ( _value ) {
		case 0: return unknown ();
		case 1: return general_passenger_vehicle ();
		case 2: return general_school_bus ();
		case 3: return general_bicycle ();
		case 4: return general_motorcycle ();
		case 5: return general_heavy_equipment ();
		case 6: return general_vehicle_with_trailer ();
		case 7: return general_pedestrian ();
		case 8: return general_personal_mobility ();
		case 9: return general_farming_vehicle ();
		case 10: return general_recreational_vehicle ();
		case 11: return general_etc ();
		case 12: return general_unknown ();
		case 13: return emergency_police ();
		case 14: return emergency_fire ();
		case 15: return emergency_ambulance ();
		case 16: return emergency_hazmat ();
		case 17: return emergency_military ();
		case 18: return emergency_prosecutor ();
		case 19: return emergency_prison ();
		case 20: return emergency_gov_affairs ();
		case 21: return emergency_pub_affairs ();
		case 22: return emergency_civil_defense ();
		case 23: return emergency_post ();
		case 24: return emerency_etc ();
		case 25: return public_transport_bus ();
		case 26: return public_transport_taxi ();
		case 27: return public_transport_tram ();
		case 28: return roadmgmt_construction_vehicle ();
		case 29: return roadmgmt_snow_plow ();
		case 30: return roadmgmt_brush_vehicle ();
		case 31: return roadmgmt_road_rescue ();
		case 32: return truck ();
		case 33: return oversize_truck ();
		case 34: return overweight_truck ();
		}
		return null;
	}

	/// <summary>
	/// Reads the role as a constrained whole number with 35 possible values, which PER packs into
	/// the fewest bits that can hold 0 to 34: six bits. For example, the bits 100000 give index 32,
	/// which the switch maps to _TRUCK. Six bits can also carry 35 to 63; those reach the default
	/// branch and throw Asn1InvalidEnumException, so a corrupt field stops decoding instead of
	/// yielding a role outside the list.
	/// </summary>
	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) {
		int _val = (int) buffer.DecodeConsWholeNumber (35);
		int _tmpVal;
		// Index and constant are equal for every entry, so this switch changes no value and only
		// screens the range. If a constant is renumbered, this table and the one in Encode must
		// change together.
		switch (_val) {
		case 0: _tmpVal = _UNKNOWN; break;
		case 1: _tmpVal = _GENERAL_PASSENGER_VEHICLE; break;
		case 2: _tmpVal = _GENERAL_SCHOOL_BUS; break;
		case 3: _tmpVal = _GENERAL_BICYCLE; break;
		case 4: _tmpVal = _GENERAL_MOTORCYCLE; break;
		case 5: _tmpVal = _GENERAL_HEAVY_EQUIPMENT; break;
		case 6: _tmpVal = _GENERAL_VEHICLE_WITH_TRAILER; break;
		case 7: _tmpVal = _GENERAL_PEDESTRIAN; break;
		case 8: _tmpVal = _GENERAL_PERSONAL_MOBILITY; break;
		case 9: _tmpVal = _GENERAL_FARMING_VEHICLE; break;
		case 10: _tmpVal = _GENERAL_RECREATIONAL_VEHICLE; break;
		case 11: _tmpVal = _GENERAL_ETC; break;
		case 12: _tmpVal = _GENERAL_UNKNOWN; break;
		case 13: _tmpVal = _EMERGENCY_POLICE; break;
		case 14: _tmpVal = _EMERGENCY_FIRE; break;
		case 15: _tmpVal = _EMERGENCY_AMBULANCE; break;
		case 16: _tmpVal = _EMERGENCY_HAZMAT; break;
		case 17: _tmpVal = _EMERGENCY_MILITARY; break;
		case 18: _tmpVal = _EMERGENCY_PROSECUTOR; break;
		case 19: _tmpVal = _EMERGENCY_PRISON; break;
		case 20: _tmpVal = _EMERGENCY_GOV_AFFAIRS; break;
		case 21: _tmpVal = _EMERGENCY_PUB_AFFAIRS; break;
		case 22: _tmpVal = _EMERGENCY_CIVIL_DEFENSE; break;
		case 23: _tmpVal = _EMERGENCY_POST; break;
		case 24: _tmpVal = _EMERENCY_ETC; break;
		case 25: _tmpVal = _PUBLIC_TRANSPORT_BUS; break;
		case 26: _tmpVal = _PUBLIC_TRANSPORT_TAXI; break;
		case 27: _tmpVal = _PUBLIC_TRANSPORT_TRAM; break;
		case 28: _tmpVal = _ROADMGMT_CONSTRUCTION_VEHICLE; break;
		case 29: _tmpVal = _ROADMGMT_SNOW_PLOW; break;
		case 30: _tmpVal = _ROADMGMT_BRUSH_VEHICLE; break;
		case 31: _tmpVal = _ROADMGMT_ROAD_RESCUE; break;
		case 32: _tmpVal = _TRUCK; break;
		case 33: _tmpVal = _OVERSIZE_TRUCK; break;
		case 34: _tmpVal = _OVERWEIGHT_TRUCK; break;
		default: throw new Asn1InvalidEnumException (_val);
		}
		// Before returning, the buffer's TypeCode is set to 10, the value of
		// _GENERAL_RECREATIONAL_VEHICLE. This is the same number BrakePedalCmd_KOR sets after its
		// own decode.
		buffer.TypeCode = _GENERAL_RECREATIONAL_VEHICLE;
		return _tmpVal;
	}

	/// <summary>
	/// Writes this value as a six-bit PER index; for example, _OVERSIZE_TRUCK (33) goes out as
	/// 100001. A value outside the 35 constants throws Asn1InvalidEnumException before anything is
	/// written, so a failed call adds no bits to the buffer.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer) {
		int _val;
		switch (this.mValue) {
		case _UNKNOWN: _val = 0; break;
		case _GENERAL_PASSENGER_VEHICLE: _val = 1; break;
		case _GENERAL_SCHOOL_BUS: _val = 2; break;
		case _GENERAL_BICYCLE: _val = 3; break;
		case _GENERAL_MOTORCYCLE: _val = 4; break;
		case _GENERAL_HEAVY_EQUIPMENT: _val = 5; break;
		case _GENERAL_VEHICLE_WITH_TRAILER: _val = 6; break;
		case _GENERAL_PEDESTRIAN: _val = 7; break;
		case _GENERAL_PERSONAL_MOBILITY: _val = 8; break;
		case _GENERAL_FARMING_VEHICLE: _val = 9; break;
		case _GENERAL_RECREATIONAL_VEHICLE: _val = 10; break;
		case _GENERAL_ETC: _val = 11; break;
		case _GENERAL_UNKNOWN: _val = 12; break;
		case _EMERGENCY_POLICE: _val = 13; break;
		case _EMERGENCY_FIRE: _val = 14; break;
		case _EMERGENCY_AMBULANCE: _val = 15; break;
		case _EMERGENCY_HAZMAT: _val = 16; break;
		case _EMERGENCY_MILITARY: _val = 17; break;
		case _EMERGENCY_PROSECUTOR: _val = 18; break;
		case _EMERGENCY_PRISON: _val = 19; break;
		case _EMERGENCY_GOV_AFFAIRS: _val = 20; break;
		case _EMERGENCY_PUB_AFFAIRS: _val = 21; break;
		case _EMERGENCY_CIVIL_DEFENSE: _val = 22; break;
		case _EMERGENCY_POST: _val = 23; break;
		case _EMERENCY_ETC: _val = 24; break;
		case _PUBLIC_TRANSPORT_BUS: _val = 25; break;
		case _PUBLIC_TRANSPORT_TAXI: _val = 26; break;
		case _PUBLIC_TRANSPORT_TRAM: _val = 27; break;
		case _ROADMGMT_CONSTRUCTION_VEHICLE: _val = 28; break;
		case _ROADMGMT_SNOW_PLOW: _val = 29; break;
		case _ROADMGMT_BRUSH_VEHICLE: _val = 30; break;
		case _ROADMGMT_ROAD_RESCUE: _val = 31; break;
		case _TRUCK: _val = 32; break;
		case _OVERSIZE_TRUCK: _val = 33; break;
		case _OVERWEIGHT_TRUCK: _val = 34; break;
		default: throw new Asn1InvalidEnumException (this.mValue);
		}
		// The range 35 here must match the one in DecodeEnumValue. Otherwise the two sides would
		// use different bit widths and misread this field and every field after it.
		buffer.EncodeConsWholeNumber (_val, 35);
	}

	/// <summary>
	/// Gives the ASN.1 identifier for display, with hyphens in place of the underscores in the
	/// constant names. Unlike Encode, it returns the text UNDEFINED for any number outside the
	/// listed constants instead of throwing.
	/// </summary>
	public override String ToString () {
		switch (this.mValue) {
		case _UNKNOWN: return "unknown";
		case _GENERAL_PASSENGER_VEHICLE: return "general-passenger-vehicle";
		case _GENERAL_SCHOOL_BUS: return "general-school-bus";
		case _GENERAL_BICYCLE: return "general-bicycle";
		case _GENERAL_MOTORCYCLE: return "general-motorcycle";
		case _GENERAL_HEAVY_EQUIPMENT: return "general-heavy-equipment";
		case _GENERAL_VEHICLE_WITH_TRAILER: return "general-vehicle-with-trailer";
		case _GENERAL_PEDESTRIAN: return "general-pedestrian";
		case _GENERAL_PERSONAL_MOBILITY: return "general-personal-mobility";
		case _GENERAL_FARMING_VEHICLE: return "general-farming-vehicle";
		case _GENERAL_RECREATIONAL_VEHICLE: return "general-recreational-vehicle";
		case _GENERAL_ETC: return "general-etc";
		case _GENERAL_UNKNOWN: return "general-unknown";
		case _EMERGENCY_POLICE: return "emergency-police";
		case _EMERGENCY_FIRE: return "emergency-fire";
		case _EMERGENCY_AMBULANCE: return "emergency-ambulance";
		case _EMERGENCY_HAZMAT: return "emergency-hazmat";
		case _EMERGENCY_MILITARY: return "emergency-military";
		case _EMERGENCY_PROSECUTOR: return "emergency-prosecutor";
		case _EMERGENCY_PRISON: return "emergency-prison";
		case _EMERGENCY_GOV_AFFAIRS: return "emergency-gov-affairs";
		case _EMERGENCY_PUB_AFFAIRS: return "emergency-pub-affairs";
		case _EMERGENCY_CIVIL_DEFENSE: return "emergency-civil-defense";
		case _EMERGENCY_POST: return "emergency-post";
		case _EMERENCY_ETC: return "emerency-etc";
		case _PUBLIC_TRANSPORT_BUS: return "public-transport-bus";
		case _PUBLIC_TRANSPORT_TAXI: return "public-transport-taxi";
		case _PUBLIC_TRANSPORT_TRAM: return "public-transport-tram";
		case _ROADMGMT_CONSTRUCTION_VEHICLE: return "roadmgmt-construction-vehicle";
		case _ROADMGMT_SNOW_PLOW: return "roadmgmt-snow-plow";
		case _ROADMGMT_BRUSH_VEHICLE: return "roadmgmt-brush-vehicle";
		case _ROADMGMT_ROAD_RESCUE: return "roadmgmt-road-rescue";
		case _TRUCK: return "truck";
		case _OVERSIZE_TRUCK: return "oversize-truck";
		case _OVERWEIGHT_TRUCK: return "overweight-truck";
		}
		return "UNDEFINED";
	}

	/// <summary>
	/// Writes one line of the form "name = identifier" at the given indent level using ToString, so
	/// an unlisted value prints as UNDEFINED instead of failing.
	/// </summary>
	public override void Print(TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
	}

	/// <summary>
	/// Lets the runtime decode this type through the shared DECODER: it reads the index with
	/// DecodeEnumValue and passes it to ValueOf. The result is therefore always one of the cached
	/// instances, and a bad index surfaces as Asn1InvalidEnumException.
	/// </summary>
	public class Decoder : Asn1PerDecoder
	{
		public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Asn1PerDecodeBuffer buffer)
		{
			return BasicVehicleRole_KOR.ValueOf ( DecodeEnumValue (buffer) );
		}
	}
}
}
