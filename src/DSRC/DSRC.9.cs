/*
 * Encodes and decodes seven roadside-safety value types in ASN.1 PER by deriving from the ASN1C
 * runtime base types and overriding Decode and Encode so each applies its own bounds, sizes or
 * extension bit before handing off to the base. The bounds appear twice per type, once in Decode
 * and once in Encode, and must stay identical or values will not round-trip. The composite types
 * call the simple ones in wire order: RegionalExtension reads a RegionId and then an open type,
 * and RegionList reads a count followed by that many RegionOffsets. Print and ToString turn
 * decoded values into indented, readable lines for display.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Utils;


namespace DSRC {



// Class PublicSafetyDirectingTrafficSubType ---------------------------
public class PublicSafetyDirectingTrafficSubType : Com.Objsys.Asn1.Runtime.Asn1BitString {
	/// <summary>
	/// These are bit positions, not masks: trafficControlPersons = 2 means the third bit of the
	/// string, not the numeric value 2.
	/// </summary>
	public static readonly int unavailable;
	public static readonly int policeAndTrafficOfficers;
	public static readonly int trafficControlPersons;
	public static readonly int railroadCrossingGuards;
	public static readonly int civilDefenseNationalGuardMilitaryPolice;
	public static readonly int emergencyOrganizationPersonnel;
	public static readonly int highwayServiceVehiclePersonnel;

	/// <summary>
	/// Sets the positions 0..6 once per type load; they must match the keys that every instance
	/// constructor puts in mPositionsToNames.
	/// </summary>
	static PublicSafetyDirectingTrafficSubType() {
		unavailable = 0;
		policeAndTrafficOfficers = 1;
		trafficControlPersons = 2;
		railroadCrossingGuards = 3;
		civilDefenseNationalGuardMilitaryPolice = 4;
		emergencyOrganizationPersonnel = 5;
		highwayServiceVehiclePersonnel = 6;
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}

	public PublicSafetyDirectingTrafficSubType() {
		// One byte holds all seven named bits, positions 0 through 6.
		mValue = new byte[1];
		trimZeroBits = true;
		_SetKey2(_DSRCValues._rtkey); 
		_SetLicLocation(_DSRCValues._licLocation);
		
		// Initialize dictionary mapping bit positions to names for ToString()
		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "policeAndTrafficOfficers";
		mPositionsToNames[2] = "trafficControlPersons";
		mPositionsToNames[3] = "railroadCrossingGuards";
		mPositionsToNames[4] = "civilDefenseNationalGuardMilitaryPolice";
		mPositionsToNames[5] = "emergencyOrganizationPersonnel";
		mPositionsToNames[6] = "highwayServiceVehiclePersonnel";
		// Set string format to BINARY (4) for ToString() output
		mStringFormat = Asn1BitString.StringFormat.BINARY;
	}
	/// <summary>
	/// Counts every bit of the array, so a one-byte array passes a bit count of 8 rather than 7,
	/// which sends Encode down the extended path.
	/// </summary>
	public PublicSafetyDirectingTrafficSubType(byte[] data) : this(data.Length * 8, data) {}
	/// <summary>
	/// Unlike the parameterless constructor, the bit count comes from the caller and the bytes from
	/// data.
	/// </summary>
	public PublicSafetyDirectingTrafficSubType(int numbits_, byte[] data) : base (numbits_, data) {
		trimZeroBits = true;
		_SetKey2(_DSRCValues._rtkey); 
		_SetLicLocation(_DSRCValues._licLocation);
		
		// Initialize dictionary mapping bit positions to names for ToString()
		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "policeAndTrafficOfficers";
		mPositionsToNames[2] = "trafficControlPersons";
		mPositionsToNames[3] = "railroadCrossingGuards";
		mPositionsToNames[4] = "civilDefenseNationalGuardMilitaryPolice";
		mPositionsToNames[5] = "emergencyOrganizationPersonnel";
		mPositionsToNames[6] = "highwayServiceVehiclePersonnel";
		// Set string format to BINARY (4) for ToString() output
		mStringFormat = Asn1BitString.StringFormat.BINARY;
	}
	public PublicSafetyDirectingTrafficSubType(bool[] bitValues) : base (bitValues) {
		trimZeroBits = true;
		_SetKey2(_DSRCValues._rtkey); 
		_SetLicLocation(_DSRCValues._licLocation);
		
		// Initialize dictionary mapping bit positions to names for ToString()
		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "policeAndTrafficOfficers";
		mPositionsToNames[2] = "trafficControlPersons";
		mPositionsToNames[3] = "railroadCrossingGuards";
		mPositionsToNames[4] = "civilDefenseNationalGuardMilitaryPolice";
		mPositionsToNames[5] = "emergencyOrganizationPersonnel";
		mPositionsToNames[6] = "highwayServiceVehiclePersonnel";
		// Set string format to BINARY (4) for ToString() output
		mStringFormat = Asn1BitString.StringFormat.BINARY;
	}
	public PublicSafetyDirectingTrafficSubType(String value_) : base (value_) {
		trimZeroBits = true;
		_SetKey2(_DSRCValues._rtkey); 
		_SetLicLocation(_DSRCValues._licLocation);
		
		// Initialize dictionary mapping bit positions to names for ToString()
		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "policeAndTrafficOfficers";
		mPositionsToNames[2] = "trafficControlPersons";
		mPositionsToNames[3] = "railroadCrossingGuards";
		mPositionsToNames[4] = "civilDefenseNationalGuardMilitaryPolice";
		mPositionsToNames[5] = "emergencyOrganizationPersonnel";
		mPositionsToNames[6] = "highwayServiceVehiclePersonnel";
		// Set string format to BINARY (4) for ToString() output
		mStringFormat = Asn1BitString.StringFormat.BINARY;
	}
	public PublicSafetyDirectingTrafficSubType(System.Collections.BitArray bitArray) : base (bitArray) {
		trimZeroBits = true;
		_SetKey2(_DSRCValues._rtkey); 
		_SetLicLocation(_DSRCValues._licLocation);
		
		// Initialize dictionary mapping bit positions to names for ToString()
		mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
		mPositionsToNames[0] = "unavailable";
		mPositionsToNames[1] = "policeAndTrafficOfficers";
		mPositionsToNames[2] = "trafficControlPersons";
		mPositionsToNames[3] = "railroadCrossingGuards";
		mPositionsToNames[4] = "civilDefenseNationalGuardMilitaryPolice";
		mPositionsToNames[5] = "emergencyOrganizationPersonnel";
		mPositionsToNames[6] = "highwayServiceVehiclePersonnel";
		// Set string format to BINARY (4) for ToString() output
		mStringFormat = Asn1BitString.StringFormat.BINARY;
	}

	/// <summary>
	/// A leading bit chooses the form: clear means exactly seven root bits with a size fixed at
	/// 7..7, and set means an extended value whose length the unconstrained base decoder reads from
	/// the stream.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Asn1 Named LIST or BITSTRING
		bool isExtended = buffer.DecodeBit("extbit");
		if (!isExtended) {
			base.Decode(buffer, 7, 7);
		}
		else {
			base.Decode(buffer);
		}
	}
	
	
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		//Unnamed bits = 1; number of unnamed bits = 0
		// Named bits in asn1=7; Max named bit position=6
		bool isExtended = (numbits == 7) ? false : true;
		// The extension bit must come before the bits so that Decode can read it first and pick
		// the fixed or the length-prefixed form.
		buffer.EncodeBit(isExtended, "extbit");
		if (!isExtended) {
			base.Encode(buffer, 7, 7);
		}
		else {
			base.Encode(buffer);
		}
	}
	public String AsnTypeName { get { return "PublicSafetyDirectingTrafficSubType"; } }
}




// Class PublicSafetyEventResponderWorkerType --------------------------
public class PublicSafetyEventResponderWorkerType : Com.Objsys.Asn1.Runtime.Asn1Enumerated {
	/// <summary>
	/// Each value has a code constant for use in switch statements and a shared instance returned
	/// by its accessor; the constructor is protected, so callers reuse these instances rather than
	/// create new ones.
	/// </summary>
	public const int _UNAVAILABLE = 0;
	public static PublicSafetyEventResponderWorkerType unavailable() { return _unavailable; }
	private static PublicSafetyEventResponderWorkerType _unavailable = new PublicSafetyEventResponderWorkerType(_UNAVAILABLE);
	
	public const int _TOWOPERATER = 1;
	public static PublicSafetyEventResponderWorkerType towOperater() { return _towOperater; }
	private static PublicSafetyEventResponderWorkerType _towOperater = new PublicSafetyEventResponderWorkerType(_TOWOPERATER);
	
	public const int _FIREANDEMSWORKER = 2;
	public static PublicSafetyEventResponderWorkerType fireAndEMSWorker() { return _fireAndEMSWorker; }
	private static PublicSafetyEventResponderWorkerType _fireAndEMSWorker = new PublicSafetyEventResponderWorkerType(_FIREANDEMSWORKER);
	
	public const int _ADOTWORKER = 3;
	public static PublicSafetyEventResponderWorkerType aDOTWorker() { return _aDOTWorker; }
	private static PublicSafetyEventResponderWorkerType _aDOTWorker = new PublicSafetyEventResponderWorkerType(_ADOTWORKER);
	
	public const int _LAWENFORCEMENT = 4;
	public static PublicSafetyEventResponderWorkerType lawEnforcement() { return _lawEnforcement; }
	private static PublicSafetyEventResponderWorkerType _lawEnforcement = new PublicSafetyEventResponderWorkerType(_LAWENFORCEMENT);
	
	public const int _HAZMATRESPONDER = 5;
	public static PublicSafetyEventResponderWorkerType hazmatResponder() { return _hazmatResponder; }
	private static PublicSafetyEventResponderWorkerType _hazmatResponder = new PublicSafetyEventResponderWorkerType(_HAZMATRESPONDER);
	
	public const int _ANIMALCONTROLWORKER = 6;
	public static PublicSafetyEventResponderWorkerType animalControlWorker() { return _animalControlWorker; }
	private static PublicSafetyEventResponderWorkerType _animalControlWorker = new PublicSafetyEventResponderWorkerType(_ANIMALCONTROLWORKER);
	
	public const int _OTHERPERSONNEL = 7;
	public static PublicSafetyEventResponderWorkerType otherPersonnel() { return _otherPersonnel; }
	private static PublicSafetyEventResponderWorkerType _otherPersonnel = new PublicSafetyEventResponderWorkerType(_OTHERPERSONNEL);
	
	/// <summary>
	/// -999 lies outside the eight known codes and marks the single instance that ValueOf returns
	/// for any code it does not recognize.
	/// </summary>
	public const int __UNDEFINED = -999;
	protected static PublicSafetyEventResponderWorkerType __undefined_() { return __undefined; }
	private static PublicSafetyEventResponderWorkerType __undefined = new PublicSafetyEventResponderWorkerType(__UNDEFINED);
	

	protected PublicSafetyEventResponderWorkerType(int value_) : base(value_) { }

	/// <summary>
	/// Maps a code to its shared instance; an unknown code gives the undefined instance instead of
	/// throwing, which is the opposite of RainSensor.ValueOf.
	/// </summary>
	public static PublicSafetyEventResponderWorkerType ValueOf(int _value) {
		switch (_value) {
			case _UNAVAILABLE: return unavailable();
			case _TOWOPERATER: return towOperater();
			case _FIREANDEMSWORKER: return fireAndEMSWorker();
			case _ADOTWORKER: return aDOTWorker();
			case _LAWENFORCEMENT: return lawEnforcement();
			case _HAZMATRESPONDER: return hazmatResponder();
			case _ANIMALCONTROLWORKER: return animalControlWorker();
			case _OTHERPERSONNEL: return otherPersonnel();
			default: return __undefined_();
		}
	}

	/// <summary>
	/// The leading bit separates root values from extension values, so the bit must be read before
	/// the value and in the same order that Encode writes it.
	/// </summary>
	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
		// Note: the DecodeType function in buffer class is not used
		// because it checks the extension bit instead of the ext marker
		int value;
		int retvalue;
		if (buffer.DecodeBit("extbit")) {
			// For an extension, the small non-negative index is read and __UNDEFINED returned,
			// which ValueOf later maps to the undefined instance.
			value = (int)buffer.DecodeSmallNonNegWholeNumber();
			retvalue = __UNDEFINED;
		} // else
		else {
			// Root values are a constrained number over eight codes, which takes three bits in
			// PER; for example, the bits 101 give 5, which is hazmatResponder.
			value = (int) buffer.DecodeConsWholeNumber(8);
			switch (value) {
				case 0: retvalue = _UNAVAILABLE; break;
				case 1: retvalue = _TOWOPERATER; break;
				case 2: retvalue = _FIREANDEMSWORKER; break;
				case 3: retvalue = _ADOTWORKER; break;
				case 4: retvalue = _LAWENFORCEMENT; break;
				case 5: retvalue = _HAZMATRESPONDER; break;
				case 6: retvalue = _ANIMALCONTROLWORKER; break;
				case 7: retvalue = _OTHERPERSONNEL; break;
				default: throw new Asn1InvalidEnumException(value);
			} // switch
		}
		// Records on the buffer that an enumerated value was just read.
		buffer.TypeCode = Asn1Type.ENUMERATED_TYPE;
		return retvalue;
	}

	/// <summary>
	/// Mirrors DecodeEnumValue: a code from 0..7 writes a clear bit followed by the constrained
	/// root field, and any other code, for example 9, writes a set bit followed by 9 as a small
	/// non-negative number.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		int value;
		bool isAdditional = false;
		switch (mValue) {
			case _UNAVAILABLE: value = _UNAVAILABLE; break;
			case _TOWOPERATER: value = _TOWOPERATER; break;
			case _FIREANDEMSWORKER: value = _FIREANDEMSWORKER; break;
			case _ADOTWORKER: value = _ADOTWORKER; break;
			case _LAWENFORCEMENT: value = _LAWENFORCEMENT; break;
			case _HAZMATRESPONDER: value = _HAZMATRESPONDER; break;
			case _ANIMALCONTROLWORKER: value = _ANIMALCONTROLWORKER; break;
			case _OTHERPERSONNEL: value = _OTHERPERSONNEL; break;
			default: 	value = mValue;
						isAdditional = true;
						break;
		}
			
		buffer.EncodeBit(isAdditional, "extbit");
		if (isAdditional) {
			buffer.EncodeSmallNonNegWholeNumber(value);
		} // else
		else {
			buffer.EncodeConsWholeNumber(value, 8);
		}
	}

	/// <summary>
	/// DecodeEnumValue reads the code and ValueOf turns it into a shared instance, so an
	/// unrecognized extension code comes back as the undefined instance rather than as an
	/// exception.
	/// </summary>
	public class Decoder : Asn1PerDecoder {
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
			return PublicSafetyEventResponderWorkerType.ValueOf(PublicSafetyEventResponderWorkerType.DecodeEnumValue(buffer));
		}
	}
	
	/// <summary>
	/// A single stateless decoder that every caller shares.
	/// </summary>
	public static readonly Decoder DECODER = new Decoder();

	static PublicSafetyEventResponderWorkerType() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Returns the name for the eight known codes and UNDEFINED for every other code, including
	/// -999.
	/// </summary>
	public override String ToString() {
		switch (mValue) {
			case _UNAVAILABLE: return "unavailable";
			case _TOWOPERATER: return "towOperater";
			case _FIREANDEMSWORKER: return "fireAndEMSWorker";
			case _ADOTWORKER: return "aDOTWorker";
			case _LAWENFORCEMENT: return "lawEnforcement";
			case _HAZMATRESPONDER: return "hazmatResponder";
			case _ANIMALCONTROLWORKER: return "animalControlWorker";
			case _OTHERPERSONNEL: return "otherPersonnel";
			default: return "UNDEFINED";
		}
	}

	/// <summary>
	/// Writes one line such as "worker = lawEnforcement", indented to the given level.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}
	
	public String AsnTypeName { get { return "PublicSafetyEventResponderWorkerType"; } }
}



// Class RadiusOfCurvature ---------------------------------------------
public class RadiusOfCurvature : Com.Objsys.Asn1.Runtime.Asn1Integer {
	public RadiusOfCurvature() { }
	public RadiusOfCurvature(long value_) : base(value_) { }

	/// <summary>
	/// The bounds are symmetric and leave out -32768; PER writes the value as its offset from
	/// -32767, so -32767 goes on the wire as 0 and 0 goes as 32767.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Decode integer with constraint -32767..32767
		base.Decode(buffer, -32767, 32767);
	}

	/// <summary>
	/// Uses the same bounds as Decode; changing only one side would shift every value that is read
	/// back.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		// Encode integer with constraint -32767..32767
		base.Encode(buffer, -32767, 32767);
	}
	
	static RadiusOfCurvature() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}
	public String AsnTypeName { get { return "RadiusOfCurvature"; } }
}



// Class Radius_B12 ----------------------------------------------------
public class Radius_B12 : Com.Objsys.Asn1.Runtime.Asn1Integer {
	public Radius_B12() { }
	public Radius_B12(long value_) : base(value_) { }

	/// <summary>
	/// With a lower bound of 0, the offset on the wire equals the value itself; for example, 4095
	/// is written as 4095, the largest code this field holds.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Decode integer with constraint 0..4095
		base.Decode(buffer, 0, 4095);
	}

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		// Encode integer with constraint 0..4095
		base.Encode(buffer, 0, 4095);
	}
	
	static Radius_B12() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}
	/// <summary>
	/// This label has a hyphen, unlike the class name, and is the name shown for this type.
	/// </summary>
	public String AsnTypeName { get { return "Radius-B12"; } }
}



// Class RainSensor ----------------------------------------------------
public class RainSensor : Com.Objsys.Asn1.Runtime.Asn1Enumerated {
	/// <summary>
	/// Codes run from 0 to 7 with no extension bit, so any other code is rejected when decoding,
	/// encoding and converting with ValueOf.
	/// </summary>
	public const int _NONE = 0;
	public static RainSensor none() { return _none; }
	private static RainSensor _none = new RainSensor(_NONE);
	
	public const int _LIGHTMIST = 1;
	public static RainSensor lightMist() { return _lightMist; }
	private static RainSensor _lightMist = new RainSensor(_LIGHTMIST);
	
	public const int _HEAVYMIST = 2;
	public static RainSensor heavyMist() { return _heavyMist; }
	private static RainSensor _heavyMist = new RainSensor(_HEAVYMIST);
	
	public const int _LIGHTRAINORDRIZZLE = 3;
	public static RainSensor lightRainOrDrizzle() { return _lightRainOrDrizzle; }
	private static RainSensor _lightRainOrDrizzle = new RainSensor(_LIGHTRAINORDRIZZLE);
	
	public const int _RAIN = 4;
	public static RainSensor rain() { return _rain; }
	private static RainSensor _rain = new RainSensor(_RAIN);
	
	public const int _MODERATERAIN = 5;
	public static RainSensor moderateRain() { return _moderateRain; }
	private static RainSensor _moderateRain = new RainSensor(_MODERATERAIN);
	
	public const int _HEAVYRAIN = 6;
	public static RainSensor heavyRain() { return _heavyRain; }
	private static RainSensor _heavyRain = new RainSensor(_HEAVYRAIN);
	
	public const int _HEAVYDOWNPOUR = 7;
	public static RainSensor heavyDownpour() { return _heavyDownpour; }
	private static RainSensor _heavyDownpour = new RainSensor(_HEAVYDOWNPOUR);
	

	protected RainSensor(int value_) : base(value_) { }

	/// <summary>
	/// Throws Asn1InvalidEnumException where ValueOfNoExc would return null; use ValueOfNoExc to
	/// test a code without catching an exception.
	/// </summary>
	public static RainSensor ValueOf(int _value) {
		RainSensor _enum = ValueOfNoExc(_value);
		if (_enum == null) throw new Asn1InvalidEnumException(_value);
		return _enum;
	}
	
	public static RainSensor ValueOfNoExc (int _value) {
		switch (_value) {
			case _NONE: return none();
			case _LIGHTMIST: return lightMist();
			case _HEAVYMIST: return heavyMist();
			case _LIGHTRAINORDRIZZLE: return lightRainOrDrizzle();
			case _RAIN: return rain();
			case _MODERATERAIN: return moderateRain();
			case _HEAVYRAIN: return heavyRain();
			case _HEAVYDOWNPOUR: return heavyDownpour();
			default: return null;
		}
	}

	public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
		// Note: the DecodeType function in buffer class is not used
		// because it checks the extension bit instead of the ext marker
		int value = (int) buffer.DecodeConsWholeNumber(8);
		int retvalue;
		switch (value) {
			case 0: retvalue = _NONE; break;
			case 1: retvalue = _LIGHTMIST; break;
			case 2: retvalue = _HEAVYMIST; break;
			case 3: retvalue = _LIGHTRAINORDRIZZLE; break;
			case 4: retvalue = _RAIN; break;
			case 5: retvalue = _MODERATERAIN; break;
			case 6: retvalue = _HEAVYRAIN; break;
			case 7: retvalue = _HEAVYDOWNPOUR; break;
			// Unknown codes throw at decode time instead of producing an undefined instance.
			default: throw new Asn1InvalidEnumException(value);
		} // switch
		buffer.TypeCode = Asn1Type.ENUMERATED_TYPE;
		return retvalue;
	}

	/// <summary>
	/// Accepts only the codes 0..7; any other code throws Asn1InvalidEnumException before anything
	/// is written to the buffer.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		int value;
		// Read value from wrapper and compute its encoding index
		switch (mValue) {
			case _NONE: value = _NONE; break;
			case _LIGHTMIST: value = _LIGHTMIST; break;
			case _HEAVYMIST: value = _HEAVYMIST; break;
			case _LIGHTRAINORDRIZZLE: value = _LIGHTRAINORDRIZZLE; break;
			case _RAIN: value = _RAIN; break;
			case _MODERATERAIN: value = _MODERATERAIN; break;
			case _HEAVYRAIN: value = _HEAVYRAIN; break;
			case _HEAVYDOWNPOUR: value = _HEAVYDOWNPOUR; break;
			default: throw new Asn1InvalidEnumException(mValue);
		}
		
		buffer.EncodeConsWholeNumber(value, 8);
	}

	/// <summary>
	/// DecodeEnumValue returns only codes 0..7, so ValueOf here always finds an instance and never
	/// throws.
	/// </summary>
	public class Decoder : Asn1PerDecoder {
		public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
			return RainSensor.ValueOf(RainSensor.DecodeEnumValue(buffer));
		}
	}
	
	public static readonly Decoder DECODER = new Decoder();

	static RainSensor() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}

	public override String ToString() {
		switch (mValue) {
			case _NONE: return "none";
			case _LIGHTMIST: return "lightMist";
			case _HEAVYMIST: return "heavyMist";
			case _LIGHTRAINORDRIZZLE: return "lightRainOrDrizzle";
			case _RAIN: return "rain";
			case _MODERATERAIN: return "moderateRain";
			case _HEAVYRAIN: return "heavyRain";
			case _HEAVYDOWNPOUR: return "heavyDownpour";
			default: return "UNDEFINED";
		}
	}

	public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}
	
	public String AsnTypeName { get { return "RainSensor"; } }
}



// Class RegionalExtension ---------------------------------------------
public class RegionalExtension : Com.Objsys.Asn1.Runtime.Asn1Seq {
	/// <summary>
	/// Encode requires both fields; null means the field has not been set yet.
	/// </summary>
	public RegionId regionId = null;
	/// <summary>
	/// Kept as an open type, so Decode can read it without knowing what type it contains.
	/// </summary>
	public Asn1OpenType regExtValue = null;

	/// <summary>
	/// Only the parameterless constructor calls Init; the other constructors set both fields
	/// directly.
	/// </summary>
	public RegionalExtension() { Init(); }
	public RegionalExtension(RegionId regionId_, Asn1OpenType regExtValue_) {
		regionId = regionId_;
		regExtValue = regExtValue_;
	}
	/// <summary>
	/// Wraps a plain number in a RegionId; this constructor does not check the number against any
	/// range.
	/// </summary>
	public RegionalExtension(long regionId_, Asn1OpenType regExtValue_) {
		regionId = new RegionId(regionId_);
		regExtValue = regExtValue_;
	}

	/// <summary>
	/// Clears both fields so that a reused object keeps nothing from an earlier decode; Decode
	/// calls this first.
	/// </summary>
	public void Init() {
		regionId = null;
		regExtValue = null;
	}

	public override int GetElementCount() { return 2; }

	/// <summary>
	/// Indexes 0 and 1 follow the order in which the fields appear on the wire, GetElementName uses
	/// the same numbering, and any other index gives null.
	/// </summary>
	public override Object GetElementValue(int index) {
		switch (index) {
			case 0: return regionId;
			case 1: return regExtValue;
			default: return null;
		}
	}
	
	public override String GetElementName (int index) {
		switch (index) {
			case 0: return "regionId";
			case 1: return "regExtValue";
			default: return null;
		}
	}

	/// <summary>
	/// Reads the fields in wire order, first a RegionId with bounds 0..255 and then the open type,
	/// and wraps each read in StartElement and EndElement so that listeners know which field is
	/// being read.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer) {
		Init();

		buffer.Context.EventDispatcher.StartElement("regionId", -1);
		regionId = new RegionId();
		regionId.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("regionId", -1);
		buffer.Context.EventDispatcher.StartElement("regExtValue", -1);
		regExtValue = new Asn1OpenType();
		((Asn1Type)regExtValue).Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("regExtValue", -1);
	}
	
	
	/// <summary>
	/// Checks the fields in wire order and throws Asn1MissingRequiredException naming the first
	/// null one; when only regExtValue is null, regionId has already been written to the buffer by
	/// the time the exception is thrown.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		if (regionId != null) {
			buffer.Context.EventDispatcher.StartElement("regionId", -1);
			regionId.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("regionId", -1);
		} else {
			throw new Asn1MissingRequiredException("regionId");
		}
		if (regExtValue != null) {
			buffer.Context.EventDispatcher.StartElement("regExtValue", -1);
			((Asn1Type)regExtValue).Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("regExtValue", -1);
		} else {
			throw new Asn1MissingRequiredException("regExtValue");
		}
	}
	
	/// <summary>
	/// Skips null fields instead of printing them, so a partly filled value still prints.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " {");
		if (regionId != null) {
			regionId.Print (_out, "regionId", _level + 1);
		}
		if (regExtValue != null) {
			// Adds the open type's type name in parentheses when there is one, so a name N gives
			// the label "regExtValue (N)"; a null or empty name leaves the label bare.
			String typename = ((Asn1Type)regExtValue).AsnTypeName;
			if (typename != null && !typename.Equals("")) {
				typename = " (" + typename + ")";
			} else {
				typename = "";
			}
			((Asn1Type)regExtValue).Print (_out, "regExtValue" + typename, _level + 1);
		}
        this.Indent(_out, _level);
        _out.WriteLine("}");
    }

	static RegionalExtension() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}
	public String AsnTypeName { get { return "RegionalExtension"; } }
}



// Class RegionId ------------------------------------------------------
public class RegionId : Com.Objsys.Asn1.Runtime.Asn1Integer {
	public RegionId() { }
	public RegionId(long value_) : base(value_) { }

	/// <summary>
	/// The bounds 0..255 give 256 codes, the range of one octet; Encode must use the same bounds.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Decode integer with constraint 0..255
		base.Decode(buffer, 0, 255);
	}

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		// Encode integer with constraint 0..255
		base.Encode(buffer, 0, 255);
	}
	
	static RegionId() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}
	public String AsnTypeName { get { return "RegionId"; } }
}



// Class RegionList ----------------------------------------------------
public class RegionList : Com.Objsys.Asn1.Runtime.Asn1SeqOf {
	/// <summary>
	/// Null after the parameterless constructor; Encode and getLength read its Length, so it must
	/// be set before either is called, while Print accepts null.
	/// </summary>
	public RegionOffsets[] elements;

	public RegionList() {
		this.elements = null;
	}

	public RegionList(int numRecords) {
		// Creates numRecords empty slots; each must hold a RegionOffsets before Encode runs,
		// because Encode calls Encode on every slot.
		this.elements = new RegionOffsets[numRecords];
	}

	public RegionList(RegionOffsets[] elements_) {
		// Keeps the caller's array itself, so later changes to that array show up in this list.
		this.elements = elements_;
	}

	public int getLength() { return this.elements.Length; }

	public override Com.Objsys.Asn1.Runtime.Asn1Type [] GetElementValues() {
		// Returns the same array rather than a copy, so writes through the result change this
		// list.
		Com.Objsys.Asn1.Runtime.Asn1Type [] _list = elements;
		return _list;
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// SIZE constraint with a lower bound of 1
		buffer.SetSizeConstraint(1, 64);
		int length = (int)buffer.DecodeLength();
		// Replaces the array on every decode, so earlier contents are discarded.
		this.elements = new RegionOffsets[length];
		for (int index0 = 0; index0 < this.elements.Length; index0++) {
			buffer.Context.EventDispatcher.StartElement("elements", index0);
			elements[index0] = new RegionOffsets();
			elements[index0].Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("elements", index0);
		}
	}
	
	
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		// SIZE constraint with a lower bound of 1
		buffer.SetSizeConstraint(1, 64);
		// Uses the same 1..64 bounds as Decode, and the count goes first so that Decode can size
		// its array before reading the elements.
		buffer.EncodeLength(this.elements.Length);
		for (int index0 = 0; index0 < this.elements.Length; index0++) {
			buffer.Context.EventDispatcher.StartElement("elements", index0);
			elements [index0].Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("elements", index0);
		}
	}
	
	
	/// <summary>
	/// Prints each element at the same level as the list, labeled with its index, for example
	/// "regions [0]"; the list itself writes no header or braces.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				String varname = _varName + " [" + i.ToString () + "]";
				elements[i].Print (_out, varname, _level);
			}
		}
	}
	
	static RegionList() {
		_SetKey2 (_DSRCValues._rtkey); _SetLicLocation (_DSRCValues._licLocation);
	}
	public String AsnTypeName { get { return "RegionList"; } }
}

}
