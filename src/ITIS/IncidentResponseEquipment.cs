/*
 * Represents one equipment code as a shared instance of an ASN.1 enumerated type, and converts it
 * between its numeric code, its packed wire form and its printed name. Each of the 72 known codes
 * has a constant, one preallocated instance and a named accessor. ValueOf turns any integer into
 * one of those instances, or into a shared undefined one. On the wire a code is not sent as its
 * number: it is sent as its position 0 to 71 in the list, after one extension bit, so Encode and
 * DecodeEnumValue hold the same code-to-position table in opposite directions. The nested Decoder
 * chains DecodeEnumValue into ValueOf, and ToString with Print gives the hyphenated name for
 * display.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace ITIS
{

/// <summary>
/// Derives from the runtime's enumerated base, which stores the held code in mValue. This class
/// adds the table of codes and the mapping from each code to its wire position and its name. Adding
/// or moving a code means changing the constants, all four switches and the range of 72 together.
/// </summary>
public class IncidentResponseEquipment : Asn1Enumerated
{
	/// <summary>
	/// The codes run from 9985 to 10114 with gaps (no 9987, 9992, 9999, 10002, 10003 or 10007,
	/// among others), so they cannot serve as wire positions. Encode and DecodeEnumValue translate
	/// them to positions 0 to 71, in the order declared here.
	/// </summary>
	public const  int _GROUND_FIRE_SUPPRESSION = 9985;
	public const  int _HEAVY_GROUND_EQUIPMENT = 9986;
	public const  int _AIRCRAFT = 9988;
	public const  int _MARINE_EQUIPMENT = 9989;
	public const  int _SUPPORT_EQUIPMENT = 9990;
	public const  int _MEDICAL_RESCUE_UNIT = 9991;
	public const  int _OTHER = 9993;
	public const  int _GROUND_FIRE_SUPPRESSION_OTHER = 9994;
	public const  int _ENGINE = 9995;
	public const  int _TRUCK_OR_AERIAL = 9996;
	public const  int _QUINT = 9997;
	public const  int _TANKER_PUMPER_COMBINATION = 9998;
	/// <summary>
	/// 10000 follows 9998 with no constant for 9999. ValueOf therefore maps 9999 to the undefined
	/// instance, and an instance holding 9999 would be written by Encode in the extension form.
	/// </summary>
	public const  int _BRUSH_TRUCK = 10000;
	public const  int _AIRCRAFT_RESCUE_FIREFIGHTING = 10001;
	public const  int _HEAVY_GROUND_EQUIPMENT_OTHER = 10004;
	public const  int _DOZER_OR_PLOW = 10005;
	public const  int _TRACTOR = 10006;
	public const  int _TANKER_OR_TENDER = 10008;
	public const  int _AIRCRAFT_OTHER = 10024;
	public const  int _AIRCRAFT_FIXED_WING_TANKER = 10025;
	public const  int _HELITANKER = 10026;
	public const  int _HELICOPTER = 10027;
	public const  int _MARINE_EQUIPMENT_OTHER = 10034;
	public const  int _FIRE_BOAT_WITH_PUMP = 10035;
	public const  int _BOAT_NO_PUMP = 10036;
	public const  int _SUPPORT_APPARATUS_OTHER = 10044;
	public const  int _BREATHING_APPARATUS_SUPPORT = 10045;
	public const  int _LIGHT_AND_AIR_UNIT = 10046;
	public const  int _MEDICAL_RESCUE_UNIT_OTHER = 10054;
	public const  int _RESCUE_UNIT = 10055;
	public const  int _URBAN_SEARCH_RESCUE_UNIT = 10056;
	public const  int _HIGH_ANGLE_RESCUE = 10057;
	public const  int _CRASH_FIRE_RESCUE = 10058;
	public const  int _BLS_UNIT = 10059;
	public const  int _ALS_UNIT = 10060;
	public const  int _MOBILE_COMMAND_POST = 10075;
	public const  int _CHIEF_OFFICER_CAR = 10076;
	public const  int _HAZMAT_UNIT = 10077;
	public const  int _TYPE_I_HAND_CREW = 10078;
	public const  int _TYPE_II_HAND_CREW = 10079;
	/// <summary>
	/// 10083 follows 10079, so 10080 to 10082 are outside the list. After 10083 the codes run
	/// without a gap up to 10114.
	/// </summary>
	public const  int _PRIVATELY_OWNED_VEHICLE = 10083;
	public const  int _OTHER_APPARATUS_RESOURCE = 10084;
	public const  int _AMBULANCE = 10085;
	public const  int _BOMB_SQUAD_VAN = 10086;
	public const  int _COMBINE_HARVESTER = 10087;
	public const  int _CONSTRUCTION_VEHICLE = 10088;
	public const  int _FARM_TRACTOR = 10089;
	public const  int _GRASS_CUTTING_MACHINES = 10090;
	public const  int _HAZMAT_CONTAINMENT_TOW = 10091;
	public const  int _HEAVY_TOW = 10092;
	public const  int _HEDGE_CUTTING_MACHINES = 10093;
	public const  int _LIGHT_TOW = 10094;
	public const  int _MOBILE_CRANE = 10095;
	public const  int _REFUSE_COLLECTION_VEHICLE = 10096;
	public const  int _RESURFACING_VEHICLE = 10097;
	public const  int _ROAD_SWEEPER = 10098;
	public const  int _ROADSIDE_LITTER_COLLECTION_CREWS = 10099;
	public const  int _SALVAGE_VEHICLE = 10100;
	public const  int _SAND_TRUCK = 10101;
	public const  int _SNOWPLOW = 10102;
	public const  int _STEAM_ROLLER = 10103;
	public const  int _SWAT_TEAM_VAN = 10104;
	public const  int _TRACK_LAYING_VEHICLE = 10105;
	/// <summary>
	/// This is a listed code with its own position, 63, and its own printed name. It is unrelated
	/// to __UNDEFINED, which marks a number that is not in the list at all.
	/// </summary>
	public const  int _UNKNOWN_VEHICLE = 10106;
	public const  int _WHITE_LINING_VEHICLE = 10107;
	public const  int _DUMP_TRUCK = 10108;
	public const  int _SUPERVISOR_VEHICLE = 10109;
	public const  int _SNOW_BLOWER = 10110;
	public const  int _ROTARY_SNOW_BLOWER = 10111;
	public const  int _ROAD_GRADER = 10112;
	public const  int _STEAM_TRUCK = 10113;
	public const  int _FLATBED_TOW = 10114;
	/// <summary>
	/// -999 is not a listed code and has no wire position. ToString prints UNDEFINED for it, and
	/// ValueOf returns the instance holding it for every number that does not match a case.
	/// </summary>
	public const  int __UNDEFINED = -999;

	/// <summary>
	/// One instance per code is built when the class is initialized. That same instance is returned
	/// by its accessor and by ValueOf, so two lookups of the same known code give the same object.
	/// </summary>
	private static IncidentResponseEquipment _ground_fire_suppression = new IncidentResponseEquipment(_GROUND_FIRE_SUPPRESSION);
	private static IncidentResponseEquipment _heavy_ground_equipment = new IncidentResponseEquipment(_HEAVY_GROUND_EQUIPMENT);
	private static IncidentResponseEquipment _aircraft = new IncidentResponseEquipment(_AIRCRAFT);
	private static IncidentResponseEquipment _marine_equipment = new IncidentResponseEquipment(_MARINE_EQUIPMENT);
	private static IncidentResponseEquipment _support_equipment = new IncidentResponseEquipment(_SUPPORT_EQUIPMENT);
	private static IncidentResponseEquipment _medical_rescue_unit = new IncidentResponseEquipment(_MEDICAL_RESCUE_UNIT);
	private static IncidentResponseEquipment _other = new IncidentResponseEquipment(_OTHER);
	private static IncidentResponseEquipment _ground_fire_suppression_other = new IncidentResponseEquipment(_GROUND_FIRE_SUPPRESSION_OTHER);
	private static IncidentResponseEquipment _engine = new IncidentResponseEquipment(_ENGINE);
	private static IncidentResponseEquipment _truck_or_aerial = new IncidentResponseEquipment(_TRUCK_OR_AERIAL);
	private static IncidentResponseEquipment _quint = new IncidentResponseEquipment(_QUINT);
	private static IncidentResponseEquipment _tanker_pumper_combination = new IncidentResponseEquipment(_TANKER_PUMPER_COMBINATION);
	private static IncidentResponseEquipment _brush_truck = new IncidentResponseEquipment(_BRUSH_TRUCK);
	private static IncidentResponseEquipment _aircraft_rescue_firefighting = new IncidentResponseEquipment(_AIRCRAFT_RESCUE_FIREFIGHTING);
	private static IncidentResponseEquipment _heavy_ground_equipment_other = new IncidentResponseEquipment(_HEAVY_GROUND_EQUIPMENT_OTHER);
	private static IncidentResponseEquipment _dozer_or_plow = new IncidentResponseEquipment(_DOZER_OR_PLOW);
	private static IncidentResponseEquipment _tractor = new IncidentResponseEquipment(_TRACTOR);
	private static IncidentResponseEquipment _tanker_or_tender = new IncidentResponseEquipment(_TANKER_OR_TENDER);
	private static IncidentResponseEquipment _aircraft_other = new IncidentResponseEquipment(_AIRCRAFT_OTHER);
	private static IncidentResponseEquipment _aircraft_fixed_wing_tanker = new IncidentResponseEquipment(_AIRCRAFT_FIXED_WING_TANKER);
	private static IncidentResponseEquipment _helitanker = new IncidentResponseEquipment(_HELITANKER);
	private static IncidentResponseEquipment _helicopter = new IncidentResponseEquipment(_HELICOPTER);
	private static IncidentResponseEquipment _marine_equipment_other = new IncidentResponseEquipment(_MARINE_EQUIPMENT_OTHER);
	private static IncidentResponseEquipment _fire_boat_with_pump = new IncidentResponseEquipment(_FIRE_BOAT_WITH_PUMP);
	private static IncidentResponseEquipment _boat_no_pump = new IncidentResponseEquipment(_BOAT_NO_PUMP);
	private static IncidentResponseEquipment _support_apparatus_other = new IncidentResponseEquipment(_SUPPORT_APPARATUS_OTHER);
	private static IncidentResponseEquipment _breathing_apparatus_support = new IncidentResponseEquipment(_BREATHING_APPARATUS_SUPPORT);
	private static IncidentResponseEquipment _light_and_air_unit = new IncidentResponseEquipment(_LIGHT_AND_AIR_UNIT);
	private static IncidentResponseEquipment _medical_rescue_unit_other = new IncidentResponseEquipment(_MEDICAL_RESCUE_UNIT_OTHER);
	private static IncidentResponseEquipment _rescue_unit = new IncidentResponseEquipment(_RESCUE_UNIT);
	private static IncidentResponseEquipment _urban_search_rescue_unit = new IncidentResponseEquipment(_URBAN_SEARCH_RESCUE_UNIT);
	private static IncidentResponseEquipment _high_angle_rescue = new IncidentResponseEquipment(_HIGH_ANGLE_RESCUE);
	private static IncidentResponseEquipment _crash_fire_rescue = new IncidentResponseEquipment(_CRASH_FIRE_RESCUE);
	private static IncidentResponseEquipment _bLS_unit = new IncidentResponseEquipment(_BLS_UNIT);
	private static IncidentResponseEquipment _aLS_unit = new IncidentResponseEquipment(_ALS_UNIT);
	private static IncidentResponseEquipment _mobile_command_post = new IncidentResponseEquipment(_MOBILE_COMMAND_POST);
	private static IncidentResponseEquipment _chief_officer_car = new IncidentResponseEquipment(_CHIEF_OFFICER_CAR);
	private static IncidentResponseEquipment _hAZMAT_unit = new IncidentResponseEquipment(_HAZMAT_UNIT);
	private static IncidentResponseEquipment _type_i_hand_crew = new IncidentResponseEquipment(_TYPE_I_HAND_CREW);
	private static IncidentResponseEquipment _type_ii_hand_crew = new IncidentResponseEquipment(_TYPE_II_HAND_CREW);
	private static IncidentResponseEquipment _privately_owned_vehicle = new IncidentResponseEquipment(_PRIVATELY_OWNED_VEHICLE);
	private static IncidentResponseEquipment _other_apparatus_resource = new IncidentResponseEquipment(_OTHER_APPARATUS_RESOURCE);
	private static IncidentResponseEquipment _ambulance = new IncidentResponseEquipment(_AMBULANCE);
	private static IncidentResponseEquipment _bomb_squad_van = new IncidentResponseEquipment(_BOMB_SQUAD_VAN);
	private static IncidentResponseEquipment _combine_harvester = new IncidentResponseEquipment(_COMBINE_HARVESTER);
	private static IncidentResponseEquipment _construction_vehicle = new IncidentResponseEquipment(_CONSTRUCTION_VEHICLE);
	private static IncidentResponseEquipment _farm_tractor = new IncidentResponseEquipment(_FARM_TRACTOR);
	private static IncidentResponseEquipment _grass_cutting_machines = new IncidentResponseEquipment(_GRASS_CUTTING_MACHINES);
	private static IncidentResponseEquipment _hAZMAT_containment_tow = new IncidentResponseEquipment(_HAZMAT_CONTAINMENT_TOW);
	private static IncidentResponseEquipment _heavy_tow = new IncidentResponseEquipment(_HEAVY_TOW);
	private static IncidentResponseEquipment _hedge_cutting_machines = new IncidentResponseEquipment(_HEDGE_CUTTING_MACHINES);
	private static IncidentResponseEquipment _light_tow = new IncidentResponseEquipment(_LIGHT_TOW);
	private static IncidentResponseEquipment _mobile_crane = new IncidentResponseEquipment(_MOBILE_CRANE);
	private static IncidentResponseEquipment _refuse_collection_vehicle = new IncidentResponseEquipment(_REFUSE_COLLECTION_VEHICLE);
	private static IncidentResponseEquipment _resurfacing_vehicle = new IncidentResponseEquipment(_RESURFACING_VEHICLE);
	private static IncidentResponseEquipment _road_sweeper = new IncidentResponseEquipment(_ROAD_SWEEPER);
	private static IncidentResponseEquipment _roadside_litter_collection_crews = new IncidentResponseEquipment(_ROADSIDE_LITTER_COLLECTION_CREWS);
	private static IncidentResponseEquipment _salvage_vehicle = new IncidentResponseEquipment(_SALVAGE_VEHICLE);
	private static IncidentResponseEquipment _sand_truck = new IncidentResponseEquipment(_SAND_TRUCK);
	private static IncidentResponseEquipment _snowplow = new IncidentResponseEquipment(_SNOWPLOW);
	private static IncidentResponseEquipment _steam_roller = new IncidentResponseEquipment(_STEAM_ROLLER);
	private static IncidentResponseEquipment _swat_team_van = new IncidentResponseEquipment(_SWAT_TEAM_VAN);
	private static IncidentResponseEquipment _track_laying_vehicle = new IncidentResponseEquipment(_TRACK_LAYING_VEHICLE);
	private static IncidentResponseEquipment _unknown_vehicle = new IncidentResponseEquipment(_UNKNOWN_VEHICLE);
	private static IncidentResponseEquipment _white_lining_vehicle = new IncidentResponseEquipment(_WHITE_LINING_VEHICLE);
	private static IncidentResponseEquipment _dump_truck = new IncidentResponseEquipment(_DUMP_TRUCK);
	private static IncidentResponseEquipment _supervisor_vehicle = new IncidentResponseEquipment(_SUPERVISOR_VEHICLE);
	private static IncidentResponseEquipment _snow_blower = new IncidentResponseEquipment(_SNOW_BLOWER);
	private static IncidentResponseEquipment _rotary_snow_blower = new IncidentResponseEquipment(_ROTARY_SNOW_BLOWER);
	private static IncidentResponseEquipment _road_grader = new IncidentResponseEquipment(_ROAD_GRADER);
	private static IncidentResponseEquipment _steam_truck = new IncidentResponseEquipment(_STEAM_TRUCK);
	private static IncidentResponseEquipment _flatbed_tow = new IncidentResponseEquipment(_FLATBED_TOW);
	/// <summary>
	/// Holds -999 and backs __undefined_, so ValueOf always has an instance to return, even for a
	/// number that is not in the table.
	/// </summary>
	private static IncidentResponseEquipment __undefined = new IncidentResponseEquipment(__UNDEFINED);


	/// <summary>
	/// In C# the static field initializers above run before this body, so the shared instances
	/// already exist when it runs. The body then passes two values held by _ITISValues to static
	/// setters on Asn1Type, once per process, before any static member of this class is used.
	/// </summary>
	static IncidentResponseEquipment()
	{
		Asn1Type._SetKey2(_ITISValues._rtkey);
		Asn1Type._SetLicLocation(_ITISValues._licLocation);
	}

	/// <summary>
	/// Protected, so outside code cannot create new instances and must use the accessors or
	/// ValueOf. The number is handed to the base class without any check here, so a subclass may
	/// pass any value.
	/// </summary>
	protected IncidentResponseEquipment(int value_) : base(value_) {}

	/// <summary>
	/// Each accessor returns the shared instance for one code rather than a new object. For
	/// example, ambulance() always yields the instance that holds 10085.
	/// </summary>
	public static IncidentResponseEquipment ground_fire_suppression() {
		return _ground_fire_suppression;
	}
	public static IncidentResponseEquipment heavy_ground_equipment() {
		return _heavy_ground_equipment;
	}
	public static IncidentResponseEquipment aircraft() {
		return _aircraft;
	}
	public static IncidentResponseEquipment marine_equipment() {
		return _marine_equipment;
	}
	public static IncidentResponseEquipment support_equipment() {
		return _support_equipment;
	}
	public static IncidentResponseEquipment medical_rescue_unit() {
		return _medical_rescue_unit;
	}
	/// <summary>
	/// other() holds 9993, at wire position 6. It is a different code from
	/// other_apparatus_resource() at 10084, and from the ones ending in _other, such as
	/// ground_fire_suppression_other() at 9994.
	/// </summary>
	public static IncidentResponseEquipment other() {
		return _other;
	}
	public static IncidentResponseEquipment ground_fire_suppression_other() {
		return _ground_fire_suppression_other;
	}
	public static IncidentResponseEquipment engine() {
		return _engine;
	}
	public static IncidentResponseEquipment truck_or_aerial() {
		return _truck_or_aerial;
	}
	public static IncidentResponseEquipment quint() {
		return _quint;
	}
	public static IncidentResponseEquipment tanker_pumper_combination() {
		return _tanker_pumper_combination;
	}
	public static IncidentResponseEquipment brush_truck() {
		return _brush_truck;
	}
	public static IncidentResponseEquipment aircraft_rescue_firefighting() {
		return _aircraft_rescue_firefighting;
	}
	public static IncidentResponseEquipment heavy_ground_equipment_other() {
		return _heavy_ground_equipment_other;
	}
	public static IncidentResponseEquipment dozer_or_plow() {
		return _dozer_or_plow;
	}
	public static IncidentResponseEquipment tractor() {
		return _tractor;
	}
	public static IncidentResponseEquipment tanker_or_tender() {
		return _tanker_or_tender;
	}
	public static IncidentResponseEquipment aircraft_other() {
		return _aircraft_other;
	}
	public static IncidentResponseEquipment aircraft_fixed_wing_tanker() {
		return _aircraft_fixed_wing_tanker;
	}
	public static IncidentResponseEquipment helitanker() {
		return _helitanker;
	}
	public static IncidentResponseEquipment helicopter() {
		return _helicopter;
	}
	public static IncidentResponseEquipment marine_equipment_other() {
		return _marine_equipment_other;
	}
	public static IncidentResponseEquipment fire_boat_with_pump() {
		return _fire_boat_with_pump;
	}
	public static IncidentResponseEquipment boat_no_pump() {
		return _boat_no_pump;
	}
	public static IncidentResponseEquipment support_apparatus_other() {
		return _support_apparatus_other;
	}
	public static IncidentResponseEquipment breathing_apparatus_support() {
		return _breathing_apparatus_support;
	}
	public static IncidentResponseEquipment light_and_air_unit() {
		return _light_and_air_unit;
	}
	public static IncidentResponseEquipment medical_rescue_unit_other() {
		return _medical_rescue_unit_other;
	}
	public static IncidentResponseEquipment rescue_unit() {
		return _rescue_unit;
	}
	public static IncidentResponseEquipment urban_search_rescue_unit() {
		return _urban_search_rescue_unit;
	}
	public static IncidentResponseEquipment high_angle_rescue() {
		return _high_angle_rescue;
	}
	public static IncidentResponseEquipment crash_fire_rescue() {
		return _crash_fire_rescue;
	}
	/// <summary>
	/// The unusual casing of bLS_unit, aLS_unit and the hAZMAT accessors is kept in their printed
	/// names in ToString, for example bLS-unit.
	/// </summary>
	public static IncidentResponseEquipment bLS_unit() {
		return _bLS_unit;
	}
	public static IncidentResponseEquipment aLS_unit() {
		return _aLS_unit;
	}
	public static IncidentResponseEquipment mobile_command_post() {
		return _mobile_command_post;
	}
	public static IncidentResponseEquipment chief_officer_car() {
		return _chief_officer_car;
	}
	public static IncidentResponseEquipment hAZMAT_unit() {
		return _hAZMAT_unit;
	}
	public static IncidentResponseEquipment type_i_hand_crew() {
		return _type_i_hand_crew;
	}
	public static IncidentResponseEquipment type_ii_hand_crew() {
		return _type_ii_hand_crew;
	}
	public static IncidentResponseEquipment privately_owned_vehicle() {
		return _privately_owned_vehicle;
	}
	public static IncidentResponseEquipment other_apparatus_resource() {
		return _other_apparatus_resource;
	}
	public static IncidentResponseEquipment ambulance() {
		return _ambulance;
	}
	public static IncidentResponseEquipment bomb_squad_van() {
		return _bomb_squad_van;
	}
	public static IncidentResponseEquipment combine_harvester() {
		return _combine_harvester;
	}
	public static IncidentResponseEquipment construction_vehicle() {
		return _construction_vehicle;
	}
	public static IncidentResponseEquipment farm_tractor() {
		return _farm_tractor;
	}
	public static IncidentResponseEquipment grass_cutting_machines() {
		return _grass_cutting_machines;
	}
	public static IncidentResponseEquipment hAZMAT_containment_tow() {
		return _hAZMAT_containment_tow;
	}
	public static IncidentResponseEquipment heavy_tow() {
		return _heavy_tow;
	}
	public static IncidentResponseEquipment hedge_cutting_machines() {
		return _hedge_cutting_machines;
	}
	public static IncidentResponseEquipment light_tow() {
		return _light_tow;
	}
	public static IncidentResponseEquipment mobile_crane() {
		return _mobile_crane;
	}
	public static IncidentResponseEquipment refuse_collection_vehicle() {
		return _refuse_collection_vehicle;
	}
	public static IncidentResponseEquipment resurfacing_vehicle() {
		return _resurfacing_vehicle;
	}
	public static IncidentResponseEquipment road_sweeper() {
		return _road_sweeper;
	}
	public static IncidentResponseEquipment roadside_litter_collection_crews() {
		return _roadside_litter_collection_crews;
	}
	public static IncidentResponseEquipment salvage_vehicle() {
		return _salvage_vehicle;
	}
	public static IncidentResponseEquipment sand_truck() {
		return _sand_truck;
	}
	public static IncidentResponseEquipment snowplow() {
		return _snowplow;
	}
	public static IncidentResponseEquipment steam_roller() {
		return _steam_roller;
	}
	public static IncidentResponseEquipment swat_team_van() {
		return _swat_team_van;
	}
	public static IncidentResponseEquipment track_laying_vehicle() {
		return _track_laying_vehicle;
	}
	/// <summary>
	/// Returns the listed code 10106, not the undefined sentinel; ToString prints unknown-vehicle
	/// for it, not UNDEFINED.
	/// </summary>
	public static IncidentResponseEquipment unknown_vehicle() {
		return _unknown_vehicle;
	}
	public static IncidentResponseEquipment white_lining_vehicle() {
		return _white_lining_vehicle;
	}
	public static IncidentResponseEquipment dump_truck() {
		return _dump_truck;
	}
	public static IncidentResponseEquipment supervisor_vehicle() {
		return _supervisor_vehicle;
	}
	public static IncidentResponseEquipment snow_blower() {
		return _snow_blower;
	}
	public static IncidentResponseEquipment rotary_snow_blower() {
		return _rotary_snow_blower;
	}
	public static IncidentResponseEquipment road_grader() {
		return _road_grader;
	}
	public static IncidentResponseEquipment steam_truck() {
		return _steam_truck;
	}
	public static IncidentResponseEquipment flatbed_tow() {
		return _flatbed_tow;
	}


	/// <summary>
	/// Gives the same fixed type name whatever value the instance holds.
	/// </summary>
	public string AsnTypeName
	{
		get { return "IncidentResponseEquipment"; }
	}


	/// <summary>
	/// Exposes the sentinel instance to ValueOf and to subclasses. This is the only route to
	/// __undefined other than its field initializer.
	/// </summary>
	protected static IncidentResponseEquipment __undefined_()
	{
		return __undefined;
	}


	/// <summary>
	/// Maps a code number to its shared instance by matching it against each constant. Example:
	/// 10102 returns snowplow(), while 59, the wire position of that same code, matches nothing and
	/// returns the undefined instance.
	/// </summary>
	public static IncidentResponseEquipment ValueOf(int _value)
	{
		// A C# switch matches by value, so the order of the cases has no effect on the result. The
		// order only mirrors the declaration order of the constants.
		switch (_value)
		{
			case (_GROUND_FIRE_SUPPRESSION):
				return ground_fire_suppression();
			case (_HEAVY_GROUND_EQUIPMENT):
				return heavy_ground_equipment();
			case (_AIRCRAFT):
				return aircraft();
			case (_MARINE_EQUIPMENT):
				return marine_equipment();
			case (_SUPPORT_EQUIPMENT):
				return support_equipment();
			case (_MEDICAL_RESCUE_UNIT):
				return medical_rescue_unit();
			case (_OTHER):
				return other();
			case (_GROUND_FIRE_SUPPRESSION_OTHER):
				return ground_fire_suppression_other();
			case (_ENGINE):
				return engine();
			case (_TRUCK_OR_AERIAL):
				return truck_or_aerial();
			case (_QUINT):
				return quint();
			case (_TANKER_PUMPER_COMBINATION):
				return tanker_pumper_combination();
			case (_BRUSH_TRUCK):
				return brush_truck();
			case (_AIRCRAFT_RESCUE_FIREFIGHTING):
				return aircraft_rescue_firefighting();
			case (_HEAVY_GROUND_EQUIPMENT_OTHER):
				return heavy_ground_equipment_other();
			case (_DOZER_OR_PLOW):
				return dozer_or_plow();
			case (_TRACTOR):
				return tractor();
			case (_TANKER_OR_TENDER):
				return tanker_or_tender();
			case (_AIRCRAFT_OTHER):
				return aircraft_other();
			case (_AIRCRAFT_FIXED_WING_TANKER):
				return aircraft_fixed_wing_tanker();
			case (_HELITANKER):
				return helitanker();
			case (_HELICOPTER):
				return helicopter();
			case (_MARINE_EQUIPMENT_OTHER):
				return marine_equipment_other();
			case (_FIRE_BOAT_WITH_PUMP):
				return fire_boat_with_pump();
			case (_BOAT_NO_PUMP):
				return boat_no_pump();
			case (_SUPPORT_APPARATUS_OTHER):
				return support_apparatus_other();
			case (_BREATHING_APPARATUS_SUPPORT):
				return breathing_apparatus_support();
			case (_LIGHT_AND_AIR_UNIT):
				return light_and_air_unit();
			case (_MEDICAL_RESCUE_UNIT_OTHER):
				return medical_rescue_unit_other();
			case (_RESCUE_UNIT):
				return rescue_unit();
			case (_URBAN_SEARCH_RESCUE_UNIT):
				return urban_search_rescue_unit();
			case (_HIGH_ANGLE_RESCUE):
				return high_angle_rescue();
			case (_CRASH_FIRE_RESCUE):
				return crash_fire_rescue();
			case (_BLS_UNIT):
				return bLS_unit();
			case (_ALS_UNIT):
				return aLS_unit();
			case (_MOBILE_COMMAND_POST):
				return mobile_command_post();
			case (_CHIEF_OFFICER_CAR):
				return chief_officer_car();
			case (_HAZMAT_UNIT):
				return hAZMAT_unit();
			case (_TYPE_I_HAND_CREW):
				return type_i_hand_crew();
			case (_TYPE_II_HAND_CREW):
				return type_ii_hand_crew();
			case (_PRIVATELY_OWNED_VEHICLE):
				return privately_owned_vehicle();
			case (_OTHER_APPARATUS_RESOURCE):
				return other_apparatus_resource();
			case (_AMBULANCE):
				return ambulance();
			case (_BOMB_SQUAD_VAN):
				return bomb_squad_van();
			case (_COMBINE_HARVESTER):
				return combine_harvester();
			case (_CONSTRUCTION_VEHICLE):
				return construction_vehicle();
			case (_FARM_TRACTOR):
				return farm_tractor();
			case (_GRASS_CUTTING_MACHINES):
				return grass_cutting_machines();
			case (_HAZMAT_CONTAINMENT_TOW):
				return hAZMAT_containment_tow();
			case (_HEAVY_TOW):
				return heavy_tow();
			case (_HEDGE_CUTTING_MACHINES):
				return hedge_cutting_machines();
			case (_LIGHT_TOW):
				return light_tow();
			case (_MOBILE_CRANE):
				return mobile_crane();
			case (_REFUSE_COLLECTION_VEHICLE):
				return refuse_collection_vehicle();
			case (_RESURFACING_VEHICLE):
				return resurfacing_vehicle();
			case (_ROAD_SWEEPER):
				return road_sweeper();
			case (_ROADSIDE_LITTER_COLLECTION_CREWS):
				return roadside_litter_collection_crews();
			case (_SALVAGE_VEHICLE):
				return salvage_vehicle();
			case (_SAND_TRUCK):
				return sand_truck();
			case (_SNOWPLOW):
				return snowplow();
			case (_STEAM_ROLLER):
				return steam_roller();
			case (_SWAT_TEAM_VAN):
				return swat_team_van();
			case (_TRACK_LAYING_VEHICLE):
				return track_laying_vehicle();
			case (_UNKNOWN_VEHICLE):
				return unknown_vehicle();
			case (_WHITE_LINING_VEHICLE):
				return white_lining_vehicle();
			case (_DUMP_TRUCK):
				return dump_truck();
			case (_SUPERVISOR_VEHICLE):
				return supervisor_vehicle();
			case (_SNOW_BLOWER):
				return snow_blower();
			case (_ROTARY_SNOW_BLOWER):
				return rotary_snow_blower();
			case (_ROAD_GRADER):
				return road_grader();
			case (_STEAM_TRUCK):
				return steam_truck();
			case (_FLATBED_TOW):
				return flatbed_tow();
			// Any number without a case gets the shared undefined instance rather than an
			// exception. That includes a wire position from 0 to 71 and an extension number passed
			// on from DecodeEnumValue. Unknown input fails only in DecodeEnumValue, not here.
			default:
				return __undefined_();
		}
	}


	/// <summary>
	/// Reads one enumerated value from a packed buffer and returns a code number, not an instance;
	/// the caller turns it into an instance with ValueOf. The buffer's read position moves past the
	/// extension bit and past the position or extension number. Read failures surface as the
	/// runtime's exceptions.
	/// </summary>
	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		 //throws	Asn1Exception, IOException
	{
		// _index receives the number read after the extension bit, which is either a position or
		// an extension number. _value receives the number returned.
		int _index;
		int _value;

		// The leading bit picks the branch. A 1 marks a value outside the 72 listed codes, and a 0
		// marks one of them.
		if ( buffer.DecodeBit("extbit") ) {
			// In this branch the number read becomes the result directly, with no table lookup.
			// ValueOf will therefore map it to the undefined instance unless it equals one of the
			// listed codes.
			_index = buffer.DecodeSmallNonNegWholeNumber();
			_value = _index;	// Note: "unknown" value in extension range
		}
		else {					// Additional value not expected
			// 72, the number of listed codes, is passed as the range, so the position falls in 0
			// to 71; packed PER stores that range in 7 bits. Example: a 0 bit followed by 0101010
			// gives position 42, which maps to code 10085.
			_index = (int) buffer.DecodeConsWholeNumber(72);
			switch (_index)
			{
				// Position i maps to the i-th constant in declaration order. This table must match
				// the one in Encode entry for entry, or a value that is encoded and then decoded
				// comes back as a different code.
				case 0:
					_value = _GROUND_FIRE_SUPPRESSION;
					break;
				case 1:
					_value = _HEAVY_GROUND_EQUIPMENT;
					break;
				case 2:
					_value = _AIRCRAFT;
					break;
				case 3:
					_value = _MARINE_EQUIPMENT;
					break;
				case 4:
					_value = _SUPPORT_EQUIPMENT;
					break;
				case 5:
					_value = _MEDICAL_RESCUE_UNIT;
					break;
				case 6:
					_value = _OTHER;
					break;
				case 7:
					_value = _GROUND_FIRE_SUPPRESSION_OTHER;
					break;
				case 8:
					_value = _ENGINE;
					break;
				case 9:
					_value = _TRUCK_OR_AERIAL;
					break;
				case 10:
					_value = _QUINT;
					break;
				case 11:
					_value = _TANKER_PUMPER_COMBINATION;
					break;
				case 12:
					_value = _BRUSH_TRUCK;
					break;
				case 13:
					_value = _AIRCRAFT_RESCUE_FIREFIGHTING;
					break;
				case 14:
					_value = _HEAVY_GROUND_EQUIPMENT_OTHER;
					break;
				case 15:
					_value = _DOZER_OR_PLOW;
					break;
				case 16:
					_value = _TRACTOR;
					break;
				case 17:
					_value = _TANKER_OR_TENDER;
					break;
				case 18:
					_value = _AIRCRAFT_OTHER;
					break;
				case 19:
					_value = _AIRCRAFT_FIXED_WING_TANKER;
					break;
				case 20:
					_value = _HELITANKER;
					break;
				case 21:
					_value = _HELICOPTER;
					break;
				case 22:
					_value = _MARINE_EQUIPMENT_OTHER;
					break;
				case 23:
					_value = _FIRE_BOAT_WITH_PUMP;
					break;
				case 24:
					_value = _BOAT_NO_PUMP;
					break;
				case 25:
					_value = _SUPPORT_APPARATUS_OTHER;
					break;
				case 26:
					_value = _BREATHING_APPARATUS_SUPPORT;
					break;
				case 27:
					_value = _LIGHT_AND_AIR_UNIT;
					break;
				case 28:
					_value = _MEDICAL_RESCUE_UNIT_OTHER;
					break;
				case 29:
					_value = _RESCUE_UNIT;
					break;
				case 30:
					_value = _URBAN_SEARCH_RESCUE_UNIT;
					break;
				case 31:
					_value = _HIGH_ANGLE_RESCUE;
					break;
				case 32:
					_value = _CRASH_FIRE_RESCUE;
					break;
				case 33:
					_value = _BLS_UNIT;
					break;
				case 34:
					_value = _ALS_UNIT;
					break;
				case 35:
					_value = _MOBILE_COMMAND_POST;
					break;
				case 36:
					_value = _CHIEF_OFFICER_CAR;
					break;
				case 37:
					_value = _HAZMAT_UNIT;
					break;
				case 38:
					_value = _TYPE_I_HAND_CREW;
					break;
				case 39:
					_value = _TYPE_II_HAND_CREW;
					break;
				case 40:
					_value = _PRIVATELY_OWNED_VEHICLE;
					break;
				case 41:
					_value = _OTHER_APPARATUS_RESOURCE;
					break;
				case 42:
					_value = _AMBULANCE;
					break;
				case 43:
					_value = _BOMB_SQUAD_VAN;
					break;
				case 44:
					_value = _COMBINE_HARVESTER;
					break;
				case 45:
					_value = _CONSTRUCTION_VEHICLE;
					break;
				case 46:
					_value = _FARM_TRACTOR;
					break;
				case 47:
					_value = _GRASS_CUTTING_MACHINES;
					break;
				case 48:
					_value = _HAZMAT_CONTAINMENT_TOW;
					break;
				case 49:
					_value = _HEAVY_TOW;
					break;
				case 50:
					_value = _HEDGE_CUTTING_MACHINES;
					break;
				case 51:
					_value = _LIGHT_TOW;
					break;
				case 52:
					_value = _MOBILE_CRANE;
					break;
				case 53:
					_value = _REFUSE_COLLECTION_VEHICLE;
					break;
				case 54:
					_value = _RESURFACING_VEHICLE;
					break;
				case 55:
					_value = _ROAD_SWEEPER;
					break;
				case 56:
					_value = _ROADSIDE_LITTER_COLLECTION_CREWS;
					break;
				case 57:
					_value = _SALVAGE_VEHICLE;
					break;
				case 58:
					_value = _SAND_TRUCK;
					break;
				case 59:
					_value = _SNOWPLOW;
					break;
				case 60:
					_value = _STEAM_ROLLER;
					break;
				case 61:
					_value = _SWAT_TEAM_VAN;
					break;
				case 62:
					_value = _TRACK_LAYING_VEHICLE;
					break;
				case 63:
					_value = _UNKNOWN_VEHICLE;
					break;
				case 64:
					_value = _WHITE_LINING_VEHICLE;
					break;
				case 65:
					_value = _DUMP_TRUCK;
					break;
				case 66:
					_value = _SUPERVISOR_VEHICLE;
					break;
				case 67:
					_value = _SNOW_BLOWER;
					break;
				case 68:
					_value = _ROTARY_SNOW_BLOWER;
					break;
				case 69:
					_value = _ROAD_GRADER;
					break;
				case 70:
					_value = _STEAM_TRUCK;
					break;
				// 71 is the last position. Adding a code needs a new case here, a matching case in
				// Encode, and a larger range argument in the read above.
				case 71:
					_value = _FLATBED_TOW;
					break;
				default:
					// Positions from 72 up to the 7-bit maximum of 127 have no code, so they raise
					// an invalid-enum error that carries the position. When that happens, the
					// TypeCode assignment below is never reached.
					throw new Asn1InvalidEnumException((long)_index);
			}
		}
		((Asn1MessageBufferBase)buffer).TypeCode = (short) 10;
		// Both branches reach here, so the result is either a listed code or an extension number,
		// and never a position.
		return _value;
	}



	/// <summary>
	/// Writes the held value to a packed buffer, as the inverse of DecodeEnumValue. A listed code
	/// becomes a 0 bit followed by its position in 7 bits; any other value becomes a 1 bit followed
	/// by the value itself. Example: the ambulance instance writes 0, then 42 as 0101010.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer) // throws Asn1Exception, IOException
	{
		// _index receives either the position for a listed code or, in the default case, the raw
		// held value. _unexpected records which of the two wire forms to write.
		int _index;
		bool _unexpected;

		// Starts false, so every listed code takes the root form; only the default case below sets
		// it to true.
		_unexpected = false;
		// The positions assigned here must stay the same as the cases in DecodeEnumValue, because
		// the two switches are the only place the code-to-position table is kept.
		switch (mValue)
		{
			case (_GROUND_FIRE_SUPPRESSION):
				_index = 0;
				break;
			case (_HEAVY_GROUND_EQUIPMENT):
				_index = 1;
				break;
			case (_AIRCRAFT):
				_index = 2;
				break;
			case (_MARINE_EQUIPMENT):
				_index = 3;
				break;
			case (_SUPPORT_EQUIPMENT):
				_index = 4;
				break;
			case (_MEDICAL_RESCUE_UNIT):
				_index = 5;
				break;
			case (_OTHER):
				_index = 6;
				break;
			case (_GROUND_FIRE_SUPPRESSION_OTHER):
				_index = 7;
				break;
			case (_ENGINE):
				_index = 8;
				break;
			case (_TRUCK_OR_AERIAL):
				_index = 9;
				break;
			case (_QUINT):
				_index = 10;
				break;
			case (_TANKER_PUMPER_COMBINATION):
				_index = 11;
				break;
			case (_BRUSH_TRUCK):
				_index = 12;
				break;
			case (_AIRCRAFT_RESCUE_FIREFIGHTING):
				_index = 13;
				break;
			case (_HEAVY_GROUND_EQUIPMENT_OTHER):
				_index = 14;
				break;
			case (_DOZER_OR_PLOW):
				_index = 15;
				break;
			case (_TRACTOR):
				_index = 16;
				break;
			case (_TANKER_OR_TENDER):
				_index = 17;
				break;
			case (_AIRCRAFT_OTHER):
				_index = 18;
				break;
			case (_AIRCRAFT_FIXED_WING_TANKER):
				_index = 19;
				break;
			case (_HELITANKER):
				_index = 20;
				break;
			case (_HELICOPTER):
				_index = 21;
				break;
			case (_MARINE_EQUIPMENT_OTHER):
				_index = 22;
				break;
			case (_FIRE_BOAT_WITH_PUMP):
				_index = 23;
				break;
			case (_BOAT_NO_PUMP):
				_index = 24;
				break;
			case (_SUPPORT_APPARATUS_OTHER):
				_index = 25;
				break;
			case (_BREATHING_APPARATUS_SUPPORT):
				_index = 26;
				break;
			case (_LIGHT_AND_AIR_UNIT):
				_index = 27;
				break;
			case (_MEDICAL_RESCUE_UNIT_OTHER):
				_index = 28;
				break;
			case (_RESCUE_UNIT):
				_index = 29;
				break;
			case (_URBAN_SEARCH_RESCUE_UNIT):
				_index = 30;
				break;
			case (_HIGH_ANGLE_RESCUE):
				_index = 31;
				break;
			case (_CRASH_FIRE_RESCUE):
				_index = 32;
				break;
			case (_BLS_UNIT):
				_index = 33;
				break;
			case (_ALS_UNIT):
				_index = 34;
				break;
			case (_MOBILE_COMMAND_POST):
				_index = 35;
				break;
			case (_CHIEF_OFFICER_CAR):
				_index = 36;
				break;
			case (_HAZMAT_UNIT):
				_index = 37;
				break;
			case (_TYPE_I_HAND_CREW):
				_index = 38;
				break;
			case (_TYPE_II_HAND_CREW):
				_index = 39;
				break;
			case (_PRIVATELY_OWNED_VEHICLE):
				_index = 40;
				break;
			case (_OTHER_APPARATUS_RESOURCE):
				_index = 41;
				break;
			case (_AMBULANCE):
				_index = 42;
				break;
			case (_BOMB_SQUAD_VAN):
				_index = 43;
				break;
			case (_COMBINE_HARVESTER):
				_index = 44;
				break;
			case (_CONSTRUCTION_VEHICLE):
				_index = 45;
				break;
			case (_FARM_TRACTOR):
				_index = 46;
				break;
			case (_GRASS_CUTTING_MACHINES):
				_index = 47;
				break;
			case (_HAZMAT_CONTAINMENT_TOW):
				_index = 48;
				break;
			case (_HEAVY_TOW):
				_index = 49;
				break;
			case (_HEDGE_CUTTING_MACHINES):
				_index = 50;
				break;
			case (_LIGHT_TOW):
				_index = 51;
				break;
			case (_MOBILE_CRANE):
				_index = 52;
				break;
			case (_REFUSE_COLLECTION_VEHICLE):
				_index = 53;
				break;
			case (_RESURFACING_VEHICLE):
				_index = 54;
				break;
			case (_ROAD_SWEEPER):
				_index = 55;
				break;
			case (_ROADSIDE_LITTER_COLLECTION_CREWS):
				_index = 56;
				break;
			case (_SALVAGE_VEHICLE):
				_index = 57;
				break;
			case (_SAND_TRUCK):
				_index = 58;
				break;
			case (_SNOWPLOW):
				_index = 59;
				break;
			case (_STEAM_ROLLER):
				_index = 60;
				break;
			case (_SWAT_TEAM_VAN):
				_index = 61;
				break;
			case (_TRACK_LAYING_VEHICLE):
				_index = 62;
				break;
			case (_UNKNOWN_VEHICLE):
				_index = 63;
				break;
			case (_WHITE_LINING_VEHICLE):
				_index = 64;
				break;
			case (_DUMP_TRUCK):
				_index = 65;
				break;
			case (_SUPERVISOR_VEHICLE):
				_index = 66;
				break;
			case (_SNOW_BLOWER):
				_index = 67;
				break;
			case (_ROTARY_SNOW_BLOWER):
				_index = 68;
				break;
			case (_ROAD_GRADER):
				_index = 69;
				break;
			case (_STEAM_TRUCK):
				_index = 70;
				break;
			case (_FLATBED_TOW):
				_index = 71;
				break;
			// Any value that is not a listed code ends up here and is carried in the extension
			// form instead of being rejected. A value n written this way is read back by
			// DecodeEnumValue as n, not as a listed code.
			default:
				_index = mValue;
				_unexpected = true;
				break;
		}
		// The extension bit is written first in both forms, matching the first read in
		// DecodeEnumValue.
		buffer.EncodeBit(_unexpected, "extbit");
		if (_unexpected) {
			buffer.EncodeSmallNonNegWholeNumber(_index);
			// Returning here stops the root position from also being written, which would leave an
			// extra number in the stream that the decoder never reads. A listed code instead falls
			// through to a single constrained number in the range of 72.
			return;
		}
		// Additional value not expected
		buffer.EncodeConsWholeNumber(_index, 72);
	}

	/// <summary>
	/// Produces the display name used by Print and by string concatenation.
	/// </summary>
	public override string ToString()
	{
		// Each listed code maps to a hyphenated name. Cases follow the declaration order, though
		// the order does not change the result.
		switch (mValue)
		{
			case (_GROUND_FIRE_SUPPRESSION):
				return "ground-fire-suppression";
			case (_HEAVY_GROUND_EQUIPMENT):
				return "heavy-ground-equipment";
			case (_AIRCRAFT):
				return "aircraft";
			case (_MARINE_EQUIPMENT):
				return "marine-equipment";
			case (_SUPPORT_EQUIPMENT):
				return "support-equipment";
			case (_MEDICAL_RESCUE_UNIT):
				return "medical-rescue-unit";
			case (_OTHER):
				return "other";
			case (_GROUND_FIRE_SUPPRESSION_OTHER):
				return "ground-fire-suppression-other";
			case (_ENGINE):
				return "engine";
			case (_TRUCK_OR_AERIAL):
				return "truck-or-aerial";
			case (_QUINT):
				return "quint";
			case (_TANKER_PUMPER_COMBINATION):
				return "tanker-pumper-combination";
			case (_BRUSH_TRUCK):
				return "brush-truck";
			case (_AIRCRAFT_RESCUE_FIREFIGHTING):
				return "aircraft-rescue-firefighting";
			case (_HEAVY_GROUND_EQUIPMENT_OTHER):
				return "heavy-ground-equipment-other";
			case (_DOZER_OR_PLOW):
				return "dozer-or-plow";
			case (_TRACTOR):
				return "tractor";
			case (_TANKER_OR_TENDER):
				return "tanker-or-tender";
			case (_AIRCRAFT_OTHER):
				return "aircraft-other";
			case (_AIRCRAFT_FIXED_WING_TANKER):
				return "aircraft-fixed-wing-tanker";
			case (_HELITANKER):
				return "helitanker";
			case (_HELICOPTER):
				return "helicopter";
			case (_MARINE_EQUIPMENT_OTHER):
				return "marine-equipment-other";
			case (_FIRE_BOAT_WITH_PUMP):
				return "fire-boat-with-pump";
			case (_BOAT_NO_PUMP):
				return "boat-no-pump";
			case (_SUPPORT_APPARATUS_OTHER):
				return "support-apparatus-other";
			case (_BREATHING_APPARATUS_SUPPORT):
				return "breathing-apparatus-support";
			case (_LIGHT_AND_AIR_UNIT):
				return "light-and-air-unit";
			case (_MEDICAL_RESCUE_UNIT_OTHER):
				return "medical-rescue-unit-other";
			case (_RESCUE_UNIT):
				return "rescue-unit";
			case (_URBAN_SEARCH_RESCUE_UNIT):
				return "urban-search-rescue-unit";
			case (_HIGH_ANGLE_RESCUE):
				return "high-angle-rescue";
			case (_CRASH_FIRE_RESCUE):
				return "crash-fire-rescue";
			case (_BLS_UNIT):
				// Names keep the casing of the accessors, so the output reads bLS-unit rather than
				// a form with uniform case.
				return "bLS-unit";
			case (_ALS_UNIT):
				return "aLS-unit";
			case (_MOBILE_COMMAND_POST):
				return "mobile-command-post";
			case (_CHIEF_OFFICER_CAR):
				return "chief-officer-car";
			case (_HAZMAT_UNIT):
				return "hAZMAT-unit";
			case (_TYPE_I_HAND_CREW):
				return "type-i-hand-crew";
			case (_TYPE_II_HAND_CREW):
				return "type-ii-hand-crew";
			case (_PRIVATELY_OWNED_VEHICLE):
				return "privately-owned-vehicle";
			case (_OTHER_APPARATUS_RESOURCE):
				return "other-apparatus-resource";
			case (_AMBULANCE):
				return "ambulance";
			case (_BOMB_SQUAD_VAN):
				return "bomb-squad-van";
			case (_COMBINE_HARVESTER):
				return "combine-harvester";
			case (_CONSTRUCTION_VEHICLE):
				return "construction-vehicle";
			case (_FARM_TRACTOR):
				return "farm-tractor";
			case (_GRASS_CUTTING_MACHINES):
				return "grass-cutting-machines";
			case (_HAZMAT_CONTAINMENT_TOW):
				return "hAZMAT-containment-tow";
			case (_HEAVY_TOW):
				return "heavy-tow";
			case (_HEDGE_CUTTING_MACHINES):
				return "hedge-cutting-machines";
			case (_LIGHT_TOW):
				return "light-tow";
			case (_MOBILE_CRANE):
				return "mobile-crane";
			case (_REFUSE_COLLECTION_VEHICLE):
				return "refuse-collection-vehicle";
			case (_RESURFACING_VEHICLE):
				return "resurfacing-vehicle";
			case (_ROAD_SWEEPER):
				return "road-sweeper";
			case (_ROADSIDE_LITTER_COLLECTION_CREWS):
				return "roadside-litter-collection-crews";
			case (_SALVAGE_VEHICLE):
				return "salvage-vehicle";
			case (_SAND_TRUCK):
				return "sand-truck";
			case (_SNOWPLOW):
				return "snowplow";
			case (_STEAM_ROLLER):
				return "steam-roller";
			case (_SWAT_TEAM_VAN):
				return "swat-team-van";
			case (_TRACK_LAYING_VEHICLE):
				return "track-laying-vehicle";
			case (_UNKNOWN_VEHICLE):
				return "unknown-vehicle";
			case (_WHITE_LINING_VEHICLE):
				return "white-lining-vehicle";
			case (_DUMP_TRUCK):
				return "dump-truck";
			case (_SUPERVISOR_VEHICLE):
				return "supervisor-vehicle";
			case (_SNOW_BLOWER):
				return "snow-blower";
			case (_ROTARY_SNOW_BLOWER):
				return "rotary-snow-blower";
			case (_ROAD_GRADER):
				return "road-grader";
			case (_STEAM_TRUCK):
				return "steam-truck";
			case (_FLATBED_TOW):
				return "flatbed-tow";
			// Every number that is not a listed code prints the same way, so -999 and any
			// extension value cannot be told apart in the output.
			default:
				return "UNDEFINED";
		}
	}

	/// <summary>
	/// Writes one line at the given depth. Indent emits the prefix for _level, then the line gives
	/// the variable name, an equals sign and the text from ToString, which the concatenation calls.
	/// Example: the name equipment with the snowplow instance writes equipment = snowplow.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + this);
	}


	/// <summary>
	/// Lets the runtime decode this type through the common Asn1PerDecoder shape, returning an
	/// Asn1Type rather than a bare number.
	/// </summary>
	public class Decoder : Asn1PerDecoder
	{
		/// <summary>
		/// Decoding takes two steps: DecodeEnumValue reads the number and ValueOf turns it into a
		/// shared instance. An extension number therefore comes back as the undefined instance
		/// holding -999, so the number that was read is not kept in the result.
		/// </summary>
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer)  // throws Asn1Exception, IOException
		{
			return ValueOf(DecodeEnumValue(buffer));
		}
	}

	/// <summary>
	/// A single shared decoder. The Decoder class declares no fields, so this one object can serve
	/// every decode call.
	/// </summary>
	public static readonly Decoder DECODER = new Decoder();
}
}
