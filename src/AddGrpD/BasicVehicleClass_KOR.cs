/*
 * Represents one ASN.1 enumerated vehicle category as 42 shared instances, numbered 0 to 41, and
 * moves it to and from PER bit streams. Decoding runs from Decoder.Decode to DecodeEnumValue,
 * which reads a constrained whole number and checks it, and then to ValueOf, which returns the
 * shared instance for that number; encoding goes the other way through Encode. The integer
 * constants, the static instances, the accessor methods and the switches in ValueOfNoExc,
 * DecodeEnumValue, Encode and ToString all rely on the same numbering. Adding or renumbering a
 * value therefore means changing every one of them, plus the count 42 used for both reading and
 * writing. ToString and Print turn a value into its ASN.1 identifier for display.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
/// <summary>
/// Each value is an instance of this subclass of the runtime's enumerated type. Because the
/// constructor is protected, callers get values from the accessor methods, ValueOf or the decoder,
/// and all of these return the same shared object for a given number.
/// </summary>
public class BasicVehicleClass_KOR : Asn1Enumerated {

    /// <summary>
    /// Gives the ASN.1 type name with its hyphen as written in the module, whereas the class name
    /// swaps the hyphen for an underscore because C# identifiers cannot contain one.
    /// </summary>
    public string AsnTypeName {
	get { return "BasicVehicleClass-KOR"; }
    }

    /// <summary>
    /// The constants run without gaps from 0 to 41, which is why the encoder can write each one as
    /// its own index in a range of 42. A new value would take 42 and would need both range
    /// arguments raised to 43.
    /// </summary>
    public const int	_UNKNOWN                      = 0;
    public const int	_PASSENGER_VEHICLE_TINY       = 1;
    public const int	_PASSENGER_VEHICLE_MINI       = 2;
    public const int	_PASSENGER_VEHICLE_SMALL      = 3;
    public const int	_PASSENGER_VEHICLE_MEDIUM     = 4;
    public const int	_PASSENGER_VEHICLE_FULLSIZE   = 5;
    public const int	_VAN_MINI                     = 6;
    public const int	_VAN_SMALL                    = 7;
    public const int	_VAN_MEDIUM                   = 8;
    public const int	_VAN_FULLSIZE                 = 9;
    public const int	_TRUCK_TINY                   = 10;
    public const int	_TRUCK_MINI                   = 11;
    public const int	_TRUCK_SMALL_A                = 12;
    public const int	_TRUCK_SMALL_B                = 13;
    public const int	_TRUCK_MEDIUM_A               = 14;
    public const int	_TRUCK_MEDIUM_B               = 15;
    public const int	_TRUCK_MEDIUM_C               = 16;
    public const int	_TRUCK_FULLSIZE_A             = 17;
    public const int	_TRUCK_FULLSIZE_B             = 18;
    public const int	_TRUCK_FULLSIZE_C             = 19;
    public const int	_TRUCK_FULLSIZE_D             = 20;
    public const int	_TRUCK_FULLSIZE_E             = 21;
    public const int	_SPECIAL_VEHICLE_MINI         = 22;
    public const int	_SPECIAL_VEHICLE_SMALL        = 23;
    public const int	_SPECIAL_VEHICLE_MEDIUM       = 24;
    public const int	_SPECIAL_VEHICLE_FULLSIZE     = 25;
    public const int	_MOTORCYCLE_MINI              = 26;
    public const int	_MOTORCYCLE_SMALL             = 27;
    public const int	_MOTORCYCLE_MEDIUM            = 28;
    public const int	_MOTORCYCLE_FULLSIZE          = 29;
    public const int	_HEAVY_EQUIPMENT              = 30;
    /// <summary>
    /// The numbering does not follow size grouping: motorcycle-tiny is 31, after heavy-equipment at
    /// 30, and not next to the other motorcycle sizes at 26 to 29.
    /// </summary>
    public const int	_MOTORCYCLE_TINY              = 31;
    public const int	_MOTORIZED_BICYCLE            = 32;
    public const int	_PERSONAL_MOBILITY_KICKBOARD  = 33;
    public const int	_PERSONAL_MOBILITY_SEGWAY     = 34;
    public const int	_PERSONAL_MOBILITY_THROTTLE_BICYCLE = 35;
    public const int	_BICYCLE_GENERAL              = 36;
    public const int	_BICYCLE_PAS                  = 37;
    public const int	_HORSE_CATTLE                 = 38;
    public const int	_TRAM                         = 39;
    public const int	_PEDESTRIAN                   = 40;
    public const int	_ETC                          = 41;

    /// <summary>
    /// There is one shared instance per value, built by the static field initializers in textual
    /// order when the class is first used. Every lookup returns these objects, so two results for
    /// the same number are the same reference.
    /// </summary>
    static BasicVehicleClass_KOR _unknown                      = new BasicVehicleClass_KOR(0);
    static BasicVehicleClass_KOR _passenger_vehicle_tiny       = new BasicVehicleClass_KOR(1);
    static BasicVehicleClass_KOR _passenger_vehicle_mini       = new BasicVehicleClass_KOR(2);
    static BasicVehicleClass_KOR _passenger_vehicle_small      = new BasicVehicleClass_KOR(3);
    static BasicVehicleClass_KOR _passenger_vehicle_medium     = new BasicVehicleClass_KOR(4);
    static BasicVehicleClass_KOR _passenger_vehicle_fullsize   = new BasicVehicleClass_KOR(5);
    static BasicVehicleClass_KOR _van_mini                     = new BasicVehicleClass_KOR(6);
    static BasicVehicleClass_KOR _van_small                    = new BasicVehicleClass_KOR(7);
    static BasicVehicleClass_KOR _van_medium                   = new BasicVehicleClass_KOR(8);
    static BasicVehicleClass_KOR _van_fullsize                 = new BasicVehicleClass_KOR(9);
    /// <summary>
    /// From here on the argument is the named constant rather than a literal. The cast to int has
    /// no effect because the constants are already int, so the numbers are the same as if written
    /// out.
    /// </summary>
    static BasicVehicleClass_KOR _truck_tiny                   = new BasicVehicleClass_KOR((int)_TRUCK_TINY);
    static BasicVehicleClass_KOR _truck_mini                   = new BasicVehicleClass_KOR((int)_TRUCK_MINI);
    static BasicVehicleClass_KOR _truck_small_A                = new BasicVehicleClass_KOR((int)_TRUCK_SMALL_A);
    static BasicVehicleClass_KOR _truck_small_B                = new BasicVehicleClass_KOR((int)_TRUCK_SMALL_B);
    static BasicVehicleClass_KOR _truck_medium_A               = new BasicVehicleClass_KOR((int)_TRUCK_MEDIUM_A);
    static BasicVehicleClass_KOR _truck_medium_B               = new BasicVehicleClass_KOR((int)_TRUCK_MEDIUM_B);
    static BasicVehicleClass_KOR _truck_medium_C               = new BasicVehicleClass_KOR((int)_TRUCK_MEDIUM_C);
    static BasicVehicleClass_KOR _truck_fullsize_A             = new BasicVehicleClass_KOR((int)_TRUCK_FULLSIZE_A);
    static BasicVehicleClass_KOR _truck_fullsize_B             = new BasicVehicleClass_KOR((int)_TRUCK_FULLSIZE_B);
    static BasicVehicleClass_KOR _truck_fullsize_C             = new BasicVehicleClass_KOR((int)_TRUCK_FULLSIZE_C);
    static BasicVehicleClass_KOR _truck_fullsize_D             = new BasicVehicleClass_KOR((int)_TRUCK_FULLSIZE_D);
    static BasicVehicleClass_KOR _truck_fullsize_E             = new BasicVehicleClass_KOR((int)_TRUCK_FULLSIZE_E);
    static BasicVehicleClass_KOR _special_vehicle_mini         = new BasicVehicleClass_KOR((int)_SPECIAL_VEHICLE_MINI);
    static BasicVehicleClass_KOR _special_vehicle_small        = new BasicVehicleClass_KOR((int)_SPECIAL_VEHICLE_SMALL);
    static BasicVehicleClass_KOR _special_vehicle_medium       = new BasicVehicleClass_KOR((int)_SPECIAL_VEHICLE_MEDIUM);
    static BasicVehicleClass_KOR _special_vehicle_fullsize     = new BasicVehicleClass_KOR((int)_SPECIAL_VEHICLE_FULLSIZE);
    static BasicVehicleClass_KOR _motorcycle_mini              = new BasicVehicleClass_KOR((int)_MOTORCYCLE_MINI);
    static BasicVehicleClass_KOR _motorcycle_small             = new BasicVehicleClass_KOR((int)_MOTORCYCLE_SMALL);
    static BasicVehicleClass_KOR _motorcycle_medium            = new BasicVehicleClass_KOR((int)_MOTORCYCLE_MEDIUM);
    static BasicVehicleClass_KOR _motorcycle_fullsize          = new BasicVehicleClass_KOR((int)_MOTORCYCLE_FULLSIZE);
    static BasicVehicleClass_KOR _heavy_equipment              = new BasicVehicleClass_KOR((int)_HEAVY_EQUIPMENT);
    static BasicVehicleClass_KOR _motorcycle_tiny              = new BasicVehicleClass_KOR((int)_MOTORCYCLE_TINY);
    static BasicVehicleClass_KOR _motorized_bicycle            = new BasicVehicleClass_KOR((int)_MOTORIZED_BICYCLE);
    static BasicVehicleClass_KOR _personal_mobility_kickboard  = new BasicVehicleClass_KOR((int)_PERSONAL_MOBILITY_KICKBOARD);
    static BasicVehicleClass_KOR _personal_mobility_segway     = new BasicVehicleClass_KOR((int)_PERSONAL_MOBILITY_SEGWAY);
    static BasicVehicleClass_KOR _personal_mobility_throttle_bicycle = new BasicVehicleClass_KOR((int)_PERSONAL_MOBILITY_THROTTLE_BICYCLE);
    static BasicVehicleClass_KOR _bicycle_general              = new BasicVehicleClass_KOR((int)_BICYCLE_GENERAL);
    static BasicVehicleClass_KOR _bicycle_pas                  = new BasicVehicleClass_KOR((int)_BICYCLE_PAS);
    static BasicVehicleClass_KOR _horse_cattle                 = new BasicVehicleClass_KOR((int)_HORSE_CATTLE);
    static BasicVehicleClass_KOR _tram                         = new BasicVehicleClass_KOR((int)_TRAM);
    static BasicVehicleClass_KOR _pedestrian                   = new BasicVehicleClass_KOR((int)_PEDESTRIAN);
    static BasicVehicleClass_KOR _etc                          = new BasicVehicleClass_KOR((int)_ETC);

    /// <summary>
    /// A single decoder instance is shared through this static field, and Decode uses only its
    /// buffer argument.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();
    /// <summary>
    /// Reached through DECODER. Callers receive an Asn1Type and can cast it to
    /// BasicVehicleClass_KOR, which is what every successful call returns.
    /// </summary>
    public class Decoder : Asn1PerDecoder {
	/// <summary>
	/// Reads the value at the buffer's current position and returns the matching shared instance. A
	/// number outside 0 to 41 throws Asn1InvalidEnumException inside DecodeEnumValue, before
	/// ValueOf is reached.
	/// </summary>
	public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
	    return ValueOf (DecodeEnumValue (buffer));
	}
    }

    /// <summary>
    /// C# runs this static constructor once, after the static field initializers above have created
    /// the shared instances and before outside code first uses a static member.
    /// </summary>
    static BasicVehicleClass_KOR () {

	// Passes values held by _AddGrpDValues to static setters on Asn1Type. Because this happens in
	// the static constructor, it comes before any encode or decode through this class.
	Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
	Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
    }

    /// <summary>
    /// Passes the number straight to Asn1Enumerated without checking it against 0 to 41. The
    /// switches in Encode and ToString handle numbers outside that range.
    /// </summary>
    protected BasicVehicleClass_KOR (int value_) : base (value_) {
    }

    /// <summary>
    /// The accessors return the shared instances rather than new objects, so a result can be
    /// compared by reference with another accessor's result for the same value.
    /// </summary>
    public static BasicVehicleClass_KOR unknown                      () {return(_unknown);}
    public static BasicVehicleClass_KOR passenger_vehicle_tiny       () {return(_passenger_vehicle_tiny);}
    public static BasicVehicleClass_KOR passenger_vehicle_mini       () {return(_passenger_vehicle_mini);}
    public static BasicVehicleClass_KOR passenger_vehicle_small      () {return(_passenger_vehicle_small);}
    public static BasicVehicleClass_KOR passenger_vehicle_medium     () {return(_passenger_vehicle_medium);}
    public static BasicVehicleClass_KOR passenger_vehicle_fullsize   () {return(_passenger_vehicle_fullsize);}
    public static BasicVehicleClass_KOR van_mini                     () {return(_van_mini);}
    public static BasicVehicleClass_KOR van_small                    () {return(_van_small);}
    public static BasicVehicleClass_KOR van_medium                   () {return(_van_medium);}
    public static BasicVehicleClass_KOR van_fullsize                 () {return(_van_fullsize);}
    public static BasicVehicleClass_KOR truck_tiny                   () {return(_truck_tiny);}
    public static BasicVehicleClass_KOR truck_mini                   () {return(_truck_mini);}
    public static BasicVehicleClass_KOR truck_small_A                () {return(_truck_small_A);}
    public static BasicVehicleClass_KOR truck_small_B                () {return(_truck_small_B);}
    public static BasicVehicleClass_KOR truck_medium_A               () {return(_truck_medium_A);}
    public static BasicVehicleClass_KOR truck_medium_B               () {return(_truck_medium_B);}
    public static BasicVehicleClass_KOR truck_medium_C               () {return(_truck_medium_C);}
    public static BasicVehicleClass_KOR truck_fullsize_A             () {return(_truck_fullsize_A);}
    public static BasicVehicleClass_KOR truck_fullsize_B             () {return(_truck_fullsize_B);}
    public static BasicVehicleClass_KOR truck_fullsize_C             () {return(_truck_fullsize_C);}
    public static BasicVehicleClass_KOR truck_fullsize_D             () {return(_truck_fullsize_D);}
    public static BasicVehicleClass_KOR truck_fullsize_E             () {return(_truck_fullsize_E);}
    public static BasicVehicleClass_KOR special_vehicle_mini         () {return(_special_vehicle_mini);}
    public static BasicVehicleClass_KOR special_vehicle_small        () {return(_special_vehicle_small);}
    public static BasicVehicleClass_KOR special_vehicle_medium       () {return(_special_vehicle_medium);}
    public static BasicVehicleClass_KOR special_vehicle_fullsize     () {return(_special_vehicle_fullsize);}
    public static BasicVehicleClass_KOR motorcycle_mini              () {return(_motorcycle_mini);}
    public static BasicVehicleClass_KOR motorcycle_small             () {return(_motorcycle_small);}
    public static BasicVehicleClass_KOR motorcycle_medium            () {return(_motorcycle_medium);}
    public static BasicVehicleClass_KOR motorcycle_fullsize          () {return(_motorcycle_fullsize);}
    public static BasicVehicleClass_KOR heavy_equipment              () {return(_heavy_equipment);}
    public static BasicVehicleClass_KOR motorcycle_tiny              () {return(_motorcycle_tiny);}
    public static BasicVehicleClass_KOR motorized_bicycle            () {return(_motorized_bicycle);}
    public static BasicVehicleClass_KOR personal_mobility_kickboard  () {return(_personal_mobility_kickboard);}
    public static BasicVehicleClass_KOR personal_mobility_segway     () {return(_personal_mobility_segway);}
    public static BasicVehicleClass_KOR personal_mobility_throttle_bicycle () {return(_personal_mobility_throttle_bicycle);}
    public static BasicVehicleClass_KOR bicycle_general              () {return(_bicycle_general);}
    public static BasicVehicleClass_KOR bicycle_pas                  () {return(_bicycle_pas);}
    public static BasicVehicleClass_KOR horse_cattle                 () {return(_horse_cattle);}
    public static BasicVehicleClass_KOR tram                         () {return(_tram);}
    public static BasicVehicleClass_KOR pedestrian                   () {return(_pedestrian);}
    public static BasicVehicleClass_KOR etc                          () {return(_etc);}

    /// <summary>
    /// Strict lookup: returns the shared instance for 0 to 41 and throws Asn1InvalidEnumException
    /// for anything else, for example 42 or -1. The new modifier hides the base class's static
    /// method of the same name.
    /// </summary>
    public static new BasicVehicleClass_KOR ValueOf (int _value) {
	BasicVehicleClass_KOR enumTemp = ValueOfNoExc (_value);
	if (enumTemp == null)
 	    throw new Asn1InvalidEnumException (_value);

	return(enumTemp);
    }

    /// <summary>
    /// Lenient lookup used by ValueOf. Each case goes through the accessor, so the same shared
    /// instance comes back, and a number with no case falls through to null instead of raising an
    /// exception.
    /// </summary>
    public static new BasicVehicleClass_KOR ValueOfNoExc (int _value) {
	switch (_value) {
	case   0 : return(unknown());
	case   1 : return(passenger_vehicle_tiny());
	case   2 : return(passenger_vehicle_mini());
	case   3 : return(passenger_vehicle_small());
	case   4 : return(passenger_vehicle_medium());
	case   5 : return(passenger_vehicle_fullsize());
	case   6 : return(van_mini());
	case   7 : return(van_small());
	case   8 : return(van_medium());
	case   9 : return(van_fullsize());
	case  10 : return(truck_tiny());
	case  11 : return(truck_mini());
	case  12 : return(truck_small_A());
	case  13 : return(truck_small_B());
	case  14 : return(truck_medium_A());
	case  15 : return(truck_medium_B());
	case  16 : return(truck_medium_C());
	case  17 : return(truck_fullsize_A());
	case  18 : return(truck_fullsize_B());
	case  19 : return(truck_fullsize_C());
	case  20 : return(truck_fullsize_D());
	case  21 : return(truck_fullsize_E());
	case  22 : return(special_vehicle_mini());
	case  23 : return(special_vehicle_small());
	case  24 : return(special_vehicle_medium());
	case  25 : return(special_vehicle_fullsize());
	case  26 : return(motorcycle_mini());
	case  27 : return(motorcycle_small());
	case  28 : return(motorcycle_medium());
	case  29 : return(motorcycle_fullsize());
	case  30 : return(heavy_equipment());
	case  31 : return(motorcycle_tiny());
	case  32 : return(motorized_bicycle());
	case  33 : return(personal_mobility_kickboard());
	case  34 : return(personal_mobility_segway());
	case  35 : return(personal_mobility_throttle_bicycle());
	case  36 : return(bicycle_general());
	case  37 : return(bicycle_pas());
	case  38 : return(horse_cattle());
	case  39 : return(tram());
	case  40 : return(pedestrian());
	case  41 : return(etc());
	}
	// Reached for every number without a case, such as 42 or a negative value, so callers of this
	// method must check for null.
	return(null);
    }

    /// <summary>
    /// Reads the enumeration index and maps it to the value number. Because the numbering is
    /// contiguous from zero, every case maps index n to value n; for example, index 40 gives
    /// _PEDESTRIAN, which is 40.
    /// </summary>
    public static new int DecodeEnumValue (Asn1PerDecodeBuffer buffer) {
	// Reads a constrained whole number with 42 possible values, 0 to 41. Under PER that range
	// takes 6 bits (2^5 = 32 is too few, 2^6 = 64 is enough), so the field can also carry 42 to
	// 63, which the switch below rejects. No extension bit is read, so the type is handled as not
	// extensible.
	int val = (int)buffer.DecodeConsWholeNumber (42);
	int valWTV;

	switch (val) {
	case	0 : valWTV = _UNKNOWN;						break;
	case	1 : valWTV = _PASSENGER_VEHICLE_TINY;				break;
	case	2 : valWTV = _PASSENGER_VEHICLE_MINI;				break;
	case	3 : valWTV = _PASSENGER_VEHICLE_SMALL;				break;
	case	4 : valWTV = _PASSENGER_VEHICLE_MEDIUM;				break;
	case	5 : valWTV = _PASSENGER_VEHICLE_FULLSIZE;			break;
	case	6 : valWTV = _VAN_MINI;						break;
	case	7 : valWTV = _VAN_SMALL;					break;
	case	8 : valWTV = _VAN_MEDIUM;					break;
	case	9 : valWTV = _VAN_FULLSIZE;					break;
	case	10 : valWTV = _TRUCK_TINY;					break;
	case	11 : valWTV = _TRUCK_MINI;					break;
	case	12 : valWTV = _TRUCK_SMALL_A;					break;
	case	13 : valWTV = _TRUCK_SMALL_B;					break;
	case	14 : valWTV = _TRUCK_MEDIUM_A;					break;
	case	15 : valWTV = _TRUCK_MEDIUM_B;					break;
	case	16 : valWTV = _TRUCK_MEDIUM_C;					break;
	case	17 : valWTV = _TRUCK_FULLSIZE_A;				break;
	case	18 : valWTV = _TRUCK_FULLSIZE_B;				break;
	case	19 : valWTV = _TRUCK_FULLSIZE_C;				break;
	case	20 : valWTV = _TRUCK_FULLSIZE_D;				break;
	case	21 : valWTV = _TRUCK_FULLSIZE_E;				break;
	case	22 : valWTV = _SPECIAL_VEHICLE_MINI;				break;
	case	23 : valWTV = _SPECIAL_VEHICLE_SMALL;				break;
	case	24 : valWTV = _SPECIAL_VEHICLE_MEDIUM;				break;
	case	25 : valWTV = _SPECIAL_VEHICLE_FULLSIZE;			break;
	case	26 : valWTV = _MOTORCYCLE_MINI;					break;
	case	27 : valWTV = _MOTORCYCLE_SMALL;				break;
	case	28 : valWTV = _MOTORCYCLE_MEDIUM;				break;
	case	29 : valWTV = _MOTORCYCLE_FULLSIZE;				break;
	case	30 : valWTV = _HEAVY_EQUIPMENT;					break;
	case	31 : valWTV = _MOTORCYCLE_TINY;					break;
	case	32 : valWTV = _MOTORIZED_BICYCLE;				break;
	case	33 : valWTV = _PERSONAL_MOBILITY_KICKBOARD;			break;
	case	34 : valWTV = _PERSONAL_MOBILITY_SEGWAY;			break;
	case	35 : valWTV = _PERSONAL_MOBILITY_THROTTLE_BICYCLE;		break;
	case	36 : valWTV = _BICYCLE_GENERAL;					break;
	case	37 : valWTV = _BICYCLE_PAS;					break;
	case	38 : valWTV = _HORSE_CATTLE;					break;
	case	39 : valWTV = _TRAM;						break;
	case	40 : valWTV = _PEDESTRIAN;					break;
	case	41 : valWTV = _ETC;						break;

	// Indexes 42 to 63 fit in the 6-bit field but name no value, so they end the decode here with
	// Asn1InvalidEnumException carrying the raw index.
	default : throw new Asn1InvalidEnumException(val);
	}

	// Reached only after a valid index. It stores 10, the value of _TRUCK_TINY, as the buffer's
	// TypeCode whatever value was decoded, so renumbering that constant would change what is
	// stored here.
	buffer.TypeCode = (short)_TRUCK_TINY;
	return(valWTV);
    }

    /// <summary>
    /// Writes this value's index as a constrained whole number in the same 42-value range that
    /// DecodeEnumValue reads, so a value written here reads back as the same number. For example,
    /// tram, which is 39, becomes the 6 bits 100111.
    /// </summary>
    public override void Encode (Asn1PerEncodeBuffer buffer) {

	int val;

	// Maps the value number to its index. The map is the identity, written as literals for 0 to 9
	// and as constants from 10 on, with the same result either way.
	switch (mValue) {
	case	0 : val = 0;							break;
	case	1 : val = 1;							break;
	case	2 : val = 2;							break;
	case	3 : val = 3;							break;
	case	4 : val = 4;							break;
	case	5 : val = 5;							break;
	case	6 : val = 6;							break;
	case	7 : val = 7;							break;
	case	8 : val = 8;							break;
	case	9 : val = 9;							break;
	case	10 : val = _TRUCK_TINY;						break;
	case	11 : val = _TRUCK_MINI;						break;
	case	12 : val = _TRUCK_SMALL_A;					break;
	case	13 : val = _TRUCK_SMALL_B;					break;
	case	14 : val = _TRUCK_MEDIUM_A;					break;
	case	15 : val = _TRUCK_MEDIUM_B;					break;
	case	16 : val = _TRUCK_MEDIUM_C;					break;
	case	17 : val = _TRUCK_FULLSIZE_A;					break;
	case	18 : val = _TRUCK_FULLSIZE_B;					break;
	case	19 : val = _TRUCK_FULLSIZE_C;					break;
	case	20 : val = _TRUCK_FULLSIZE_D;					break;
	case	21 : val = _TRUCK_FULLSIZE_E;					break;
	case	22 : val = _SPECIAL_VEHICLE_MINI;				break;
	case	23 : val = _SPECIAL_VEHICLE_SMALL;				break;
	case	24 : val = _SPECIAL_VEHICLE_MEDIUM;				break;
	case	25 : val = _SPECIAL_VEHICLE_FULLSIZE;				break;
	case	26 : val = _MOTORCYCLE_MINI;					break;
	case	27 : val = _MOTORCYCLE_SMALL;					break;
	case	28 : val = _MOTORCYCLE_MEDIUM;					break;
	case	29 : val = _MOTORCYCLE_FULLSIZE;				break;
	case	30 : val = _HEAVY_EQUIPMENT;					break;
	case	31 : val = _MOTORCYCLE_TINY;					break;
	case	32 : val = _MOTORIZED_BICYCLE;					break;
	case	33 : val = _PERSONAL_MOBILITY_KICKBOARD;			break;
	case	34 : val = _PERSONAL_MOBILITY_SEGWAY;				break;
	case	35 : val = _PERSONAL_MOBILITY_THROTTLE_BICYCLE;			break;
	case	36 : val = _BICYCLE_GENERAL;					break;
	case	37 : val = _BICYCLE_PAS;					break;
	case	38 : val = _HORSE_CATTLE;					break;
	case	39 : val = _TRAM;						break;
	case	40 : val = _PEDESTRIAN;						break;
	case	41 : val = _ETC;						break;
        // A number outside 0 to 41 can reach this point because the constructor does not check its
        // argument. It throws before anything is written, so the buffer is left unchanged.
        default : throw new Asn1InvalidEnumException (mValue);
	}

	// The range argument must match the 42 in DecodeEnumValue; with a different range the reader
	// and writer could disagree on the field width. For example, pedestrian, which is 40, is
	// written as 101000.
	buffer.EncodeConsWholeNumber (val, 42);
    }

    /// <summary>
    /// Returns the ASN.1 identifier with hyphens and with letter case as declared, for example
    /// truck-small-A for 12. This is the text Print shows.
    /// </summary>
    public override String ToString () {

	switch (mValue) {
	case   0 : return("unknown");
	case   1 : return("passenger-vehicle-tiny");
	case   2 : return("passenger-vehicle-mini");
	case   3 : return("passenger-vehicle-small");
	case   4 : return("passenger-vehicle-medium");
	case   5 : return("passenger-vehicle-fullsize");
	case   6 : return("van-mini");
	case   7 : return("van-small");
	case   8 : return("van-medium");
	case   9 : return("van-fullsize");
	case  10 : return("truck-tiny");
	case  11 : return("truck-mini");
	case  12 : return("truck-small-A");
	case  13 : return("truck-small-B");
	case  14 : return("truck-medium-A");
	case  15 : return("truck-medium-B");
	case  16 : return("truck-medium-C");
	case  17 : return("truck-fullsize-A");
	case  18 : return("truck-fullsize-B");
	case  19 : return("truck-fullsize-C");
	case  20 : return("truck-fullsize-D");
	case  21 : return("truck-fullsize-E");
	case  22 : return("special-vehicle-mini");
	case  23 : return("special-vehicle-small");
	case  24 : return("special-vehicle-medium");
	case  25 : return("special-vehicle-fullsize");
	case  26 : return("motorcycle-mini");
	case  27 : return("motorcycle-small");
	case  28 : return("motorcycle-medium");
	case  29 : return("motorcycle-fullsize");
	case  30 : return("heavy-equipment");
	case  31 : return("motorcycle-tiny");
	case  32 : return("motorized-bicycle");
	case  33 : return("personal-mobility-kickboard");
	case  34 : return("personal-mobility-segway");
	case  35 : return("personal-mobility-throttle-bicycle");
	case  36 : return("bicycle-general");
	case  37 : return("bicycle-pas");
	case  38 : return("horse-cattle");
	case  39 : return("tram");
	case  40 : return("pedestrian");
	case  41 : return("etc");
	// Numbers with no case give the text UNDEFINED instead of throwing, so ToString does not fail
	// on a value outside 0 to 41.
	default : return("UNDEFINED");
	}
    }

    /// <summary>
    /// Writes one line of the form name = identifier after calling Indent for _level. For example,
    /// a variable named cls holding 39 prints as cls = tram.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
	Indent (_out, _level);
	_out.WriteLine (_varName + " = " + ToString ());
    }
}
}
