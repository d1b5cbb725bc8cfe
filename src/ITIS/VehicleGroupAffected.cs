/*
 * Wraps one enumerated value from a fixed list of vehicle groups and converts it to and from
 * packed encoding rules bits. Each named code has exactly one shared instance, and the accessors,
 * ValueOf and the nested Decoder all hand out those instances instead of building new ones.
 * Decoding reads an extension bit first. It then reads either a root index from 0 to 34, which is
 * mapped to its code, or a raw extension number; Encode performs the reverse mapping. The static
 * constructor passes the key bytes and license location held in _ITISValues to the ASN.1 runtime
 * before the type is first used.
 */
using System;
using System.Text;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace ITIS
{
	/// <summary>
	/// The constructor is protected, so outside code obtains instances only through the static
	/// accessors, ValueOf or the decoder. The value each instance carries is read back through
	/// mValue in Encode and ToString.
	/// </summary>
	public class VehicleGroupAffected : Asn1Enumerated
	{
		/// <summary>
		/// A fixed type name that does not vary with the instance's value.
		/// </summary>
		public String AsnTypeName 
		{
			get { return ("VehicleGroupAffected"); } 
		}

		/// <summary>
		/// Codes run in sequence from 9217 to 9251. The switch tables in DecodeEnumValue and Encode
		/// pair each code with the root index code minus 9217, so _TRUCKS, 9227, travels as index
		/// 10. A new code must be added to ValueOf, both tables and ToString, or it is treated as
		/// undefined.
		/// </summary>
		public const int _ALL_VEHICLES = 9217;
		public const int _BICYCLES = 9218;
		public const int _MOTORCYCLES = 9219;
		public const int _CARS = 9220;
		public const int _LIGHT_VEHICLES = 9221;
		public const int _CARS_AND_LIGHT_VEHICLES = 9222;
		public const int _CARS_WITH_TRAILERS = 9223;
		public const int _CARS_WITH_RECREATIONAL_TRAILERS = 9224;
		public const int _VEHICLES_WITH_TRAILERS = 9225;
		public const int _HEAVY_VEHICLES = 9226;
		public const int _TRUCKS = 9227;
		public const int _BUSES = 9228;
		public const int _ARTICULATED_BUSES = 9229;
		public const int _SCHOOL_BUSES = 9230;
		public const int _VEHICLES_WITH_SEMI_TRAILERS = 9231;
		public const int _VEHICLES_WITH_DOUBLE_TRAILERS = 9232;
		public const int _HIGH_PROFILE_VEHICLES = 9233;
		public const int _WIDE_VEHICLES = 9234;
		public const int _LONG_VEHICLES = 9235;
		public const int _HAZARDOUS_LOADS = 9236;
		public const int _EXCEPTIONAL_LOADS = 9237;
		public const int _ABNORMAL_LOADS = 9238;
		public const int _CONVOYS = 9239;
		public const int _MAINTENANCE_VEHICLES = 9240;
		public const int _DELIVERY_VEHICLES = 9241;
		public const int _VEHICLES_WITH_EVEN_NUMBERED_LICENSE_PLATES = 9242;
		public const int _VEHICLES_WITH_ODD_NUMBERED_LICENSE_PLATES = 9243;
		public const int _VEHICLES_WITH_PARKING_PERMITS = 9244;
		public const int _VEHICLES_WITH_CATALYTIC_CONVERTERS = 9245;
		public const int _VEHICLES_WITHOUT_CATALYTIC_CONVERTERS = 9246;
		public const int _GAS_POWERED_VEHICLES = 9247;
		public const int _DIESEL_POWERED_VEHICLES = 9248;
		public const int _LPG_VEHICLES = 9249;
		public const int _MILITARY_CONVOYS = 9250;
		public const int _MILITARY_VEHICLES = 9251;
		/// <summary>
		/// ValueOf returns the instance holding this value for any integer that is not one of the
		/// codes above. It is absent from the encoding table, so Encode sends it down the extension
		/// path.
		/// </summary>
		public const int __UNDEFINED = -999;

		/// <summary>
		/// One shared instance per code is created when the type initializes. Every call to an
		/// accessor or ValueOf for the same code returns the same reference, so reference
		/// comparison between results works.
		/// </summary>
		private static VehicleGroupAffected _all_vehicles = new VehicleGroupAffected(_ALL_VEHICLES);
		private static VehicleGroupAffected _bicycles = new VehicleGroupAffected(_BICYCLES);
		private static VehicleGroupAffected _motorcycles = new VehicleGroupAffected(_MOTORCYCLES);
		private static VehicleGroupAffected _cars = new VehicleGroupAffected(_CARS);
		private static VehicleGroupAffected _light_vehicles = new VehicleGroupAffected(_LIGHT_VEHICLES);
		private static VehicleGroupAffected _cars_and_light_vehicles = new VehicleGroupAffected(_CARS_AND_LIGHT_VEHICLES);
		private static VehicleGroupAffected _cars_with_trailers = new VehicleGroupAffected(_CARS_WITH_TRAILERS);
		private static VehicleGroupAffected _cars_with_recreational_trailers = new VehicleGroupAffected(_CARS_WITH_RECREATIONAL_TRAILERS);
		private static VehicleGroupAffected _vehicles_with_trailers = new VehicleGroupAffected(_VEHICLES_WITH_TRAILERS);
		private static VehicleGroupAffected _heavy_vehicles = new VehicleGroupAffected(_HEAVY_VEHICLES);
		private static VehicleGroupAffected _trucks = new VehicleGroupAffected(_TRUCKS);
		private static VehicleGroupAffected _buses = new VehicleGroupAffected(_BUSES);
		private static VehicleGroupAffected _articulated_buses = new VehicleGroupAffected(_ARTICULATED_BUSES);
		private static VehicleGroupAffected _school_buses = new VehicleGroupAffected(_SCHOOL_BUSES);
		private static VehicleGroupAffected _vehicles_with_semi_trailers = new VehicleGroupAffected(_VEHICLES_WITH_SEMI_TRAILERS);
		private static VehicleGroupAffected _vehicles_with_double_trailers = new VehicleGroupAffected(_VEHICLES_WITH_DOUBLE_TRAILERS);
		private static VehicleGroupAffected _high_profile_vehicles = new VehicleGroupAffected(_HIGH_PROFILE_VEHICLES);
		private static VehicleGroupAffected _wide_vehicles = new VehicleGroupAffected(_WIDE_VEHICLES);
		private static VehicleGroupAffected _long_vehicles = new VehicleGroupAffected(_LONG_VEHICLES);
		private static VehicleGroupAffected _hazardous_loads = new VehicleGroupAffected(_HAZARDOUS_LOADS);
		private static VehicleGroupAffected _exceptional_loads = new VehicleGroupAffected(_EXCEPTIONAL_LOADS);
		private static VehicleGroupAffected _abnormal_loads = new VehicleGroupAffected(_ABNORMAL_LOADS);
		private static VehicleGroupAffected _convoys = new VehicleGroupAffected(_CONVOYS);
		private static VehicleGroupAffected _maintenance_vehicles = new VehicleGroupAffected(_MAINTENANCE_VEHICLES);
		private static VehicleGroupAffected _delivery_vehicles = new VehicleGroupAffected(_DELIVERY_VEHICLES);
		private static VehicleGroupAffected _vehicles_with_even_numbered_license_plates = new VehicleGroupAffected(_VEHICLES_WITH_EVEN_NUMBERED_LICENSE_PLATES);
		private static VehicleGroupAffected _vehicles_with_odd_numbered_license_plates = new VehicleGroupAffected(_VEHICLES_WITH_ODD_NUMBERED_LICENSE_PLATES);
		private static VehicleGroupAffected _vehicles_with_parking_permits = new VehicleGroupAffected(_VEHICLES_WITH_PARKING_PERMITS);
		private static VehicleGroupAffected _vehicles_with_catalytic_converters = new VehicleGroupAffected(_VEHICLES_WITH_CATALYTIC_CONVERTERS);
		private static VehicleGroupAffected _vehicles_without_catalytic_converters = new VehicleGroupAffected(_VEHICLES_WITHOUT_CATALYTIC_CONVERTERS);
		private static VehicleGroupAffected _gas_powered_vehicles = new VehicleGroupAffected(_GAS_POWERED_VEHICLES);
		private static VehicleGroupAffected _diesel_powered_vehicles = new VehicleGroupAffected(_DIESEL_POWERED_VEHICLES);
		private static VehicleGroupAffected _lPG_vehicles = new VehicleGroupAffected(_LPG_VEHICLES);
		private static VehicleGroupAffected _military_convoys = new VehicleGroupAffected(_MILITARY_CONVOYS);
		private static VehicleGroupAffected _military_vehicles = new VehicleGroupAffected(_MILITARY_VEHICLES);
		private static VehicleGroupAffected __undefined = new VehicleGroupAffected(__UNDEFINED);

		/// <summary>
		/// Runs once, before the type is first used. It hands the key bytes and license location
		/// stored in _ITISValues to the runtime.
		/// </summary>
		static VehicleGroupAffected()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_ITISValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}

		/// <summary>
		/// Each accessor returns its prebuilt shared instance and never allocates.
		/// </summary>
		public static VehicleGroupAffected all_vehicles() { return _all_vehicles; }
		public static VehicleGroupAffected bicycles() { return _bicycles; }
		public static VehicleGroupAffected motorcycles() { return _motorcycles; }
		public static VehicleGroupAffected cars() { return _cars; }
		public static VehicleGroupAffected light_vehicles() { return _light_vehicles; }
		public static VehicleGroupAffected cars_and_light_vehicles() { return _cars_and_light_vehicles; }
		public static VehicleGroupAffected cars_with_trailers() { return _cars_with_trailers; }
		public static VehicleGroupAffected cars_with_recreational_trailers() { return _cars_with_recreational_trailers; }
		public static VehicleGroupAffected vehicles_with_trailers() { return _vehicles_with_trailers; }
		public static VehicleGroupAffected heavy_vehicles() { return _heavy_vehicles; }
		public static VehicleGroupAffected trucks() { return _trucks; }
		public static VehicleGroupAffected buses() { return _buses; }
		public static VehicleGroupAffected articulated_buses() { return _articulated_buses; }
		public static VehicleGroupAffected school_buses() { return _school_buses; }
		public static VehicleGroupAffected vehicles_with_semi_trailers() { return _vehicles_with_semi_trailers; }
		public static VehicleGroupAffected vehicles_with_double_trailers() { return _vehicles_with_double_trailers; }
		public static VehicleGroupAffected high_profile_vehicles() { return _high_profile_vehicles; }
		public static VehicleGroupAffected wide_vehicles() { return _wide_vehicles; }
		public static VehicleGroupAffected long_vehicles() { return _long_vehicles; }
		public static VehicleGroupAffected hazardous_loads() { return _hazardous_loads; }
		public static VehicleGroupAffected exceptional_loads() { return _exceptional_loads; }
		public static VehicleGroupAffected abnormal_loads() { return _abnormal_loads; }
		public static VehicleGroupAffected convoys() { return _convoys; }
		public static VehicleGroupAffected maintenance_vehicles() { return _maintenance_vehicles; }
		public static VehicleGroupAffected delivery_vehicles() { return _delivery_vehicles; }
		public static VehicleGroupAffected vehicles_with_even_numbered_license_plates() { return _vehicles_with_even_numbered_license_plates; }
		public static VehicleGroupAffected vehicles_with_odd_numbered_license_plates() { return _vehicles_with_odd_numbered_license_plates; }
		public static VehicleGroupAffected vehicles_with_parking_permits() { return _vehicles_with_parking_permits; }
		public static VehicleGroupAffected vehicles_with_catalytic_converters() { return _vehicles_with_catalytic_converters; }
		public static VehicleGroupAffected vehicles_without_catalytic_converters() { return _vehicles_without_catalytic_converters; }
		public static VehicleGroupAffected gas_powered_vehicles() { return _gas_powered_vehicles; }
		public static VehicleGroupAffected diesel_powered_vehicles() { return _diesel_powered_vehicles; }
		public static VehicleGroupAffected lPG_vehicles() { return _lPG_vehicles; }
		public static VehicleGroupAffected military_convoys() { return _military_convoys; }
		public static VehicleGroupAffected military_vehicles() { return _military_vehicles; }
		/// <summary>
		/// Protected, so outside code reaches the undefined instance only through ValueOf with an
		/// unknown number.
		/// </summary>
		protected static VehicleGroupAffected __undefined_() { return __undefined; }

		protected VehicleGroupAffected(int value_)
			: base(value_)
		{
		}

		/// <summary>
		/// Maps an integer code to its shared instance and never throws. Any input that is not one
		/// of the 35 codes yields the undefined instance. This includes the raw numbers
		/// DecodeEnumValue returns for extension values. For example, ValueOf(9227) returns
		/// trucks(), while ValueOf(5) returns the undefined instance.
		/// </summary>
		public static VehicleGroupAffected ValueOf(int _value)
		{
			switch (_value)
			{
				case _ALL_VEHICLES: return all_vehicles() ;
				case _BICYCLES: return bicycles() ;
				case _MOTORCYCLES: return motorcycles() ;
				case _CARS: return cars() ;
				case _LIGHT_VEHICLES: return light_vehicles() ;
				case _CARS_AND_LIGHT_VEHICLES: return cars_and_light_vehicles() ;
				case _CARS_WITH_TRAILERS: return cars_with_trailers() ;
				case _CARS_WITH_RECREATIONAL_TRAILERS: return cars_with_recreational_trailers() ;
				case _VEHICLES_WITH_TRAILERS: return vehicles_with_trailers() ;
				case _HEAVY_VEHICLES: return heavy_vehicles() ;
				case _TRUCKS: return trucks() ;
				case _BUSES: return buses() ;
				case _ARTICULATED_BUSES: return articulated_buses() ;
				case _SCHOOL_BUSES: return school_buses() ;
				case _VEHICLES_WITH_SEMI_TRAILERS: return vehicles_with_semi_trailers() ;
				case _VEHICLES_WITH_DOUBLE_TRAILERS: return vehicles_with_double_trailers() ;
				case _HIGH_PROFILE_VEHICLES: return high_profile_vehicles() ;
				case _WIDE_VEHICLES: return wide_vehicles() ;
				case _LONG_VEHICLES: return long_vehicles() ;
				case _HAZARDOUS_LOADS: return hazardous_loads() ;
				case _EXCEPTIONAL_LOADS: return exceptional_loads() ;
				case _ABNORMAL_LOADS: return abnormal_loads() ;
				case _CONVOYS: return convoys() ;
				case _MAINTENANCE_VEHICLES: return maintenance_vehicles() ;
				case _DELIVERY_VEHICLES: return delivery_vehicles() ;
				case _VEHICLES_WITH_EVEN_NUMBERED_LICENSE_PLATES: return vehicles_with_even_numbered_license_plates() ;
				case _VEHICLES_WITH_ODD_NUMBERED_LICENSE_PLATES: return vehicles_with_odd_numbered_license_plates() ;
				case _VEHICLES_WITH_PARKING_PERMITS: return vehicles_with_parking_permits() ;
				case _VEHICLES_WITH_CATALYTIC_CONVERTERS: return vehicles_with_catalytic_converters() ;
				case _VEHICLES_WITHOUT_CATALYTIC_CONVERTERS: return vehicles_without_catalytic_converters() ;
				case _GAS_POWERED_VEHICLES: return gas_powered_vehicles() ;
				case _DIESEL_POWERED_VEHICLES: return diesel_powered_vehicles() ;
				case _LPG_VEHICLES: return lPG_vehicles() ;
				case _MILITARY_CONVOYS: return military_convoys() ;
				case _MILITARY_VEHICLES: return military_vehicles() ;
				default: return __undefined_() ;
			}
		}

		/// <summary>
		/// Reads one enumerated field and returns its code as an int, not an instance;
		/// Decoder.Decode wraps the result with ValueOf. The buffer must be positioned at the start
		/// of the field, because the extension bit comes before anything else.
		/// </summary>
		public static int DecodeEnumValue(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
			int value = 0;
			int enumVal;

			// A set extension bit marks a value outside the 35 root codes. The small non-negative
			// whole number that follows is returned exactly as read, without mapping to a code, so
			// ValueOf later turns it into the undefined instance.
			if (buffer.DecodeBit("extbit"))
			{
				enumVal = buffer.DecodeSmallNonNegWholeNumber();
				value = enumVal;
			}
			else
			{
				// Root values are read as a constrained whole number over 35 possible values,
				// which packed encoding stores in six bits. The switch below turns that index into
				// its code; for example, index 10 becomes _TRUCKS, 9227.
				enumVal = (int)buffer.DecodeConsWholeNumber(35L);
				switch (enumVal)
				{
					case 0:
						value = _ALL_VEHICLES;
						break;
					case 1:
						value = _BICYCLES;
						break;
					case 2:
						value = _MOTORCYCLES;
						break;
					case 3:
						value = _CARS;
						break;
					case 4:
						value = _LIGHT_VEHICLES;
						break;
					case 5:
						value = _CARS_AND_LIGHT_VEHICLES;
						break;
					case 6:
						value = _CARS_WITH_TRAILERS;
						break;
					case 7:
						value = _CARS_WITH_RECREATIONAL_TRAILERS;
						break;
					case 8:
						value = _VEHICLES_WITH_TRAILERS;
						break;
					case 9:
						value = _HEAVY_VEHICLES;
						break;
					case 10:
						value = _TRUCKS;
						break;
					case 11:
						value = _BUSES;
						break;
					case 12:
						value = _ARTICULATED_BUSES;
						break;
					case 13:
						value = _SCHOOL_BUSES;
						break;
					case 14:
						value = _VEHICLES_WITH_SEMI_TRAILERS;
						break;
					case 15:
						value = _VEHICLES_WITH_DOUBLE_TRAILERS;
						break;
					case 16:
						value = _HIGH_PROFILE_VEHICLES;
						break;
					case 17:
						value = _WIDE_VEHICLES;
						break;
					case 18:
						value = _LONG_VEHICLES;
						break;
					case 19:
						value = _HAZARDOUS_LOADS;
						break;
					case 20:
						value = _EXCEPTIONAL_LOADS;
						break;
					case 21:
						value = _ABNORMAL_LOADS;
						break;
					case 22:
						value = _CONVOYS;
						break;
					case 23:
						value = _MAINTENANCE_VEHICLES;
						break;
					case 24:
						value = _DELIVERY_VEHICLES;
						break;
					case 25:
						value = _VEHICLES_WITH_EVEN_NUMBERED_LICENSE_PLATES;
						break;
					case 26:
						value = _VEHICLES_WITH_ODD_NUMBERED_LICENSE_PLATES;
						break;
					case 27:
						value = _VEHICLES_WITH_PARKING_PERMITS;
						break;
					case 28:
						value = _VEHICLES_WITH_CATALYTIC_CONVERTERS;
						break;
					case 29:
						value = _VEHICLES_WITHOUT_CATALYTIC_CONVERTERS;
						break;
					case 30:
						value = _GAS_POWERED_VEHICLES;
						break;
					case 31:
						value = _DIESEL_POWERED_VEHICLES;
						break;
					case 32:
						value = _LPG_VEHICLES;
						break;
					case 33:
						value = _MILITARY_CONVOYS;
						break;
					case 34:
						value = _MILITARY_VEHICLES;
						break;
					// Indexes 35 to 63 fit in six bits but name no code, so they raise
					// Asn1InvalidEnumException carrying the index read. The buffer's TypeCode is
					// then left unset.
					default:
						throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(enumVal);
				}
			}
			((Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).TypeCode = 10;
			// This return is reached only when no exception was thrown, after TypeCode on the
			// buffer has been set to 10 on both branches.
			return value;
		}

		/// <summary>
		/// A stateless decoder for code that works through Asn1PerDecoder. It chains
		/// DecodeEnumValue and ValueOf, so it always returns one of the shared instances.
		/// </summary>
		public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
		{
			public Decoder() {}

			public Com.Objsys.Asn1.Runtime.Asn1Type Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
			{
				// An extension value read from the wire comes back as the undefined instance,
				// because ValueOf does not recognise its raw number.
				return ValueOf(DecodeEnumValue(buffer));
			}
		}
		/// <summary>
		/// One shared decoder instance; Decoder has no fields, so reusing it across calls carries
		/// no state between them.
		/// </summary>
		public static readonly Decoder DECODER = new Decoder();

		/// <summary>
		/// Mirrors DecodeEnumValue. A known code is written as extension bit 0 followed by its
		/// index, and anything else as extension bit 1 followed by the raw value. For example,
		/// trucks() writes bit 0 and then 10 in six bits, which DecodeEnumValue reads back as 9227.
		/// </summary>
		override public void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
			int adjValue;
			bool isExtension = false;

			// This table and the one in DecodeEnumValue must stay exact inverses of each other, or
			// values change meaning on a round trip.
			switch (mValue)
			{
				case _ALL_VEHICLES:
					adjValue = 0;
					break;
				case _BICYCLES:
					adjValue = 1;
					break;
				case _MOTORCYCLES:
					adjValue = 2;
					break;
				case _CARS:
					adjValue = 3;
					break;
				case _LIGHT_VEHICLES:
					adjValue = 4;
					break;
				case _CARS_AND_LIGHT_VEHICLES:
					adjValue = 5;
					break;
				case _CARS_WITH_TRAILERS:
					adjValue = 6;
					break;
				case _CARS_WITH_RECREATIONAL_TRAILERS:
					adjValue = 7;
					break;
				case _VEHICLES_WITH_TRAILERS:
					adjValue = 8;
					break;
				case _HEAVY_VEHICLES:
					adjValue = 9;
					break;
				case _TRUCKS:
					adjValue = 10;
					break;
				case _BUSES:
					adjValue = 11;
					break;
				case _ARTICULATED_BUSES:
					adjValue = 12;
					break;
				case _SCHOOL_BUSES:
					adjValue = 13;
					break;
				case _VEHICLES_WITH_SEMI_TRAILERS:
					adjValue = 14;
					break;
				case _VEHICLES_WITH_DOUBLE_TRAILERS:
					adjValue = 15;
					break;
				case _HIGH_PROFILE_VEHICLES:
					adjValue = 16;
					break;
				case _WIDE_VEHICLES:
					adjValue = 17;
					break;
				case _LONG_VEHICLES:
					adjValue = 18;
					break;
				case _HAZARDOUS_LOADS:
					adjValue = 19;
					break;
				case _EXCEPTIONAL_LOADS:
					adjValue = 20;
					break;
				case _ABNORMAL_LOADS:
					adjValue = 21;
					break;
				case _CONVOYS:
					adjValue = 22;
					break;
				case _MAINTENANCE_VEHICLES:
					adjValue = 23;
					break;
				case _DELIVERY_VEHICLES:
					adjValue = 24;
					break;
				case _VEHICLES_WITH_EVEN_NUMBERED_LICENSE_PLATES:
					adjValue = 25;
					break;
				case _VEHICLES_WITH_ODD_NUMBERED_LICENSE_PLATES:
					adjValue = 26;
					break;
				case _VEHICLES_WITH_PARKING_PERMITS:
					adjValue = 27;
					break;
				case _VEHICLES_WITH_CATALYTIC_CONVERTERS:
					adjValue = 28;
					break;
				case _VEHICLES_WITHOUT_CATALYTIC_CONVERTERS:
					adjValue = 29;
					break;
				case _GAS_POWERED_VEHICLES:
					adjValue = 30;
					break;
				case _DIESEL_POWERED_VEHICLES:
					adjValue = 31;
					break;
				case _LPG_VEHICLES:
					adjValue = 32;
					break;
				case _MILITARY_CONVOYS:
					adjValue = 33;
					break;
				case _MILITARY_VEHICLES:
					adjValue = 34;
					break;
				// Values missing from the table, the undefined code among them, go down the
				// extension path with mValue unchanged.
				default:
					adjValue = mValue;
					isExtension = true;
					break;
			}
			// The bit must be written first, because DecodeEnumValue reads it before deciding how
			// to read the rest of the field.
			buffer.EncodeBit(isExtension, "extbit");
			if (isExtension)
			{
				buffer.EncodeSmallNonNegWholeNumber(adjValue);
			}
			else
			{
				// The range of 35 must match the decoder's. A different range changes the field
				// width, and every field after this one would be misread.
				buffer.EncodeConsWholeNumber((long)adjValue, 35L);
			}
		}

		/// <summary>
		/// Returns the hyphenated name for each of the 35 codes and UNDEFINED for everything else,
		/// including extension values. Print writes this text.
		/// </summary>
		public override string ToString()
		{
			switch (mValue)
			{
				case _ALL_VEHICLES: return ("all-vehicles");
				case _BICYCLES: return ("bicycles");
				case _MOTORCYCLES: return ("motorcycles");
				case _CARS: return ("cars");
				case _LIGHT_VEHICLES: return ("light-vehicles");
				case _CARS_AND_LIGHT_VEHICLES: return ("cars-and-light-vehicles");
				case _CARS_WITH_TRAILERS: return ("cars-with-trailers");
				case _CARS_WITH_RECREATIONAL_TRAILERS: return ("cars-with-recreational-trailers");
				case _VEHICLES_WITH_TRAILERS: return ("vehicles-with-trailers");
				case _HEAVY_VEHICLES: return ("heavy-vehicles");
				case _TRUCKS: return ("trucks");
				case _BUSES: return ("buses");
				case _ARTICULATED_BUSES: return ("articulated-buses");
				case _SCHOOL_BUSES: return ("school-buses");
				case _VEHICLES_WITH_SEMI_TRAILERS: return ("vehicles-with-semi-trailers");
				case _VEHICLES_WITH_DOUBLE_TRAILERS: return ("vehicles-with-double-trailers");
				case _HIGH_PROFILE_VEHICLES: return ("high-profile-vehicles");
				case _WIDE_VEHICLES: return ("wide-vehicles");
				case _LONG_VEHICLES: return ("long-vehicles");
				case _HAZARDOUS_LOADS: return ("hazardous-loads");
				case _EXCEPTIONAL_LOADS: return ("exceptional-loads");
				case _ABNORMAL_LOADS: return ("abnormal-loads");
				case _CONVOYS: return ("convoys");
				case _MAINTENANCE_VEHICLES: return ("maintenance-vehicles");
				case _DELIVERY_VEHICLES: return ("delivery-vehicles");
				case _VEHICLES_WITH_EVEN_NUMBERED_LICENSE_PLATES: return ("vehicles-with-even-numbered-license-plates");
				case _VEHICLES_WITH_ODD_NUMBERED_LICENSE_PLATES: return ("vehicles-with-odd-numbered-license-plates");
				case _VEHICLES_WITH_PARKING_PERMITS: return ("vehicles-with-parking-permits");
				case _VEHICLES_WITH_CATALYTIC_CONVERTERS: return ("vehicles-with-catalytic-converters");
				case _VEHICLES_WITHOUT_CATALYTIC_CONVERTERS: return ("vehicles-without-catalytic-converters");
				case _GAS_POWERED_VEHICLES: return ("gas-powered-vehicles");
				case _DIESEL_POWERED_VEHICLES: return ("diesel-powered-vehicles");
				case _LPG_VEHICLES: return ("lPG-vehicles");
				case _MILITARY_CONVOYS: return ("military-convoys");
				case _MILITARY_VEHICLES: return ("military-vehicles");
				default: return ("UNDEFINED");
			}
		}

		/// <summary>
		/// Writes one line: indentation for the nesting level, then the variable name, an equals
		/// sign and ToString's text, for example "group = trucks".
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
