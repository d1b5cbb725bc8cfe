/*
 * Converts each generic-location code between its numeric value, a shared object, a packed PER bit
 * pattern and a hyphenated text name. Each code from 7937 to 8033, except 8013, has a constant,
 * one static instance and an accessor, and ValueOf turns a number back into that instance.
 * DecodeEnumValue reads an extension bit and then either a root index from 0 to 95 or a raw
 * number. The nested Decoder passes that number to ValueOf. Encode does the reverse index lookup,
 * so the order of its cases, the decoder's cases and the range 96 must stay in step.
 */
namespace ITIS
{

using System;

/// <summary>
/// Declares no fields of its own apart from the shared instances. The code is held by the base
/// enumerated type as mValue, which Encode and ToString read. The constructor is protected, so
/// callers get instances from the static accessors or ValueOf rather than creating them.
/// </summary>
public class GenericLocations : Com.Objsys.Asn1.Runtime.Asn1Enumerated
{
  /// <summary>
  /// The codes run without a break from 7937 to 8012 and again from 8014 to 8033. There is no
  /// constant for 8013, so every switch that meets 8013 falls to its default case. A code's
  /// position in this run, counting from zero and skipping 8013, is the root index that Encode
  /// writes and DecodeEnumValue reads. For example, 7937 is index 0 and 8012 is index 75.
  /// </summary>
  public const int _ON_BRIDGES = 7937;
  public const int _IN_TUNNELS = 7938;
  public const int _ENTERING_OR_LEAVING_TUNNELS = 7939;
  public const int _ON_RAMPS = 7940;
  public const int _IN_ROAD_CONSTRUCTION_AREA = 7941;
  public const int _AROUND_A_CURVE = 7942;
  public const int _ON_MINOR_ROADS = 7943;
  public const int _IN_THE_OPPOSING_LANES = 7944;
  public const int _ADJACENT_TO_ROADWAY = 7945;
  public const int _ON_BEND = 7946;
  public const int _ENTIRE_INTERSECTION = 7947;
  public const int _IN_THE_MEDIAN = 7948;
  public const int _MOVED_TO_SIDE_OF_ROAD = 7949;
  public const int _MOVED_TO_SHOULDER = 7950;
  public const int _ON_THE_ROADWAY = 7951;
  public const int _IN_SHADED_AREAS = 7952;
  public const int _IN_LOW_LYING_AREAS = 7953;
  public const int _IN_THE_DOWNTOWN_AREA = 7954;
  public const int _IN_THE_INNER_CITY_AREA = 7955;
  public const int _IN_PARTS = 7956;
  public const int _IN_SOME_PLACES = 7957;
  public const int _IN_THE_DITCH = 7958;
  public const int _IN_THE_VALLEY = 7959;
  public const int _ON_HILL_TOP = 7960;
  public const int _NEAR_THE_FOOTHILLS = 7961;
  public const int _AT_HIGH_ALTITUDES = 7962;
  public const int _NEAR_THE_LAKE = 7963;
  public const int _NEAR_THE_SHORE = 7964;
  public const int _OVER_THE_CREST_OF_A_HILL = 7965;
  public const int _OTHER_THAN_ON_THE_ROADWAY = 7966;
  public const int _NEAR_THE_BEACH = 7967;
  public const int _NEAR_BEACH_ACCESS_POINT = 7968;
  public const int _LOWER_LEVEL = 7969;
  public const int _UPPER_LEVEL = 7970;
  public const int _AIRPORT = 7971;
  public const int _CONCOURSE = 7972;
  public const int _GATE = 7973;
  public const int _BAGGAGE_CLAIM = 7974;
  public const int _CUSTOMS_POINT = 7975;
  public const int _STATION = 7976;
  public const int _PLATFORM = 7977;
  public const int _DOCK = 7978;
  public const int _DEPOT = 7979;
  public const int _EV_CHARGING_POINT = 7980;
  public const int _INFORMATION_WELCOME_POINT = 7981;
  public const int _AT_REST_AREA = 7982;
  public const int _AT_SERVICE_AREA = 7983;
  public const int _AT_WEIGH_STATION = 7984;
  public const int _PICNIC_AREAS = 7985;
  public const int _REST_AREA = 7986;
  public const int _SERVICE_STATIONS = 7987;
  public const int _TOILETS = 7988;
  public const int _ON_THE_RIGHT = 7989;
  public const int _ON_THE_LEFT = 7990;
  public const int _IN_THE_CENTER = 7991;
  public const int _IN_THE_OPPOSITE_DIRECTION = 7992;
  public const int _CROSS_TRAFFIC = 7993;
  public const int _NORTHBOUND_TRAFFIC = 7994;
  public const int _EASTBOUND_TRAFFIC = 7995;
  public const int _SOUTHBOUND_TRAFFIC = 7996;
  public const int _WESTBOUND_TRAFFIC = 7997;
  public const int _NORTH = 7998;
  public const int _SOUTH = 7999;
  public const int _EAST = 8000;
  public const int _WEST = 8001;
  public const int _NORTHEAST = 8002;
  public const int _NORTHWEST = 8003;
  public const int _SOUTHEAST = 8004;
  public const int _SOUTHWEST = 8005;
  public const int _MOUNTAIN_PASS = 8006;
  public const int _RESERVATION_CENTER = 8007;
  public const int _NEARBY_BASIN = 8008;
  public const int _ON_TRACKS = 8009;
  public const int _DIP = 8010;
  public const int _TRAFFIC_CIRCLE = 8011;
  public const int _PARK_AND_RIDE_LOT = 8012;
  /// <summary>
  /// Because 8013 is skipped, this code is index 76 in the packed form, not 77. From here on, a
  /// code minus 7937 is one more than its index: 8033 minus 7937 is 96, but its index is 95.
  /// </summary>
  public const int _TO = 8014;
  public const int _BY = 8015;
  public const int _THROUGH = 8016;
  public const int _AREA_OF = 8017;
  public const int _UNDER = 8018;
  public const int _OVER = 8019;
  public const int _FROM = 8020;
  public const int _APPROACHING = 8021;
  public const int _ENTERING_AT = 8022;
  public const int _EXITING_AT = 8023;
  public const int _ACROSS_TRACKS = 8024;
  public const int _IN_STREET = 8025;
  public const int _ON_CURVE = 8026;
  public const int _SHOULDER = 8027;
  public const int _CROSSOVER = 8028;
  public const int _CROSS_ROAD = 8029;
  public const int _SIDE_ROAD = 8030;
  public const int _BUS_STOP = 8031;
  public const int _INTERSECTION = 8032;
  public const int _ROADSIDE_PARK = 8033;
  /// <summary>
  /// A negative value matches no case in any switch here. ValueOf returns the instance built from
  /// it for any number outside the list, and ToString names it "UNDEFINED".
  /// </summary>
  public const int __UNDEFINED = -999;

  /// <summary>
  /// Returns a fixed name that does not depend on the stored value, so every code reports the same
  /// type name.
  /// </summary>
  public string AsnTypeName
  {
    get
    {
      return "GenericLocations";
    }
  }

  /// <summary>
  /// Each code gets one instance, built once when the type is initialised and reused for every
  /// lookup. The accessors and ValueOf return these same objects, so two lookups of the same number
  /// give the same reference. The fields are private and are only read, so they leave the class
  /// only through the accessors and ValueOf.
  /// </summary>
  static private GenericLocations _on_bridges = new GenericLocations(_ON_BRIDGES);
  static private GenericLocations _in_tunnels = new GenericLocations(_IN_TUNNELS);
  static private GenericLocations _entering_or_leaving_tunnels = new GenericLocations(
    _ENTERING_OR_LEAVING_TUNNELS);
  static private GenericLocations _on_ramps = new GenericLocations(_ON_RAMPS);
  static private GenericLocations _in_road_construction_area = new GenericLocations(
    _IN_ROAD_CONSTRUCTION_AREA);
  static private GenericLocations _around_a_curve = new GenericLocations(_AROUND_A_CURVE);
  static private GenericLocations _on_minor_roads = new GenericLocations(_ON_MINOR_ROADS);
  static private GenericLocations _in_the_opposing_lanes = new GenericLocations(
    _IN_THE_OPPOSING_LANES);
  static private GenericLocations _adjacent_to_roadway = new GenericLocations(
    _ADJACENT_TO_ROADWAY);
  static private GenericLocations _on_bend = new GenericLocations(_ON_BEND);
  static private GenericLocations _entire_intersection = new GenericLocations(
    _ENTIRE_INTERSECTION);
  static private GenericLocations _in_the_median = new GenericLocations(_IN_THE_MEDIAN);
  static private GenericLocations _moved_to_side_of_road = new GenericLocations(
    _MOVED_TO_SIDE_OF_ROAD);
  static private GenericLocations _moved_to_shoulder = new GenericLocations(
    _MOVED_TO_SHOULDER);
  static private GenericLocations _on_the_roadway = new GenericLocations(_ON_THE_ROADWAY);
  static private GenericLocations _in_shaded_areas = new GenericLocations(
    _IN_SHADED_AREAS);
  static private GenericLocations _in_low_lying_areas = new GenericLocations(
    _IN_LOW_LYING_AREAS);
  static private GenericLocations _in_the_downtown_area = new GenericLocations(
    _IN_THE_DOWNTOWN_AREA);
  static private GenericLocations _in_the_inner_city_area = new GenericLocations(
    _IN_THE_INNER_CITY_AREA);
  static private GenericLocations _in_parts = new GenericLocations(_IN_PARTS);
  static private GenericLocations _in_some_places = new GenericLocations(_IN_SOME_PLACES);
  static private GenericLocations _in_the_ditch = new GenericLocations(_IN_THE_DITCH);
  static private GenericLocations _in_the_valley = new GenericLocations(_IN_THE_VALLEY);
  static private GenericLocations _on_hill_top = new GenericLocations(_ON_HILL_TOP);
  static private GenericLocations _near_the_foothills = new GenericLocations(
    _NEAR_THE_FOOTHILLS);
  static private GenericLocations _at_high_altitudes = new GenericLocations(
    _AT_HIGH_ALTITUDES);
  static private GenericLocations _near_the_lake = new GenericLocations(_NEAR_THE_LAKE);
  static private GenericLocations _near_the_shore = new GenericLocations(
    _NEAR_THE_SHORE);
  static private GenericLocations _over_the_crest_of_a_hill = new GenericLocations(
    _OVER_THE_CREST_OF_A_HILL);
  static private GenericLocations _other_than_on_the_roadway = new GenericLocations(
    _OTHER_THAN_ON_THE_ROADWAY);
  static private GenericLocations _near_the_beach = new GenericLocations(_NEAR_THE_BEACH);
  static private GenericLocations _near_beach_access_point = new GenericLocations(
    _NEAR_BEACH_ACCESS_POINT);
  static private GenericLocations _lower_level = new GenericLocations(_LOWER_LEVEL);
  static private GenericLocations _upper_level = new GenericLocations(_UPPER_LEVEL);
  static private GenericLocations _airport = new GenericLocations(_AIRPORT);
  static private GenericLocations _concourse = new GenericLocations(_CONCOURSE);
  static private GenericLocations _gate = new GenericLocations(_GATE);
  static private GenericLocations _baggage_claim = new GenericLocations(_BAGGAGE_CLAIM);
  static private GenericLocations _customs_point = new GenericLocations(_CUSTOMS_POINT);
  static private GenericLocations _station = new GenericLocations(_STATION);
  static private GenericLocations _platform = new GenericLocations(_PLATFORM);
  static private GenericLocations _dock = new GenericLocations(_DOCK);
  static private GenericLocations _depot = new GenericLocations(_DEPOT);
  static private GenericLocations _ev_charging_point = new GenericLocations(
    _EV_CHARGING_POINT);
  static private GenericLocations _information_welcome_point =
    new GenericLocations(_INFORMATION_WELCOME_POINT);
  static private GenericLocations _at_rest_area = new GenericLocations(_AT_REST_AREA);
  static private GenericLocations _at_service_area = new GenericLocations(_AT_SERVICE_AREA);
  static private GenericLocations _at_weigh_station = new GenericLocations(_AT_WEIGH_STATION);
  static private GenericLocations _picnic_areas = new GenericLocations(_PICNIC_AREAS);
  static private GenericLocations _rest_area = new GenericLocations(_REST_AREA);
  static private GenericLocations _service_stations = new GenericLocations(_SERVICE_STATIONS);
  static private GenericLocations _toilets = new GenericLocations(_TOILETS);
  static private GenericLocations _on_the_right = new GenericLocations(_ON_THE_RIGHT);
  static private GenericLocations _on_the_left = new GenericLocations(_ON_THE_LEFT);
  static private GenericLocations _in_the_center = new GenericLocations(_IN_THE_CENTER);
  static private GenericLocations _in_the_opposite_direction = new GenericLocations(
    _IN_THE_OPPOSITE_DIRECTION);
  static private GenericLocations _cross_traffic = new GenericLocations(_CROSS_TRAFFIC);
  static private GenericLocations _northbound_traffic = new GenericLocations(
    _NORTHBOUND_TRAFFIC);
  static private GenericLocations _eastbound_traffic = new GenericLocations(
    _EASTBOUND_TRAFFIC);
  static private GenericLocations _southbound_traffic = new GenericLocations(
    _SOUTHBOUND_TRAFFIC);
  static private GenericLocations _westbound_traffic =
    new GenericLocations(_WESTBOUND_TRAFFIC);
  static private GenericLocations _north = new GenericLocations(_NORTH);
  static private GenericLocations _south = new GenericLocations(_SOUTH);
  static private GenericLocations _east = new GenericLocations(_EAST);
  static private GenericLocations _west = new GenericLocations(_WEST);
  static private GenericLocations _northeast = new GenericLocations(_NORTHEAST);
  static private GenericLocations _northwest = new GenericLocations(_NORTHWEST);
  static private GenericLocations _southeast = new GenericLocations(_SOUTHEAST);
  static private GenericLocations _southwest = new GenericLocations(_SOUTHWEST);
  static private GenericLocations _mountain_pass = new GenericLocations(_MOUNTAIN_PASS);
  static private GenericLocations _reservation_center = new GenericLocations(
    _RESERVATION_CENTER);
  static private GenericLocations _nearby_basin = new GenericLocations(_NEARBY_BASIN);
  static private GenericLocations _on_tracks = new GenericLocations(_ON_TRACKS);
  static private GenericLocations _dip = new GenericLocations(_DIP);
  static private GenericLocations _traffic_circle = new GenericLocations(_TRAFFIC_CIRCLE);
  static private GenericLocations _park_and_ride_lot = new GenericLocations(
    _PARK_AND_RIDE_LOT);
  static private GenericLocations _to = new GenericLocations(_TO);
  static private GenericLocations _by = new GenericLocations(_BY);
  static private GenericLocations _through = new GenericLocations(_THROUGH);
  static private GenericLocations _area_of = new GenericLocations(_AREA_OF);
  static private GenericLocations _under = new GenericLocations(_UNDER);
  static private GenericLocations _over = new GenericLocations(_OVER);
  static private GenericLocations _from = new GenericLocations(_FROM);
  static private GenericLocations _approaching = new GenericLocations(_APPROACHING);
  static private GenericLocations _entering_at = new GenericLocations(_ENTERING_AT);
  static private GenericLocations _exiting_at = new GenericLocations(_EXITING_AT);
  static private GenericLocations _across_tracks = new GenericLocations(_ACROSS_TRACKS);
  static private GenericLocations _in_street = new GenericLocations(_IN_STREET);
  static private GenericLocations _on_curve = new GenericLocations(_ON_CURVE);
  static private GenericLocations _shoulder = new GenericLocations(_SHOULDER);
  static private GenericLocations _crossover = new GenericLocations(_CROSSOVER);
  static private GenericLocations _cross_road = new GenericLocations(_CROSS_ROAD);
  static private GenericLocations _side_road = new GenericLocations(_SIDE_ROAD);
  static private GenericLocations _bus_stop = new GenericLocations(_BUS_STOP);
  static private GenericLocations _intersection = new GenericLocations(_INTERSECTION);
  static private GenericLocations _roadside_park = new GenericLocations(_ROADSIDE_PARK);
  /// <summary>
  /// This instance is built from -999 like the others, and ValueOf returns it for numbers that
  /// match no code. It is reached only through the protected __undefined_ method, not through a
  /// public accessor.
  /// </summary>
  static private GenericLocations __undefined = new GenericLocations(__UNDEFINED);

  /// <summary>
  /// Runs once, before the type is first used. C# runs the static field initializers above before
  /// this body, so all shared instances already exist when these two runtime settings are applied.
  /// Both values are taken from _ITISValues and passed to the runtime unchanged.
  /// </summary>
  static GenericLocations ()
  {
    Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_ITISValues._rtkey);
    Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_ITISValues._licLocation);
  }

  /// <summary>
  /// Being protected, only this class and its subclasses can create instances. It passes the
  /// numeric code to the base enumerated type, which keeps it as mValue. The value is not
  /// range-checked here, so a subclass could build an instance from any integer.
  /// </summary>
  protected GenericLocations (int value_) : base(value_)
  {
  }

  /// <summary>
  /// Each accessor returns the shared static instance for its code without allocating, so repeated
  /// calls give the same object. The list of accessors matches the list of constants one for one.
  /// </summary>
  public static GenericLocations on_bridges()
  {
    return _on_bridges;
  }

  public static GenericLocations in_tunnels()
  {
    return _in_tunnels;
  }

  public static GenericLocations entering_or_leaving_tunnels()
  {
    return _entering_or_leaving_tunnels;
  }

  public static GenericLocations on_ramps()
  {
    return _on_ramps;
  }

  public static GenericLocations in_road_construction_area()
  {
    return _in_road_construction_area;
  }

  public static GenericLocations around_a_curve()
  {
    return _around_a_curve;
  }

  public static GenericLocations on_minor_roads()
  {
    return _on_minor_roads;
  }

  public static GenericLocations in_the_opposing_lanes()
  {
    return _in_the_opposing_lanes;
  }

  public static GenericLocations adjacent_to_roadway()
  {
    return _adjacent_to_roadway;
  }

  public static GenericLocations on_bend()
  {
    return _on_bend;
  }

  public static GenericLocations entire_intersection()
  {
    return _entire_intersection;
  }

  public static GenericLocations in_the_median()
  {
    return _in_the_median;
  }

  public static GenericLocations moved_to_side_of_road()
  {
    return _moved_to_side_of_road;
  }

  public static GenericLocations moved_to_shoulder()
  {
    return _moved_to_shoulder;
  }

  public static GenericLocations on_the_roadway()
  {
    return _on_the_roadway;
  }

  public static GenericLocations in_shaded_areas()
  {
    return _in_shaded_areas;
  }

  public static GenericLocations in_low_lying_areas()
  {
    return _in_low_lying_areas;
  }

  public static GenericLocations in_the_downtown_area()
  {
    return _in_the_downtown_area;
  }

  public static GenericLocations in_the_inner_city_area()
  {
    return _in_the_inner_city_area;
  }

  public static GenericLocations in_parts()
  {
    return _in_parts;
  }

  public static GenericLocations in_some_places()
  {
    return _in_some_places;
  }

  public static GenericLocations in_the_ditch()
  {
    return _in_the_ditch;
  }

  public static GenericLocations in_the_valley()
  {
    return _in_the_valley;
  }

  public static GenericLocations on_hill_top()
  {
    return _on_hill_top;
  }

  public static GenericLocations near_the_foothills()
  {
    return _near_the_foothills;
  }

  public static GenericLocations at_high_altitudes()
  {
    return _at_high_altitudes;
  }

  public static GenericLocations near_the_lake()
  {
    return _near_the_lake;
  }

  public static GenericLocations near_the_shore()
  {
    return _near_the_shore;
  }

  public static GenericLocations over_the_crest_of_a_hill()
  {
    return _over_the_crest_of_a_hill;
  }

  public static GenericLocations other_than_on_the_roadway()
  {
    return _other_than_on_the_roadway;
  }

  public static GenericLocations near_the_beach()
  {
    return _near_the_beach;
  }

  public static GenericLocations near_beach_access_point()
  {
    return _near_beach_access_point;
  }

  public static GenericLocations lower_level()
  {
    return _lower_level;
  }

  public static GenericLocations upper_level()
  {
    return _upper_level;
  }

  public static GenericLocations airport()
  {
    return _airport;
  }

  public static GenericLocations concourse()
  {
    return _concourse;
  }

  public static GenericLocations gate()
  {
    return _gate;
  }

  public static GenericLocations baggage_claim()
  {
    return _baggage_claim;
  }

  public static GenericLocations customs_point()
  {
    return _customs_point;
  }

  public static GenericLocations station()
  {
    return _station;
  }

  public static GenericLocations platform()
  {
    return _platform;
  }

  public static GenericLocations dock()
  {
    return _dock;
  }

  public static GenericLocations depot()
  {
    return _depot;
  }

  public static GenericLocations ev_charging_point()
  {
    return _ev_charging_point;
  }

  public static GenericLocations information_welcome_point()
  {
    return _information_welcome_point;
  }

  public static GenericLocations at_rest_area()
  {
    return _at_rest_area;
  }

  public static GenericLocations at_service_area()
  {
    return _at_service_area;
  }

  public static GenericLocations at_weigh_station()
  {
    return _at_weigh_station;
  }

  public static GenericLocations picnic_areas()
  {
    return _picnic_areas;
  }

  public static GenericLocations rest_area()
  {
    return _rest_area;
  }

  public static GenericLocations service_stations()
  {
    return _service_stations;
  }

  public static GenericLocations toilets()
  {
    return _toilets;
  }

  public static GenericLocations on_the_right()
  {
    return _on_the_right;
  }

  public static GenericLocations on_the_left()
  {
    return _on_the_left;
  }

  public static GenericLocations in_the_center()
  {
    return _in_the_center;
  }

  public static GenericLocations in_the_opposite_direction()
  {
    return _in_the_opposite_direction;
  }

  public static GenericLocations cross_traffic()
  {
    return _cross_traffic;
  }

  public static GenericLocations northbound_traffic()
  {
    return _northbound_traffic;
  }

  public static GenericLocations eastbound_traffic()
  {
    return _eastbound_traffic;
  }

  public static GenericLocations southbound_traffic()
  {
    return _southbound_traffic;
  }

  public static GenericLocations westbound_traffic()
  {
    return _westbound_traffic;
  }

  public static GenericLocations north()
  {
    return _north;
  }

  public static GenericLocations south()
  {
    return _south;
  }

  public static GenericLocations east()
  {
    return _east;
  }

  public static GenericLocations west()
  {
    return _west;
  }

  public static GenericLocations northeast()
  {
    return _northeast;
  }

  public static GenericLocations northwest()
  {
    return _northwest;
  }

  public static GenericLocations southeast()
  {
    return _southeast;
  }

  public static GenericLocations southwest()
  {
    return _southwest;
  }

  public static GenericLocations mountain_pass()
  {
    return _mountain_pass;
  }

  public static GenericLocations reservation_center()
  {
    return _reservation_center;
  }

  public static GenericLocations nearby_basin()
  {
    return _nearby_basin;
  }

  public static GenericLocations on_tracks()
  {
    return _on_tracks;
  }

  public static GenericLocations dip()
  {
    return _dip;
  }

  public static GenericLocations traffic_circle()
  {
    return _traffic_circle;
  }

  public static GenericLocations park_and_ride_lot()
  {
    return _park_and_ride_lot;
  }

  public static GenericLocations to()
  {
    return _to;
  }

  public static GenericLocations by()
  {
    return _by;
  }

  public static GenericLocations through()
  {
    return _through;
  }

  public static GenericLocations area_of()
  {
    return _area_of;
  }

  public static GenericLocations under()
  {
    return _under;
  }

  public static GenericLocations over()
  {
    return _over;
  }

  /// <summary>
  /// The @ prefix lets from, which is a contextual keyword in C# query syntax, serve as the method
  /// name. ValueOf calls it the same way for 8020.
  /// </summary>
  public static GenericLocations @from()
  {
    return _from;
  }

  public static GenericLocations approaching()
  {
    return _approaching;
  }

  public static GenericLocations entering_at()
  {
    return _entering_at;
  }

  public static GenericLocations exiting_at()
  {
    return _exiting_at;
  }

  public static GenericLocations across_tracks()
  {
    return _across_tracks;
  }

  public static GenericLocations in_street()
  {
    return _in_street;
  }

  public static GenericLocations on_curve()
  {
    return _on_curve;
  }

  public static GenericLocations shoulder()
  {
    return _shoulder;
  }

  public static GenericLocations crossover()
  {
    return _crossover;
  }

  public static GenericLocations cross_road()
  {
    return _cross_road;
  }

  public static GenericLocations side_road()
  {
    return _side_road;
  }

  public static GenericLocations bus_stop()
  {
    return _bus_stop;
  }

  public static GenericLocations intersection()
  {
    return _intersection;
  }

  public static GenericLocations roadside_park()
  {
    return _roadside_park;
  }

  /// <summary>
  /// Gives ValueOf and any subclass the shared instance that holds -999, while keeping it out of
  /// the public accessor list.
  /// </summary>
  protected static GenericLocations __undefined_()
  {
    return __undefined;
  }

  public static GenericLocations ValueOf(int _value)
  {
    // Every case goes through an accessor instead of building an object, so the result is always
    // the instance the accessor would return. Code that compares references therefore gets the
    // same answer whichever way the instance was obtained.
    switch (_value)
    {
      case 7937:
        return on_bridges();

      case 7938:
        return in_tunnels();

      case 7939:
        return entering_or_leaving_tunnels();

      case 7940:
        return on_ramps();

      case 7941:
        return in_road_construction_area();

      case 7942:
        return around_a_curve();

      case 7943:
        return on_minor_roads();

      case 7944:
        return in_the_opposing_lanes();

      case 7945:
        return adjacent_to_roadway();

      case 7946:
        return on_bend();

      case 7947:
        return entire_intersection();

      case 7948:
        return in_the_median();

      case 7949:
        return moved_to_side_of_road();

      case 7950:
        return moved_to_shoulder();

      case 7951:
        return on_the_roadway();

      case 7952:
        return in_shaded_areas();

      case 7953:
        return in_low_lying_areas();

      case 7954:
        return in_the_downtown_area();

      case 7955:
        return in_the_inner_city_area();

      case 7956:
        return in_parts();

      case 7957:
        return in_some_places();

      case 7958:
        return in_the_ditch();

      case 7959:
        return in_the_valley();

      case 7960:
        return on_hill_top();

      case 7961:
        return near_the_foothills();

      case 7962:
        return at_high_altitudes();

      case 7963:
        return near_the_lake();

      case 7964:
        return near_the_shore();

      case 7965:
        return over_the_crest_of_a_hill();

      case 7966:
        return other_than_on_the_roadway();

      case 7967:
        return near_the_beach();

      case 7968:
        return near_beach_access_point();

      case 7969:
        return lower_level();

      case 7970:
        return upper_level();

      case 7971:
        return airport();

      case 7972:
        return concourse();

      case 7973:
        return gate();

      case 7974:
        return baggage_claim();

      case 7975:
        return customs_point();

      case 7976:
        return station();

      case 7977:
        return platform();

      case 7978:
        return dock();

      case 7979:
        return depot();

      case 7980:
        return ev_charging_point();

      case 7981:
        return information_welcome_point();

      case 7982:
        return at_rest_area();

      case 7983:
        return at_service_area();

      case 7984:
        return at_weigh_station();

      case 7985:
        return picnic_areas();

      case 7986:
        return rest_area();

      case 7987:
        return service_stations();

      case 7988:
        return toilets();

      case 7989:
        return on_the_right();

      case 7990:
        return on_the_left();

      case 7991:
        return in_the_center();

      case 7992:
        return in_the_opposite_direction();

      case 7993:
        return cross_traffic();

      case 7994:
        return northbound_traffic();

      case 7995:
        return eastbound_traffic();

      case 7996:
        return southbound_traffic();

      case 7997:
        return westbound_traffic();

      case 7998:
        return north();

      case 7999:
        return south();

      case 8000:
        return east();

      case 8001:
        return west();

      case 8002:
        return northeast();

      case 8003:
        return northwest();

      case 8004:
        return southeast();

      case 8005:
        return southwest();

      case 8006:
        return mountain_pass();

      case 8007:
        return reservation_center();

      case 8008:
        return nearby_basin();

      case 8009:
        return on_tracks();

      case 8010:
        return dip();

      case 8011:
        return traffic_circle();

      case 8012:
        return park_and_ride_lot();

      case 8014:
        return to();

      case 8015:
        return by();

      case 8016:
        return through();

      case 8017:
        return area_of();

      case 8018:
        return under();

      case 8019:
        return over();

      case 8020:
        return @from();

      case 8021:
        return approaching();

      case 8022:
        return entering_at();

      case 8023:
        return exiting_at();

      case 8024:
        return across_tracks();

      case 8025:
        return in_street();

      case 8026:
        return on_curve();

      case 8027:
        return shoulder();

      case 8028:
        return crossover();

      case 8029:
        return cross_road();

      case 8030:
        return side_road();

      case 8031:
        return bus_stop();

      case 8032:
        return intersection();

      case 8033:
        return roadside_park();

      // Handles 8013, out-of-range values and the raw numbers that DecodeEnumValue returns from
      // its extension branch, since none of them match a case.
      default:
        return __undefined_();
    }
  }

  /// <summary>
  /// Reads one value from a PER decode buffer and returns the numeric code, not an instance; the
  /// nested Decoder then passes it to ValueOf. The first bit read decides whether a root index from
  /// the fixed list of 96 codes follows or an extension number does. Reading starts at the buffer's
  /// current position, so this must be called exactly where the encoder wrote the field.
  /// </summary>
  public static int
  DecodeEnumValue(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
  {
    // index holds the number read from the bits, and value_ holds the code that is returned. Each
    // branch assigns both before they are used, and the default case throws rather than leave
    // value_ unset.
    int index, value_;

    // A set extension bit means the encoder found the value outside the 96 root codes, and a clear
    // bit means a root index follows. Encode writes this same bit first, under the same "extbit"
    // label, which keeps the two in line.
    if ( buffer.DecodeBit("extbit") )
    {
/* Decode normally small non-negative number */
      index = buffer.DecodeSmallNonNegWholeNumber();
      // In this branch the number read is returned as the code itself, with no table lookup, so a
      // decoded 5 comes back as 5. ValueOf then maps it to the -999 instance, because no listed
      // code is that small.
      value_ = index;
    }
    else
    {
      // Reads the root index as a constrained whole number with a range of 96 values. In aligned
      // PER a range of 96 takes seven bits, so the bits can carry 0 to 127, and only 0 to 95 reach
      // a case below.
      index = (int)buffer.DecodeConsWholeNumber(96);
      // Each case turns a root index back into its code, in the same order Encode uses to go the
      // other way. For example, index 3 gives 7940 (_ON_RAMPS). If this table and Encode's ever
      // differ, a value that is encoded and then decoded comes back as a different code.
      switch (index)
      {
        // Up to index 75, each code equals the index plus 7937. For example, index 45 gives 7982
        // (_AT_REST_AREA).
        case 0:
          value_ = GenericLocations._ON_BRIDGES;
          break;

        case 1:
          value_ = GenericLocations._IN_TUNNELS;
          break;

        case 2:
          value_ = GenericLocations._ENTERING_OR_LEAVING_TUNNELS;
          break;

        case 3:
          value_ = GenericLocations._ON_RAMPS;
          break;

        case 4:
          value_ = GenericLocations._IN_ROAD_CONSTRUCTION_AREA;
          break;

        case 5:
          value_ = GenericLocations._AROUND_A_CURVE;
          break;

        case 6:
          value_ = GenericLocations._ON_MINOR_ROADS;
          break;

        case 7:
          value_ = GenericLocations._IN_THE_OPPOSING_LANES;
          break;

        case 8:
          value_ = GenericLocations._ADJACENT_TO_ROADWAY;
          break;

        case 9:
          value_ = GenericLocations._ON_BEND;
          break;

        case 10:
          value_ = GenericLocations._ENTIRE_INTERSECTION;
          break;

        case 11:
          value_ = GenericLocations._IN_THE_MEDIAN;
          break;

        case 12:
          value_ = GenericLocations._MOVED_TO_SIDE_OF_ROAD;
          break;

        case 13:
          value_ = GenericLocations._MOVED_TO_SHOULDER;
          break;

        case 14:
          value_ = GenericLocations._ON_THE_ROADWAY;
          break;

        case 15:
          value_ = GenericLocations._IN_SHADED_AREAS;
          break;

        case 16:
          value_ = GenericLocations._IN_LOW_LYING_AREAS;
          break;

        case 17:
          value_ = GenericLocations._IN_THE_DOWNTOWN_AREA;
          break;

        case 18:
          value_ = GenericLocations._IN_THE_INNER_CITY_AREA;
          break;

        case 19:
          value_ = GenericLocations._IN_PARTS;
          break;

        case 20:
          value_ = GenericLocations._IN_SOME_PLACES;
          break;

        case 21:
          value_ = GenericLocations._IN_THE_DITCH;
          break;

        case 22:
          value_ = GenericLocations._IN_THE_VALLEY;
          break;

        case 23:
          value_ = GenericLocations._ON_HILL_TOP;
          break;

        case 24:
          value_ = GenericLocations._NEAR_THE_FOOTHILLS;
          break;

        case 25:
          value_ = GenericLocations._AT_HIGH_ALTITUDES;
          break;

        case 26:
          value_ = GenericLocations._NEAR_THE_LAKE;
          break;

        case 27:
          value_ = GenericLocations._NEAR_THE_SHORE;
          break;

        case 28:
          value_ = GenericLocations._OVER_THE_CREST_OF_A_HILL;
          break;

        case 29:
          value_ = GenericLocations._OTHER_THAN_ON_THE_ROADWAY;
          break;

        case 30:
          value_ = GenericLocations._NEAR_THE_BEACH;
          break;

        case 31:
          value_ = GenericLocations._NEAR_BEACH_ACCESS_POINT;
          break;

        case 32:
          value_ = GenericLocations._LOWER_LEVEL;
          break;

        case 33:
          value_ = GenericLocations._UPPER_LEVEL;
          break;

        case 34:
          value_ = GenericLocations._AIRPORT;
          break;

        case 35:
          value_ = GenericLocations._CONCOURSE;
          break;

        case 36:
          value_ = GenericLocations._GATE;
          break;

        case 37:
          value_ = GenericLocations._BAGGAGE_CLAIM;
          break;

        case 38:
          value_ = GenericLocations._CUSTOMS_POINT;
          break;

        case 39:
          value_ = GenericLocations._STATION;
          break;

        case 40:
          value_ = GenericLocations._PLATFORM;
          break;

        case 41:
          value_ = GenericLocations._DOCK;
          break;

        case 42:
          value_ = GenericLocations._DEPOT;
          break;

        case 43:
          value_ = GenericLocations._EV_CHARGING_POINT;
          break;

        case 44:
          value_ = GenericLocations._INFORMATION_WELCOME_POINT;
          break;

        case 45:
          value_ = GenericLocations._AT_REST_AREA;
          break;

        case 46:
          value_ = GenericLocations._AT_SERVICE_AREA;
          break;

        case 47:
          value_ = GenericLocations._AT_WEIGH_STATION;
          break;

        case 48:
          value_ = GenericLocations._PICNIC_AREAS;
          break;

        case 49:
          value_ = GenericLocations._REST_AREA;
          break;

        case 50:
          value_ = GenericLocations._SERVICE_STATIONS;
          break;

        case 51:
          value_ = GenericLocations._TOILETS;
          break;

        case 52:
          value_ = GenericLocations._ON_THE_RIGHT;
          break;

        case 53:
          value_ = GenericLocations._ON_THE_LEFT;
          break;

        case 54:
          value_ = GenericLocations._IN_THE_CENTER;
          break;

        case 55:
          value_ = GenericLocations._IN_THE_OPPOSITE_DIRECTION;
          break;

        case 56:
          value_ = GenericLocations._CROSS_TRAFFIC;
          break;

        case 57:
          value_ = GenericLocations._NORTHBOUND_TRAFFIC;
          break;

        case 58:
          value_ = GenericLocations._EASTBOUND_TRAFFIC;
          break;

        case 59:
          value_ = GenericLocations._SOUTHBOUND_TRAFFIC;
          break;

        case 60:
          value_ = GenericLocations._WESTBOUND_TRAFFIC;
          break;

        case 61:
          value_ = GenericLocations._NORTH;
          break;

        case 62:
          value_ = GenericLocations._SOUTH;
          break;

        case 63:
          value_ = GenericLocations._EAST;
          break;

        case 64:
          value_ = GenericLocations._WEST;
          break;

        case 65:
          value_ = GenericLocations._NORTHEAST;
          break;

        case 66:
          value_ = GenericLocations._NORTHWEST;
          break;

        case 67:
          value_ = GenericLocations._SOUTHEAST;
          break;

        case 68:
          value_ = GenericLocations._SOUTHWEST;
          break;

        case 69:
          value_ = GenericLocations._MOUNTAIN_PASS;
          break;

        case 70:
          value_ = GenericLocations._RESERVATION_CENTER;
          break;

        case 71:
          value_ = GenericLocations._NEARBY_BASIN;
          break;

        case 72:
          value_ = GenericLocations._ON_TRACKS;
          break;

        case 73:
          value_ = GenericLocations._DIP;
          break;

        case 74:
          value_ = GenericLocations._TRAFFIC_CIRCLE;
          break;

        case 75:
          value_ = GenericLocations._PARK_AND_RIDE_LOT;
          break;

        // From here the indices pass over 8013: index 76 gives 8014, and the last index, 95, gives
        // 8033.
        case 76:
          value_ = GenericLocations._TO;
          break;

        case 77:
          value_ = GenericLocations._BY;
          break;

        case 78:
          value_ = GenericLocations._THROUGH;
          break;

        case 79:
          value_ = GenericLocations._AREA_OF;
          break;

        case 80:
          value_ = GenericLocations._UNDER;
          break;

        case 81:
          value_ = GenericLocations._OVER;
          break;

        case 82:
          value_ = GenericLocations._FROM;
          break;

        case 83:
          value_ = GenericLocations._APPROACHING;
          break;

        case 84:
          value_ = GenericLocations._ENTERING_AT;
          break;

        case 85:
          value_ = GenericLocations._EXITING_AT;
          break;

        case 86:
          value_ = GenericLocations._ACROSS_TRACKS;
          break;

        case 87:
          value_ = GenericLocations._IN_STREET;
          break;

        case 88:
          value_ = GenericLocations._ON_CURVE;
          break;

        case 89:
          value_ = GenericLocations._SHOULDER;
          break;

        case 90:
          value_ = GenericLocations._CROSSOVER;
          break;

        case 91:
          value_ = GenericLocations._CROSS_ROAD;
          break;

        case 92:
          value_ = GenericLocations._SIDE_ROAD;
          break;

        case 93:
          value_ = GenericLocations._BUS_STOP;
          break;

        case 94:
          value_ = GenericLocations._INTERSECTION;
          break;

        case 95:
          value_ = GenericLocations._ROADSIDE_PARK;
          break;

        // Indices 96 to 127 fit in the seven bits but have no code, so they raise
        // Asn1InvalidEnumException carrying the index. The method then returns nothing, and the
        // TypeCode assignment below is skipped.
        default:
          throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(index);
      }
    }
    // Reached after a successful read in either branch, just before the code is returned.
    buffer.TypeCode = ((short)10);
    return value_;
  }

  /**
   * Encodes the value of this object using the Aligned variant of the Packed
   * Encoding Rules (PER), as specified in
   * &lt;i&gt;ISO/IEC 8825-2&lt;/i&gt;.
   *
   * @param buffer Encode buffer containing properly encoded value upon
   *          return.
   */
  public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
  {
    // Set by the switch to either the root position from 0 to 95 or, in the default branch, the
    // raw value itself.
    int index;
    // Starts false so that every listed code is written as a root index; only the default branch
    // sets it.
    bool extended = false;

    // Maps the stored code to its root position, the reverse of DecodeEnumValue's table. For
    // example, 7984 (_AT_WEIGH_STATION) gives index 47, which the decoder turns back into 7984. A
    // code added here needs a matching case there, at the same index.
    switch (this.mValue)
    {
      // The first code takes index 0, and each code up to 8012 takes its value minus 7937, so 8012
      // gives 75.
      case 7937:
        index = 0;
        break;

      case 7938:
        index = 1;
        break;

      case 7939:
        index = 2;
        break;

      case 7940:
        index = 3;
        break;

      case 7941:
        index = 4;
        break;

      case 7942:
        index = 5;
        break;

      case 7943:
        index = 6;
        break;

      case 7944:
        index = 7;
        break;

      case 7945:
        index = 8;
        break;

      case 7946:
        index = 9;
        break;

      case 7947:
        index = 10;
        break;

      case 7948:
        index = 11;
        break;

      case 7949:
        index = 12;
        break;

      case 7950:
        index = 13;
        break;

      case 7951:
        index = 14;
        break;

      case 7952:
        index = 15;
        break;

      case 7953:
        index = 16;
        break;

      case 7954:
        index = 17;
        break;

      case 7955:
        index = 18;
        break;

      case 7956:
        index = 19;
        break;

      case 7957:
        index = 20;
        break;

      case 7958:
        index = 21;
        break;

      case 7959:
        index = 22;
        break;

      case 7960:
        index = 23;
        break;

      case 7961:
        index = 24;
        break;

      case 7962:
        index = 25;
        break;

      case 7963:
        index = 26;
        break;

      case 7964:
        index = 27;
        break;

      case 7965:
        index = 28;
        break;

      case 7966:
        index = 29;
        break;

      case 7967:
        index = 30;
        break;

      case 7968:
        index = 31;
        break;

      case 7969:
        index = 32;
        break;

      case 7970:
        index = 33;
        break;

      case 7971:
        index = 34;
        break;

      case 7972:
        index = 35;
        break;

      case 7973:
        index = 36;
        break;

      case 7974:
        index = 37;
        break;

      case 7975:
        index = 38;
        break;

      case 7976:
        index = 39;
        break;

      case 7977:
        index = 40;
        break;

      case 7978:
        index = 41;
        break;

      case 7979:
        index = 42;
        break;

      case 7980:
        index = 43;
        break;

      case 7981:
        index = 44;
        break;

      case 7982:
        index = 45;
        break;

      case 7983:
        index = 46;
        break;

      case 7984:
        index = 47;
        break;

      case 7985:
        index = 48;
        break;

      case 7986:
        index = 49;
        break;

      case 7987:
        index = 50;
        break;

      case 7988:
        index = 51;
        break;

      case 7989:
        index = 52;
        break;

      case 7990:
        index = 53;
        break;

      case 7991:
        index = 54;
        break;

      case 7992:
        index = 55;
        break;

      case 7993:
        index = 56;
        break;

      case 7994:
        index = 57;
        break;

      case 7995:
        index = 58;
        break;

      case 7996:
        index = 59;
        break;

      case 7997:
        index = 60;
        break;

      case 7998:
        index = 61;
        break;

      case 7999:
        index = 62;
        break;

      case 8000:
        index = 63;
        break;

      case 8001:
        index = 64;
        break;

      case 8002:
        index = 65;
        break;

      case 8003:
        index = 66;
        break;

      case 8004:
        index = 67;
        break;

      case 8005:
        index = 68;
        break;

      case 8006:
        index = 69;
        break;

      case 8007:
        index = 70;
        break;

      case 8008:
        index = 71;
        break;

      case 8009:
        index = 72;
        break;

      case 8010:
        index = 73;
        break;

      case 8011:
        index = 74;
        break;

      case 8012:
        index = 75;
        break;

      // 8014 takes 76, straight after 8012's 75, because 8013 has no case. From here each index is
      // the code minus 7938, so 8033 gives 95.
      case 8014:
        index = 76;
        break;

      case 8015:
        index = 77;
        break;

      case 8016:
        index = 78;
        break;

      case 8017:
        index = 79;
        break;

      case 8018:
        index = 80;
        break;

      case 8019:
        index = 81;
        break;

      case 8020:
        index = 82;
        break;

      case 8021:
        index = 83;
        break;

      case 8022:
        index = 84;
        break;

      case 8023:
        index = 85;
        break;

      case 8024:
        index = 86;
        break;

      case 8025:
        index = 87;
        break;

      case 8026:
        index = 88;
        break;

      case 8027:
        index = 89;
        break;

      case 8028:
        index = 90;
        break;

      case 8029:
        index = 91;
        break;

      case 8030:
        index = 92;
        break;

      case 8031:
        index = 93;
        break;

      case 8032:
        index = 94;
        break;

      case 8033:
        index = 95;
        break;

      // Values not in the list, 8013 among them, take the extension path and are written as the
      // raw number instead of an index.
      default:
        index = this.mValue;
        extended = true;
        break;
    }
    // Writing the extension flag first lets the decoder choose its branch from the first bit it
    // reads.
    buffer.EncodeBit(extended, "extbit");
    // Picks the number format to write. It must match the branch DecodeEnumValue takes for the
    // same bit.
    if (extended)
    {
/* For values not in root; encode normally small non-negative value */
      buffer.EncodeSmallNonNegWholeNumber(index);
    }
    else
    {
      // Writes the index as a constrained number in a range of 96, which takes seven bits in
      // aligned PER. The range must equal the 96 passed to DecodeConsWholeNumber. Otherwise the
      // decoder reads a different number of bits and misreads every field after this one. For
      // example, index 47 is written as the seven bits 0101111.
      buffer.EncodeConsWholeNumber(index, 96);
    }
  }

  /// <summary>
  /// Returns the hyphenated name for the stored code, covering the same list as the constants, and
  /// Print uses it for its text. Each name is the constant's name in lower case with underscores
  /// turned into hyphens. For example, 7939 gives "entering-or-leaving-tunnels".
  /// </summary>
  public override string ToString()
  {
    switch (mValue)
    {
      case 7937:
        return "on-bridges";

      case 7938:
        return "in-tunnels";

      case 7939:
        return "entering-or-leaving-tunnels";

      case 7940:
        return "on-ramps";

      case 7941:
        return "in-road-construction-area";

      case 7942:
        return "around-a-curve";

      case 7943:
        return "on-minor-roads";

      case 7944:
        return "in-the-opposing-lanes";

      case 7945:
        return "adjacent-to-roadway";

      case 7946:
        return "on-bend";

      case 7947:
        return "entire-intersection";

      case 7948:
        return "in-the-median";

      case 7949:
        return "moved-to-side-of-road";

      case 7950:
        return "moved-to-shoulder";

      case 7951:
        return "on-the-roadway";

      case 7952:
        return "in-shaded-areas";

      case 7953:
        return "in-low-lying-areas";

      case 7954:
        return "in-the-downtown-area";

      case 7955:
        return "in-the-inner-city-area";

      case 7956:
        return "in-parts";

      case 7957:
        return "in-some-places";

      case 7958:
        return "in-the-ditch";

      case 7959:
        return "in-the-valley";

      case 7960:
        return "on-hill-top";

      case 7961:
        return "near-the-foothills";

      case 7962:
        return "at-high-altitudes";

      case 7963:
        return "near-the-lake";

      case 7964:
        return "near-the-shore";

      case 7965:
        return "over-the-crest-of-a-hill";

      case 7966:
        return "other-than-on-the-roadway";

      case 7967:
        return "near-the-beach";

      case 7968:
        return "near-beach-access-point";

      case 7969:
        return "lower-level";

      case 7970:
        return "upper-level";

      case 7971:
        return "airport";

      case 7972:
        return "concourse";

      case 7973:
        return "gate";

      case 7974:
        return "baggage-claim";

      case 7975:
        return "customs-point";

      case 7976:
        return "station";

      case 7977:
        return "platform";

      case 7978:
        return "dock";

      case 7979:
        return "depot";

      case 7980:
        return "ev-charging-point";

      case 7981:
        return "information-welcome-point";

      case 7982:
        return "at-rest-area";

      case 7983:
        return "at-service-area";

      case 7984:
        return "at-weigh-station";

      case 7985:
        return "picnic-areas";

      case 7986:
        return "rest-area";

      case 7987:
        return "service-stations";

      case 7988:
        return "toilets";

      case 7989:
        return "on-the-right";

      case 7990:
        return "on-the-left";

      case 7991:
        return "in-the-center";

      case 7992:
        return "in-the-opposite-direction";

      case 7993:
        return "cross-traffic";

      case 7994:
        return "northbound-traffic";

      case 7995:
        return "eastbound-traffic";

      case 7996:
        return "southbound-traffic";

      case 7997:
        return "westbound-traffic";

      case 7998:
        return "north";

      case 7999:
        return "south";

      case 8000:
        return "east";

      case 8001:
        return "west";

      case 8002:
        return "northeast";

      case 8003:
        return "northwest";

      case 8004:
        return "southeast";

      case 8005:
        return "southwest";

      case 8006:
        return "mountain-pass";

      case 8007:
        return "reservation-center";

      case 8008:
        return "nearby-basin";

      case 8009:
        return "on-tracks";

      case 8010:
        return "dip";

      case 8011:
        return "traffic-circle";

      case 8012:
        return "park-and-ride-lot";

      // As in the other tables, 8014 comes straight after 8012 here, and 8013 reaches the default
      // case.
      case 8014:
        return "to";

      case 8015:
        return "by";

      case 8016:
        return "through";

      case 8017:
        return "area-of";

      case 8018:
        return "under";

      case 8019:
        return "over";

      case 8020:
        return "from";

      case 8021:
        return "approaching";

      case 8022:
        return "entering-at";

      case 8023:
        return "exiting-at";

      case 8024:
        return "across-tracks";

      case 8025:
        return "in-street";

      case 8026:
        return "on-curve";

      case 8027:
        return "shoulder";

      case 8028:
        return "crossover";

      case 8029:
        return "cross-road";

      case 8030:
        return "side-road";

      case 8031:
        return "bus-stop";

      case 8032:
        return "intersection";

      case 8033:
        return "roadside-park";

      // Any value without a name prints as "UNDEFINED" instead of a number. This covers 8013, -999
      // and raw numbers from the extension branch, so different unknown values look the same in
      // the output.
      default:
        return "UNDEFINED";
    }
  }

  /// <summary>
  /// Writes one line of the form "name = text", with the text taken from ToString. For example,
  /// with _varName "loc" and the instance for 8020, the line reads "loc = from".
  /// </summary>
  public override void
  Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    // Indent is called with _level before the text is written, so a nested value can be printed at
    // a different depth from its parent.
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }

  /// <summary>
  /// Fits this type to the runtime's PER decoder interface. It has no fields, so the single DECODER
  /// instance below can serve any number of calls.
  /// </summary>
  public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
  {
    /// <summary>
    /// Returns the shared instance for the decoded code, and the result is never null, because
    /// ValueOf falls back to the -999 instance. Exceptions from DecodeEnumValue, such as one for an
    /// index from 96 to 127, pass out of this method unchanged.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1Type
    Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // Reads the extension bit and then the number that follows it, in that order.
      int value_ = GenericLocations.DecodeEnumValue(buffer);
      // Turns the number into a shared instance. A number from the extension branch, such as 5,
      // gives the -999 instance.
      GenericLocations result = GenericLocations.ValueOf(value_);

      return result;
    }

    /// <summary>
    /// Empty because the decoder needs no setup; every lookup goes through static members of the
    /// outer class.
    /// </summary>
    public Decoder()
    {
    }
  }

  /// <summary>
  /// A single decoder for callers that need one. It holds no fields, so no data from one decode
  /// carries over into the next.
  /// </summary>
  public static readonly GenericLocations.Decoder DECODER = new GenericLocations.Decoder();
}
}
