/*
 * Reads and writes one traffic-light status record in PER form and prints it as indented text.
 * Decode fills eleven required fields from an Asn1PerDecodeBuffer in a fixed order and then, if
 * the leading extension bit is set, reads any extension additions into extElem1. Encode writes the
 * same fields in the same order and throws on the first missing one. Every element is wrapped in
 * StartElement/EndElement calls on the buffer context's event dispatcher, so listeners see the
 * record's structure as it is read or written. TrafficLightType_KOR is one of the field types, an
 * integer limited to 0..15.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace AddGrpD {
public class TrafficLightStatus_KOR : Asn1Seq
{
	/// <summary>
	/// The fields are listed in wire order; Decode, Encode, GetElementValue and Print all walk them
	/// in this same order.
	/// </summary>
	public TrafficLightType_KOR trafficLightType;
	public ConsecutiveTrafficLight_KOR consecutiveTrafficLight;
	public TrafficLightIntervalType_KOR trafficLightIntervalType;
	public PedestrianCall_KOR pedestrianCall;
	public ActuatedInterval_KOR actuatedinterval;
	public PermissiveNonProtected_KOR permissiveNonProtected;
	public TrafficLightingStatus_KOR lightingStatus;
	public TimeInSecond_B8_KOR maxIntervalLength;
	public TimeInSecond_B8_KOR remainingTime;
	public TrafficLightDirectionCode_KOR directionCode;
	public ReservedBit_KOR reserved;

        /// <summary>
        /// Holds the extension additions found after reserved. It stays null unless Decode saw the
        /// extension bit, and Encode sets that bit only when this is non-null and holds at least
        /// one value.
        /// </summary>
        public Asn1OpenExt extElem1;

	// ASN1 type name -- for debugging use

	public String  AsnTypeName { get { return "TrafficLightStatus-KOR"; } }

	// ASN1 constructors

	public TrafficLightStatus_KOR() {
		// Leaves every field null, so Encode throws Asn1MissingRequiredException until all eleven
		// required fields are assigned.
		Init();
	}


	static TrafficLightStatus_KOR () {
		// A static constructor runs once per type before first use, passing the values kept in
		// _AddGrpDValues to the runtime. TrafficLightType_KOR does the same, so either class can
		// be touched first.
		Asn1Type._SetKey2(_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
	}


	/// <summary>
	/// Stores the given references as they are. extElem1 is left null, so an object built here
	/// encodes with the extension bit clear.
	/// </summary>
	public TrafficLightStatus_KOR (
			 TrafficLightType_KOR trafficLightType_
			,ConsecutiveTrafficLight_KOR consecutiveTrafficLight_
			,TrafficLightIntervalType_KOR trafficLightIntervalType_
			,PedestrianCall_KOR pedestrianCall_
			,ActuatedInterval_KOR actuatedinterval_
			,PermissiveNonProtected_KOR permissiveNonProtected_
			,TrafficLightingStatus_KOR lightingStatus_
			,TimeInSecond_B8_KOR maxIntervalLength_
			,TimeInSecond_B8_KOR remainingTime_
			,TrafficLightDirectionCode_KOR directionCode_
			,ReservedBit_KOR reserved_
			)
	{
		trafficLightType = trafficLightType_;
		consecutiveTrafficLight = consecutiveTrafficLight_;
		trafficLightIntervalType = trafficLightIntervalType_;
		pedestrianCall = pedestrianCall_;
		actuatedinterval = actuatedinterval_;
		permissiveNonProtected = permissiveNonProtected_;
		lightingStatus = lightingStatus_;
		maxIntervalLength = maxIntervalLength_;
		remainingTime = remainingTime_;
		directionCode = directionCode_;
		reserved = reserved_;
	}

	/// <summary>
	/// Wraps each primitive in its field type. The interval type is taken as an object because it
	/// has no long or bool form here.
	/// </summary>
	public TrafficLightStatus_KOR (
			 long trafficLightType_
			,long consecutiveTrafficLight_
			,TrafficLightIntervalType_KOR trafficLightIntervalType_
			,bool pedestrianCall_
			,bool actuatedinterval_
			,bool permissiveNonProtected_
			,long lightingStatus_
			,long maxIntervalLength_
			,long remainingTime_
			,long directionCode_
			,bool reserved_
			)
	{
		trafficLightType = new TrafficLightType_KOR(trafficLightType_);
		consecutiveTrafficLight = new ConsecutiveTrafficLight_KOR(consecutiveTrafficLight_);
		trafficLightIntervalType = trafficLightIntervalType_;
		pedestrianCall = new PedestrianCall_KOR(pedestrianCall_);
		actuatedinterval = new ActuatedInterval_KOR(actuatedinterval_);
		permissiveNonProtected = new PermissiveNonProtected_KOR(permissiveNonProtected_);
		lightingStatus = new TrafficLightingStatus_KOR(lightingStatus_);
		maxIntervalLength = new TimeInSecond_B8_KOR(maxIntervalLength_);
		remainingTime = new TimeInSecond_B8_KOR(remainingTime_);
		directionCode = new TrafficLightDirectionCode_KOR(directionCode_);
		reserved = new ReservedBit_KOR(reserved_);
	}


	// ASN1 type initialize method

	public void Init()
	{
		trafficLightType = null;
		consecutiveTrafficLight = null;
		trafficLightIntervalType = null;
		pedestrianCall = null;
		actuatedinterval = null;
		permissiveNonProtected = null;
		lightingStatus = null;
		maxIntervalLength = null;
		remainingTime = null;
		directionCode = null;
		reserved = null;
		extElem1 = null;
	}

	// ASN1 runtime methods: GetElementCount, GetElementName, GetElementValue, Encode, Decode, Print

	public override int GetElementCount() { return 12; }

	/// <summary>
	/// Index 0..10 maps to the fields in wire order and index 11 to extElem1, which gives the count
	/// of 12. Any other index returns null.
	/// </summary>
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return trafficLightType;
		case 1: return consecutiveTrafficLight;
		case 2: return trafficLightIntervalType;
		case 3: return pedestrianCall;
		case 4: return actuatedinterval;
		case 5: return permissiveNonProtected;
		case 6: return lightingStatus;
		case 7: return maxIntervalLength;
		case 8: return remainingTime;
		case 9: return directionCode;
		case 10: return reserved;
		case 11: return extElem1;
		default: break;
		}
		return null;
	}

	/// <summary>
	/// Index 11, the extension slot, has no element name. Print labels it "extElem1" itself.
	/// </summary>
	public override String GetElementName (int index)
	{
		switch (index) {
		case 0: return "trafficLightType";
		case 1: return "consecutiveTrafficLight";
		case 2: return "trafficLightIntervalType";
		case 3: return "pedestrianCall";
		case 4: return "actuatedinterval";
		case 5: return "permissiveNonProtected";
		case 6: return "lightingStatus";
		case 7: return "maxIntervalLength";
		case 8: return "remainingTime";
		case 9: return "directionCode";
		case 10: return "reserved";
		case 11: return null;
		default: break;
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clearing first keeps a reused object from holding a stale extElem1 from an earlier
		// decode. The next bit read is the extension flag, which decides whether anything follows
		// reserved.
		Init();

		// decode extension bit

bool extbit = buffer.DecodeBit("extbit");
		// decode element trafficLightType
		buffer.Context.EventDispatcher.StartElement("trafficLightType", -1);
		trafficLightType = new TrafficLightType_KOR();
		trafficLightType.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("trafficLightType", -1);
		// decode element consecutiveTrafficLight
		buffer.Context.EventDispatcher.StartElement("consecutiveTrafficLight", -1);
		consecutiveTrafficLight = new ConsecutiveTrafficLight_KOR();
		consecutiveTrafficLight.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("consecutiveTrafficLight", -1);
		// decode element trafficLightIntervalType
		buffer.Context.EventDispatcher.StartElement("trafficLightIntervalType", -1);
// The enumerated field is read as an index by DecodeEnumValue and then mapped to an instance by
// ValueOf, unlike the other fields, which are constructed and then decoded.
int val = TrafficLightIntervalType_KOR.DecodeEnumValue(buffer);
trafficLightIntervalType = TrafficLightIntervalType_KOR.ValueOf(val);
		buffer.Context.EventDispatcher.EndElement("trafficLightIntervalType", -1);
		// decode element pedestrianCall
		buffer.Context.EventDispatcher.StartElement("pedestrianCall", -1);
		pedestrianCall = new PedestrianCall_KOR();
		pedestrianCall.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("pedestrianCall", -1);
		// decode element actuatedinterval
		buffer.Context.EventDispatcher.StartElement("actuatedinterval", -1);
		actuatedinterval = new ActuatedInterval_KOR();
		actuatedinterval.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("actuatedinterval", -1);
		// decode element permissiveNonProtected
		buffer.Context.EventDispatcher.StartElement("permissiveNonProtected", -1);
		permissiveNonProtected = new PermissiveNonProtected_KOR();
		permissiveNonProtected.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("permissiveNonProtected", -1);
		// decode element lightingStatus
		buffer.Context.EventDispatcher.StartElement("lightingStatus", -1);
		lightingStatus = new TrafficLightingStatus_KOR();
		lightingStatus.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("lightingStatus", -1);
		// decode element maxIntervalLength
		buffer.Context.EventDispatcher.StartElement("maxIntervalLength", -1);
		maxIntervalLength = new TimeInSecond_B8_KOR();
		maxIntervalLength.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("maxIntervalLength", -1);
		// decode element remainingTime
		buffer.Context.EventDispatcher.StartElement("remainingTime", -1);
		remainingTime = new TimeInSecond_B8_KOR();
		remainingTime.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("remainingTime", -1);
		// decode element directionCode
		buffer.Context.EventDispatcher.StartElement("directionCode", -1);
		directionCode = new TrafficLightDirectionCode_KOR();
		directionCode.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("directionCode", -1);
		// decode element reserved
		buffer.Context.EventDispatcher.StartElement("reserved", -1);
		reserved = new ReservedBit_KOR();
		reserved.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("reserved", -1);

		// With the extension bit clear, the record ends at reserved and extElem1 stays null.
		if (extbit) {		
			// decode extension additions present flag

			/* decode length value */

int nbits = buffer.DecodeSmallLength();
// nbits, read by DecodeSmallLength, is the number of extension additions; one presence bit per
// addition follows.
int nxt = 0;

			int bitoffsetOfAdd = buffer.BitOffset;


// The whole presence bitmap comes before any addition body, so it must be read in full before the
// bodies are decoded.
bool[] flags = new bool[nbits];                
while (nxt < nbits) {
    flags[nxt++] = buffer.DecodeBit("unknown");
}



			nxt = 0;
			// For example, flags [true, false, true] give open-type slot 0 decoded, slot 1 set to
			// null and slot 2 decoded. Because iopen advances in both branches, slot numbers match
			// bitmap positions.
			if (nxt < nbits) {				// decode extension element elem1
				extElem1 = new Asn1OpenExt();				int iopen = 0;
				while (nxt < nbits) {					if (flags[nxt]) {
						buffer.Context.EventDispatcher.StartElement("...", -1);
						extElem1.DecodeOpenType(buffer, true, iopen++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					} else {
						// An absent addition still takes a slot, so later additions keep their
						// position.
						extElem1.SetOpenType((Asn1OpenType)null, iopen++);
					}
					nxt++;
				}			}

		}    
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		// For example, a null or empty extElem1 gives extbit false, and nothing is written after
		// reserved.
		bool extbit = extElem1 != null && extElem1.mValue.Count != 0;

		// encode extension bit
		buffer.EncodeBit(extbit, "extbit");
		// encode element trafficLightType
		if (trafficLightType != null) {
			buffer.Context.EventDispatcher.StartElement("trafficLightType", -1);
			trafficLightType.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("trafficLightType", -1);
		} else {
			// Each required field throws at its own null check. By then the bits of the fields
			// before it are already in the buffer, so a failed Encode leaves partial output
			// behind.
			throw new Asn1MissingRequiredException("trafficLightType");
		}

		// encode element consecutiveTrafficLight
		if (consecutiveTrafficLight != null) {
			buffer.Context.EventDispatcher.StartElement("consecutiveTrafficLight", -1);
			consecutiveTrafficLight.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("consecutiveTrafficLight", -1);
		} else {
			throw new Asn1MissingRequiredException("consecutiveTrafficLight");
		}

		// encode element trafficLightIntervalType
		if (trafficLightIntervalType != null) {
			buffer.Context.EventDispatcher.StartElement("trafficLightIntervalType", -1);
			// The enumerated value encodes itself here, while Decode reads it through static
			// helpers.
			trafficLightIntervalType.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("trafficLightIntervalType", -1);
		} else {
			throw new Asn1MissingRequiredException("trafficLightIntervalType");
		}

		// encode element pedestrianCall
		if (pedestrianCall != null) {
			buffer.Context.EventDispatcher.StartElement("pedestrianCall", -1);
			pedestrianCall.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("pedestrianCall", -1);
		} else {
			throw new Asn1MissingRequiredException("pedestrianCall");
		}

		// encode element actuatedinterval
		if (actuatedinterval != null) {
			buffer.Context.EventDispatcher.StartElement("actuatedinterval", -1);
			actuatedinterval.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("actuatedinterval", -1);
		} else {
			throw new Asn1MissingRequiredException("actuatedinterval");
		}

		// encode element permissiveNonProtected
		if (permissiveNonProtected != null) {
			buffer.Context.EventDispatcher.StartElement("permissiveNonProtected", -1);
			permissiveNonProtected.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("permissiveNonProtected", -1);
		} else {
			throw new Asn1MissingRequiredException("permissiveNonProtected");
		}

		// encode element lightingStatus
		if (lightingStatus != null) {
			buffer.Context.EventDispatcher.StartElement("lightingStatus", -1);
			lightingStatus.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("lightingStatus", -1);
		} else {
			throw new Asn1MissingRequiredException("lightingStatus");
		}

		// encode element maxIntervalLength
		if (maxIntervalLength != null) {
			buffer.Context.EventDispatcher.StartElement("maxIntervalLength", -1);
			maxIntervalLength.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("maxIntervalLength", -1);
		} else {
			throw new Asn1MissingRequiredException("maxIntervalLength");
		}

		// encode element remainingTime
		if (remainingTime != null) {
			buffer.Context.EventDispatcher.StartElement("remainingTime", -1);
			remainingTime.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("remainingTime", -1);
		} else {
			throw new Asn1MissingRequiredException("remainingTime");
		}

		// encode element directionCode
		if (directionCode != null) {
			buffer.Context.EventDispatcher.StartElement("directionCode", -1);
			directionCode.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("directionCode", -1);
		} else {
			throw new Asn1MissingRequiredException("directionCode");
		}

		// encode element reserved
		if (reserved != null) {
			buffer.Context.EventDispatcher.StartElement("reserved", -1);
			reserved.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("reserved", -1);
		} else {
			throw new Asn1MissingRequiredException("reserved");
		}


		if (extbit) {
			// encode extension additions present flag
			int extendedCnt = 0;
			if (extElem1 != null) { 
				// The count written is the number of values in extElem1, including any null slots
				// that were kept during decoding.
				extendedCnt += extElem1.mValue.Count;
			}		

			// encode length-prefixed bitmap
			buffer.EncodeSmallLength(extendedCnt);

			if (extElem1 != null && extElem1.mValue.Count > 0) {
				// The presence bitmap is written before any addition body, matching the order that
				// Decode reads them in.
				extElem1.EncodeExtBits(buffer);
			}

			if (extElem1 != null && extElem1.mValue.Count > 0) {
				// Addition bodies follow the bitmap. Unlike Decode, no byte alignment is done
				// here.
				extElem1.Encode(buffer);
			}
		}     
	}

	public override void Print(TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		// The record name and opening brace go at _level, and each field is printed at _level + 1.
		_out.WriteLine(_varName + " {");

		// Null fields are skipped rather than printed, so a partly filled record still prints.
		if (trafficLightType != null) {
			trafficLightType.Print(_out, "trafficLightType", _level + 1);
		}

		if (consecutiveTrafficLight != null) {
			consecutiveTrafficLight.Print(_out, "consecutiveTrafficLight", _level + 1);
		}

		if (trafficLightIntervalType != null) {
			trafficLightIntervalType.Print(_out, "trafficLightIntervalType", _level + 1);
		}

		if (pedestrianCall != null) {
			pedestrianCall.Print(_out, "pedestrianCall", _level + 1);
		}

		if (actuatedinterval != null) {
			actuatedinterval.Print(_out, "actuatedinterval", _level + 1);
		}

		if (permissiveNonProtected != null) {
			permissiveNonProtected.Print(_out, "permissiveNonProtected", _level + 1);
		}

		if (lightingStatus != null) {
			lightingStatus.Print(_out, "lightingStatus", _level + 1);
		}

		if (maxIntervalLength != null) {
			maxIntervalLength.Print(_out, "maxIntervalLength", _level + 1);
		}

		if (remainingTime != null) {
			remainingTime.Print(_out, "remainingTime", _level + 1);
		}

		if (directionCode != null) {
			directionCode.Print(_out, "directionCode", _level + 1);
		}

		if (reserved != null) {
			reserved.Print(_out, "reserved", _level + 1);
		}

		if (extElem1 != null) {		
			string typename;
			// For example, an addition type name "X" gives the label "extElem1 (X)"; a null or
			// empty name gives just "extElem1".
			typename = extElem1.AsnTypeName; if (typename != null && ! typename.Equals("")) {
				typename = " (" + typename + ")";
			} else {
				typename = "";
			} 
			extElem1.Print(_out, "extElem1" + typename, _level + 1);
		}


		// The closing brace is indented to the same level as the opening line.
		Indent(_out, _level);
		_out.WriteLine("}");
	}
}


/// <summary>
/// An integer field whose encoding is limited by the fixed bounds passed in Decode and Encode.
/// </summary>
public class TrafficLightType_KOR : Asn1Integer
{
	// ASN1 type name -- for debugging use

	public String  AsnTypeName { get { return "TrafficLightType-KOR"; } }

	// ASN1 constructors

	public TrafficLightType_KOR () {}

	static TrafficLightType_KOR () {
		Asn1Type._SetKey2(_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
	}

	public TrafficLightType_KOR (long value_) : base(value_) {}

	// ASN1 runtime methods: Encode, Decode


	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The bounds 0..15 allow 16 values, which PER packs into 4 bits as the offset from 0. For
		// example, 9 is read from the bits 1001.
		base.Decode(buffer, 0L, 15L);
	}

	public override void Encode(Asn1PerEncodeBuffer buffer)
	{
		// The bounds must match Decode exactly, or the bit width and offset on the two sides will
		// not agree.
		base.Encode(buffer, 0L, 15L);
	}
}
}
