/*
 * Holds the common data of one detected road object as a sequence of 18 components plus one
 * extension slot, and converts it between field values and PER-encoded bits. Decode and Encode
 * handle the components in the same fixed order: first an extension bit and seven presence bits
 * for the optional fields, then the mandatory values and any present optional values, then any
 * extensions. GetElementCount, GetElementValue and GetElementName give generic walkers that same
 * order by index. Print writes a nested text dump of the non-null fields. Decode resets every
 * field through Init before reading, so one instance can be reused for many messages.
 */
using System;
using Com.Objsys.Asn1.Runtime;



using System.IO;

namespace DSRC {
/// <summary>
/// The mandatory components are objType through speedconfidence, plus heading and headingConf.
/// speedZ, speedConfidenceZ, accel4way and the four confidences after it are optional, and a null
/// field means the component is absent.
/// </summary>
public class DetectedObjectCommonData : Asn1Seq {
	public ObjectType objType;
	public ClassificationConfidence objTypeCfd;
	public ObjectID objectID;
	public MeasurementTimeOffset measurementTime;
	public TimeConfidence timeConfidence;
	public PositionOffsetXYZ posoffset;
	public PositionConfidenceSet posConfidence;
	public Speed speed;
	public SpeedConfidence speedconfidence;
	/// <summary>
	/// Optional: when this is null, Encode writes its presence bit as 0 and skips the value.
	/// </summary>
	public Speed speedZ;
	public SpeedConfidence speedConfidenceZ;
	public Heading heading;
	public HeadingConfidence headingConf;
	/// <summary>
	/// Optional, like the four confidence fields after it; each one has its own presence bit in the
	/// encoded prefix.
	/// </summary>
	public AccelerationSet4Way accel4way;
	public AccelerationConfidence accCfdX;
	public AccelerationConfidence accCfdY;
	public AccelerationConfidence accCfdZ;
	public YawRateConfidence accCfdYaw;
	/// <summary>
	/// Holds extension additions as open-type values. When this is null or its mValue is empty, the
	/// extension bit is encoded as 0 and no extension data follows.
	/// </summary>
	public Asn1OpenExt extElem1;

	/**
	 * Getter for property "AsnTypeName".
	 */
	public string AsnTypeName { get { return "DetectedObjectCommonData"; } }

	/// <summary>
	/// Runs once, before the type is first used, and passes the values held in _DSRCValues to the
	/// runtime through _SetKey2 and _SetLicLocation.
	/// </summary>
	static DetectedObjectCommonData() {
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	} // end static {}

	/**
	 * Constructor.
	 */
	public DetectedObjectCommonData() {
		// After Init every field is null, so every optional part counts as absent. Encode throws
		// until the mandatory fields are assigned.
		Init();
	}
	/**
	 * Constructor for extended type.
	 */
	public DetectedObjectCommonData(
		ObjectType objType_,
		ClassificationConfidence objTypeCfd_,
		ObjectID objectID_,
		MeasurementTimeOffset measurementTime_,
		TimeConfidence timeConfidence_,
		PositionOffsetXYZ posoffset_,
		PositionConfidenceSet posConfidence_,
		Speed speed_,
		SpeedConfidence speedconfidence_,
		Speed speedZ_,
		SpeedConfidence speedConfidenceZ_,
		Heading heading_,
		HeadingConfidence headingConf_,
		AccelerationSet4Way accel4way_,
		AccelerationConfidence accCfdX_,
		AccelerationConfidence accCfdY_,
		AccelerationConfidence accCfdZ_,
		YawRateConfidence accCfdYaw_) {

		// The values are stored by reference and extElem1 is left null, so an instance built this
		// way encodes with the extension bit clear.
		objType = objType_;
		objTypeCfd = objTypeCfd_;
		objectID = objectID_;
		measurementTime = measurementTime_;
		timeConfidence = timeConfidence_;
		posoffset = posoffset_;
		posConfidence = posConfidence_;
		speed = speed_;
		speedconfidence = speedconfidence_;
		speedZ = speedZ_;
		speedConfidenceZ = speedConfidenceZ_;
		heading = heading_;
		headingConf = headingConf_;
		accel4way = accel4way_;
		accCfdX = accCfdX_;
		accCfdY = accCfdY_;
		accCfdZ = accCfdZ_;
		accCfdYaw = accCfdYaw_;
	}
	/**
	 * Constructor.
	 */
	public DetectedObjectCommonData(
		ObjectType objType_,
		ClassificationConfidence objTypeCfd_,
		ObjectID objectID_,
		MeasurementTimeOffset measurementTime_,
		TimeConfidence timeConfidence_,
		PositionOffsetXYZ posoffset_,
		PositionConfidenceSet posConfidence_,
		Speed speed_,
		SpeedConfidence speedconfidence_,
		Heading heading_,
		HeadingConfidence headingConf_) {

		// speedZ, speedConfidenceZ, accel4way and the four confidences keep their default null, so
		// Encode writes all of those presence bits as 0.
		objType = objType_;
		objTypeCfd = objTypeCfd_;
		objectID = objectID_;
		measurementTime = measurementTime_;
		timeConfidence = timeConfidence_;
		posoffset = posoffset_;
		posConfidence = posConfidence_;
		speed = speed_;
		speedconfidence = speedconfidence_;
		heading = heading_;
		headingConf = headingConf_;
	}
	/**
	 * Constructor for extended type.
	 */
	public DetectedObjectCommonData(
		ObjectType objType_,
		long objTypeCfd_,
		long objectID_,
		long measurementTime_,
		TimeConfidence timeConfidence_,
		PositionOffsetXYZ posoffset_,
		PositionConfidenceSet posConfidence_,
		long speed_,
		SpeedConfidence speedconfidence_,
		long speedZ_,
		SpeedConfidence speedConfidenceZ_,
		long heading_,
		HeadingConfidence headingConf_,
		AccelerationSet4Way accel4way_,
		AccelerationConfidence accCfdX_,
		AccelerationConfidence accCfdY_,
		AccelerationConfidence accCfdZ_,
		YawRateConfidence accCfdYaw_) {

		objType = objType_;
		// Each long argument is wrapped in a new instance of its component type; for example,
		// speed_ 500 becomes new Speed(500). The enum-typed and structured arguments are stored as
		// passed.
		objTypeCfd = new ClassificationConfidence(objTypeCfd_);
		objectID = new ObjectID(objectID_);
		measurementTime = new MeasurementTimeOffset(measurementTime_);
		timeConfidence = timeConfidence_;
		posoffset = posoffset_;
		posConfidence = posConfidence_;
		speed = new Speed(speed_);
		speedconfidence = speedconfidence_;
		speedZ = new Speed(speedZ_);
		speedConfidenceZ = speedConfidenceZ_;
		heading = new Heading(heading_);
		headingConf = headingConf_;
		accel4way = accel4way_;
		accCfdX = accCfdX_;
		accCfdY = accCfdY_;
		accCfdZ = accCfdZ_;
		accCfdYaw = accCfdYaw_;
	}
	/**
	 * Constructor.
	 */
	public DetectedObjectCommonData(
		ObjectType objType_,
		long objTypeCfd_,
		long objectID_,
		long measurementTime_,
		TimeConfidence timeConfidence_,
		PositionOffsetXYZ posoffset_,
		PositionConfidenceSet posConfidence_,
		long speed_,
		SpeedConfidence speedconfidence_,
		long heading_,
		HeadingConfidence headingConf_) {

		// Same wrapping as the longer overload, but the optional fields stay null.
		objType = objType_;
		objTypeCfd = new ClassificationConfidence(objTypeCfd_);
		objectID = new ObjectID(objectID_);
		measurementTime = new MeasurementTimeOffset(measurementTime_);
		timeConfidence = timeConfidence_;
		posoffset = posoffset_;
		posConfidence = posConfidence_;
		speed = new Speed(speed_);
		speedconfidence = speedconfidence_;
		heading = new Heading(heading_);
		headingConf = headingConf_;
	}
	/**
	 * Initializes data members.
	 */
	public  void Init() {
		// Clears all 19 slots, including the extension slot, so no value from an earlier decode
		// remains when the next message lacks that component.
		objType = null;
		objTypeCfd = null;
		objectID = null;
		measurementTime = null;
		timeConfidence = null;
		posoffset = null;
		posConfidence = null;
		speed = null;
		speedconfidence = null;
		speedZ = null;
		speedConfidenceZ = null;
		heading = null;
		headingConf = null;
		accel4way = null;
		accCfdX = null;
		accCfdY = null;
		accCfdZ = null;
		accCfdYaw = null;
		extElem1 = null;
	} // end Init()
	/**
	 * Gets the number of elements in this sequence.
	 */
	public override int GetElementCount() {
		// 18 named components plus the extension slot, which matches indices 0 to 18 in
		// GetElementValue.
		return 19;
	} // end method GetElementCount()

	/**
	 * Gets the value of the index'th element in this block.
	 */
	/// <param name="index">Index of element to get, with 0 corresponding to
	///		the first element.</param>
	/// <returns>The requested element's value, which may be <code>null</code>,
	///		if the element is optional and is not present, or the requested
	///		element is an illegal index.</returns>
	public override object GetElementValue(int index) {
		// Indices follow declaration order, which is also the encoding order. Any index outside 0
		// to 18 returns null, just like an absent optional field.
		switch (index) {
			case 0:
				return objType;

			case 1:
				return objTypeCfd;

			case 2:
				return objectID;

			case 3:
				return measurementTime;

			case 4:
				return timeConfidence;

			case 5:
				return posoffset;

			case 6:
				return posConfidence;

			case 7:
				return speed;

			case 8:
				return speedconfidence;

			case 9:
				return speedZ;

			case 10:
				return speedConfidenceZ;

			case 11:
				return heading;

			case 12:
				return headingConf;

			case 13:
				return accel4way;

			case 14:
				return accCfdX;

			case 15:
				return accCfdY;

			case 16:
				return accCfdZ;

			case 17:
				return accCfdYaw;

			case 18:
				// Index 18 is the extension container, not a named component.
				return extElem1;

			default:
				return null;
		}
	}

	/**
	 * Gets the name of the index'th element in this block.
	 */
	/// <param name="index">Index of element to get, with 0 corresponding to
	///		the first element.</param>
	/// <returns>The requested element's name, or <code>null</code> if the
	///		requested element is an illegal index.</returns>
	public override string GetElementName(int index) {
		switch (index) {
			case 0:
				return "objType";

			case 1:
				return "objTypeCfd";

			case 2:
				return "objectID";

			case 3:
				return "measurementTime";

			case 4:
				return "timeConfidence";

			case 5:
				return "posoffset";

			case 6:
				return "posConfidence";

			case 7:
				return "speed";

			case 8:
				return "speedconfidence";

			case 9:
				return "speedZ";

			case 10:
				return "speedConfidenceZ";

			case 11:
				return "heading";

			case 12:
				return "headingConf";

			case 13:
				return "accel4way";

			case 14:
				return "accCfdX";

			case 15:
				return "accCfdY";

			case 16:
				return "accCfdZ";

			case 17:
				return "accCfdYaw";

			case 18:
				// The extension slot has no element name, so a caller that pairs names with values
				// gets null here while GetElementValue can still return a non-null extElem1.
				return null;

			default:
				return null;
		}
	}

	/**
	 * Decodes the ASN value from a buffer.
	 */
	/// <param name="buffer">{@link Asn1PerDecodeBuffer}
	///		buffer which holds the encoded PER data.</param>
	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Resetting first ensures that a component missing from this message, including extElem1
		// when the extension bit is 0, reads as null and not as a value left from an earlier
		// decode.
		Init();

		// These eight bits come in the same order Encode writes them: the extension bit, then one
		// presence bit per optional field in declaration order. For example, with only speedZ and
		// accCfdX present and no extensions, the prefix is 0,1,0,0,1,0,0,0.
		bool extbit = buffer.DecodeBit("extbit");
		bool speedZPresent = buffer.DecodeBit("speedZPresent");
		bool speedConfidenceZPresent = buffer.DecodeBit("speedConfidenceZPresent");
		bool accel4wayPresent = buffer.DecodeBit("accel4wayPresent");
		bool accCfdXPresent = buffer.DecodeBit("accCfdXPresent");
		bool accCfdYPresent = buffer.DecodeBit("accCfdYPresent");
		bool accCfdZPresent = buffer.DecodeBit("accCfdZPresent");
		bool accCfdYawPresent = buffer.DecodeBit("accCfdYawPresent");

		// decode objType
		buffer.Context.EventDispatcher.StartElement("objType", -1);
		// The buffer yields an enumeration index, and ValueOf maps it to the matching ObjectType
		// instance. The other enum-typed fields below use the same two-step pattern.
		int enum0 = ObjectType.DecodeEnumValue(buffer);
		objType = ObjectType.ValueOf(enum0);
		buffer.Context.EventDispatcher.EndElement("objType", -1);

		// decode objTypeCfd
		buffer.Context.EventDispatcher.StartElement("objTypeCfd", -1);
		// Each value is read directly after the previous one with no separators, so this order
		// must match Encode exactly. A component read out of place would misread every component
		// after it.
		objTypeCfd = new ClassificationConfidence();
		objTypeCfd.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("objTypeCfd", -1);

		// decode objectID
		buffer.Context.EventDispatcher.StartElement("objectID", -1);
		objectID = new ObjectID();
		objectID.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("objectID", -1);

		// decode measurementTime
		buffer.Context.EventDispatcher.StartElement("measurementTime", -1);
		measurementTime = new MeasurementTimeOffset();
		measurementTime.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("measurementTime", -1);

		// decode timeConfidence
		buffer.Context.EventDispatcher.StartElement("timeConfidence", -1);
		int enum1 = TimeConfidence.DecodeEnumValue(buffer);
		timeConfidence = TimeConfidence.ValueOf(enum1);
		buffer.Context.EventDispatcher.EndElement("timeConfidence", -1);

		// decode posoffset
		buffer.Context.EventDispatcher.StartElement("posoffset", -1);
		posoffset = new PositionOffsetXYZ();
		posoffset.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("posoffset", -1);

		// decode posConfidence
		buffer.Context.EventDispatcher.StartElement("posConfidence", -1);
		posConfidence = new PositionConfidenceSet();
		posConfidence.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("posConfidence", -1);

		// decode speed
		buffer.Context.EventDispatcher.StartElement("speed", -1);
		speed = new Speed();
		speed.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("speed", -1);

		// decode speedconfidence
		buffer.Context.EventDispatcher.StartElement("speedconfidence", -1);
		int enum2 = SpeedConfidence.DecodeEnumValue(buffer);
		speedconfidence = SpeedConfidence.ValueOf(enum2);
		buffer.Context.EventDispatcher.EndElement("speedconfidence", -1);

		// An optional value occupies bits only when its presence bit was set. If the flag is
		// wrong, the following fields are read from the wrong position.
		if (speedZPresent) {
			// decode speedZ
			buffer.Context.EventDispatcher.StartElement("speedZ", -1);
			speedZ = new Speed();
			speedZ.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speedZ", -1);
		} else {
			speedZ = null; // optional element not present
		}

		if (speedConfidenceZPresent) {
			// decode speedConfidenceZ
			buffer.Context.EventDispatcher.StartElement("speedConfidenceZ", -1);
			int enum3 = SpeedConfidence.DecodeEnumValue(buffer);
			speedConfidenceZ = SpeedConfidence.ValueOf(enum3);
			buffer.Context.EventDispatcher.EndElement("speedConfidenceZ", -1);
		} else {
			speedConfidenceZ = null; // optional element not present
		}

		// decode heading
		buffer.Context.EventDispatcher.StartElement("heading", -1);
		heading = new Heading();
		heading.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("heading", -1);

		// decode headingConf
		buffer.Context.EventDispatcher.StartElement("headingConf", -1);
		int enum4 = HeadingConfidence.DecodeEnumValue(buffer);
		headingConf = HeadingConfidence.ValueOf(enum4);
		buffer.Context.EventDispatcher.EndElement("headingConf", -1);

		// accel4way is a structured value that decodes itself, unlike the enum-typed confidences
		// that follow it.
		if (accel4wayPresent) {
			// decode accel4way
			buffer.Context.EventDispatcher.StartElement("accel4way", -1);
			accel4way = new AccelerationSet4Way();
			accel4way.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("accel4way", -1);
		} else {
			accel4way = null; // optional element not present
		}

		if (accCfdXPresent) {
			// decode accCfdX
			buffer.Context.EventDispatcher.StartElement("accCfdX", -1);
			int enum5 = AccelerationConfidence.DecodeEnumValue(buffer);
			accCfdX = AccelerationConfidence.ValueOf(enum5);
			buffer.Context.EventDispatcher.EndElement("accCfdX", -1);
		} else {
			accCfdX = null; // optional element not present
		}

		if (accCfdYPresent) {
			// decode accCfdY
			buffer.Context.EventDispatcher.StartElement("accCfdY", -1);
			int enum6 = AccelerationConfidence.DecodeEnumValue(buffer);
			accCfdY = AccelerationConfidence.ValueOf(enum6);
			buffer.Context.EventDispatcher.EndElement("accCfdY", -1);
		} else {
			accCfdY = null; // optional element not present
		}

		if (accCfdZPresent) {
			// decode accCfdZ
			buffer.Context.EventDispatcher.StartElement("accCfdZ", -1);
			int enum7 = AccelerationConfidence.DecodeEnumValue(buffer);
			accCfdZ = AccelerationConfidence.ValueOf(enum7);
			buffer.Context.EventDispatcher.EndElement("accCfdZ", -1);
		} else {
			accCfdZ = null; // optional element not present
		}

		if (accCfdYawPresent) {
			// decode accCfdYaw
			buffer.Context.EventDispatcher.StartElement("accCfdYaw", -1);
			int enum8 = YawRateConfidence.DecodeEnumValue(buffer);
			accCfdYaw = YawRateConfidence.ValueOf(enum8);
			buffer.Context.EventDispatcher.EndElement("accCfdYaw", -1);
		} else {
			accCfdYaw = null; // optional element not present
		}

		// Extensions are read only after all root components, which matches where Encode writes
		// them.
		if (extbit) {
			// The number of extension bits that follow. Each bit marks whether the extension at
			// that position is present.
			int numExts = buffer.DecodeSmallLength();
			int extCount = 0;

			// decode extension bit field
			int extbitfield = buffer.BitOffset;
			// All presence bits are read before any extension value, because on the wire the bit
			// field comes first and the values come after it.
			bool[] extbits = new bool[numExts];
			for (; extCount < numExts; extCount++) {
				extbits[extCount] = buffer.DecodeBit("unknown");
			}

			// process each extension
			extCount = 0;
			// extCount was just reset to 0, so this branch runs whenever numExts is greater than
			// 0. With a count of 0, extElem1 stays null.
			if (extCount < numExts) {
				extElem1 = new Asn1OpenExt();
				int sequenceExtCount = 0;
				for (; extCount < numExts; extCount++) {
					if (extbits[extCount]) {
						buffer.Context.EventDispatcher.StartElement("...", -1);
						// sequenceExtCount advances in both branches, so each slot in extElem1
						// keeps the position of its bit. For example, bits 1,0,1 give slot 0
						// decoded, slot 1 null and slot 2 decoded.
						extElem1.DecodeOpenType(buffer, true, sequenceExtCount++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					} else {
						extElem1.SetOpenType(null, sequenceExtCount++);
					}
				}
			} // end if (extElem1)

		} // end if (extbit)
	} // end method Decode()

	/**
	 * Encodes this ASN value into a buffer.
	 */
	/// <param name="buffer">{@link Asn1PerEncodeBuffer}
	///		buffer used to encode into.</param>
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		// The extension bit is set only when extElem1 exists and holds at least one value. An
		// empty container encodes exactly like a null one.
		bool extbit = (extElem1 == null || extElem1.mValue.Count == 0) ? false : true;

		// encode extension bit
		buffer.EncodeBit(extbit, "extbit");

		// encode optional element presence bits
		buffer.EncodeBit(speedZ != null, null);
		// Together with the speedZ bit just above, these bits must stay in exactly this order,
		// because Decode reads them in declaration order. Swapping two bits would shift every
		// optional value that follows.
		buffer.EncodeBit(speedConfidenceZ != null, null);
		buffer.EncodeBit(accel4way != null, null);
		buffer.EncodeBit(accCfdX != null, null);
		buffer.EncodeBit(accCfdY != null, null);
		buffer.EncodeBit(accCfdZ != null, null);
		buffer.EncodeBit(accCfdYaw != null, null);

		// encode objType
		if (objType != null) {
			// Every mandatory field follows the same pattern: it is encoded when set and otherwise
			// raises Asn1MissingRequiredException with the field name.
			buffer.Context.EventDispatcher.StartElement("objType", -1);
			objType.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("objType", -1);
		} else {
			// When this throws, the bits already written, such as the presence prefix, stay in the
			// buffer. The same holds for every required field below, so the buffer's contents
			// after a failure cannot be used as a complete encoding.
			throw new Asn1MissingRequiredException("objType");
		}

		// encode objTypeCfd
		if (objTypeCfd != null) {
			buffer.Context.EventDispatcher.StartElement("objTypeCfd", -1);
			objTypeCfd.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("objTypeCfd", -1);
		} else {
			throw new Asn1MissingRequiredException("objTypeCfd");
		}

		// encode objectID
		if (objectID != null) {
			buffer.Context.EventDispatcher.StartElement("objectID", -1);
			objectID.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("objectID", -1);
		} else {
			throw new Asn1MissingRequiredException("objectID");
		}

		// encode measurementTime
		if (measurementTime != null) {
			buffer.Context.EventDispatcher.StartElement("measurementTime", -1);
			measurementTime.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("measurementTime", -1);
		} else {
			throw new Asn1MissingRequiredException("measurementTime");
		}

		// encode timeConfidence
		if (timeConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("timeConfidence", -1);
			timeConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("timeConfidence", -1);
		} else {
			throw new Asn1MissingRequiredException("timeConfidence");
		}

		// encode posoffset
		if (posoffset != null) {
			buffer.Context.EventDispatcher.StartElement("posoffset", -1);
			posoffset.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("posoffset", -1);
		} else {
			throw new Asn1MissingRequiredException("posoffset");
		}

		// encode posConfidence
		if (posConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("posConfidence", -1);
			posConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("posConfidence", -1);
		} else {
			throw new Asn1MissingRequiredException("posConfidence");
		}

		// encode speed
		if (speed != null) {
			buffer.Context.EventDispatcher.StartElement("speed", -1);
			speed.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("speed", -1);
		} else {
			throw new Asn1MissingRequiredException("speed");
		}

		// encode speedconfidence
		if (speedconfidence != null) {
			buffer.Context.EventDispatcher.StartElement("speedconfidence", -1);
			speedconfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("speedconfidence", -1);
		} else {
			throw new Asn1MissingRequiredException("speedconfidence");
		}

		// An absent optional field writes nothing here; its 0 presence bit in the prefix is the
		// only trace of it.
		if (speedZ != null) {
			// encode speedZ
			buffer.Context.EventDispatcher.StartElement("speedZ", -1);
			speedZ.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("speedZ", -1);
		} // No need to encode optional absent value

		if (speedConfidenceZ != null) {
			// encode speedConfidenceZ
			buffer.Context.EventDispatcher.StartElement("speedConfidenceZ", -1);
			speedConfidenceZ.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("speedConfidenceZ", -1);
		} // No need to encode optional absent value

		// encode heading
		if (heading != null) {
			buffer.Context.EventDispatcher.StartElement("heading", -1);
			heading.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("heading", -1);
		} else {
			throw new Asn1MissingRequiredException("heading");
		}

		// encode headingConf
		if (headingConf != null) {
			buffer.Context.EventDispatcher.StartElement("headingConf", -1);
			headingConf.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("headingConf", -1);
		} else {
			throw new Asn1MissingRequiredException("headingConf");
		}

		// accel4way is checked for null again at this point, and the result agrees with the
		// presence bit written earlier as long as the fields do not change during encoding.
		if (accel4way != null) {
			// encode accel4way
			buffer.Context.EventDispatcher.StartElement("accel4way", -1);
			accel4way.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("accel4way", -1);
		} // No need to encode optional absent value

		if (accCfdX != null) {
			// encode accCfdX
			buffer.Context.EventDispatcher.StartElement("accCfdX", -1);
			accCfdX.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("accCfdX", -1);
		} // No need to encode optional absent value

		if (accCfdY != null) {
			// encode accCfdY
			buffer.Context.EventDispatcher.StartElement("accCfdY", -1);
			accCfdY.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("accCfdY", -1);
		} // No need to encode optional absent value

		if (accCfdZ != null) {
			// encode accCfdZ
			buffer.Context.EventDispatcher.StartElement("accCfdZ", -1);
			accCfdZ.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("accCfdZ", -1);
		} // No need to encode optional absent value

		if (accCfdYaw != null) {
			// encode accCfdYaw
			buffer.Context.EventDispatcher.StartElement("accCfdYaw", -1);
			accCfdYaw.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("accCfdYaw", -1);
		} // No need to encode optional absent value

		// Mirrors the extension part of Decode: first a small length, then one bit per extension
		// slot, then only the values that are present.
		if (extbit) {
			int extCount = 0;
			if (extElem1 != null) {
				// The count covers every slot in mValue, including slots that hold no value, so
				// the bit field has one bit per slot.
				extCount += extElem1.mValue.Count;
			}
			// Decode reads this value back through DecodeSmallLength as numExts.
			buffer.EncodeSmallLength(extCount);

			// encode extension bit field
			if (extElem1 != null && extElem1.mValue.Count > 0) {
				// Writes the per-slot presence bits that Decode collects into extbits before it
				// reads any extension value.
				extElem1.EncodeExtBits(buffer);
			}

			// encode just the extensions that are present
			if (extElem1 != null && extElem1.mValue.Count > 0) {
				// Writes the present extension values in slot order, after all their bits, which
				// is the order Decode consumes them in.
				extElem1.Encode(buffer);
			}
		}  // end if (extbit)

	} // end method Encode()


	public override void Print(TextWriter _out, string _varName, int _level) {
		// Each nesting level is indented once. Children print at _level + 1 between this opening
		// line and the closing brace.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Null fields are skipped, so an absent optional component leaves no line in the dump, and
		// an unset mandatory field is silently omitted instead of raising an error as it does in
		// Encode.
		if (objType != null) {
			objType.Print(_out, "objType", _level + 1);
		}

		if (objTypeCfd != null) {
			objTypeCfd.Print(_out, "objTypeCfd", _level + 1);
		}

		if (objectID != null) {
			objectID.Print(_out, "objectID", _level + 1);
		}

		if (measurementTime != null) {
			measurementTime.Print(_out, "measurementTime", _level + 1);
		}

		if (timeConfidence != null) {
			timeConfidence.Print(_out, "timeConfidence", _level + 1);
		}

		if (posoffset != null) {
			posoffset.Print(_out, "posoffset", _level + 1);
		}

		if (posConfidence != null) {
			posConfidence.Print(_out, "posConfidence", _level + 1);
		}

		if (speed != null) {
			speed.Print(_out, "speed", _level + 1);
		}

		if (speedconfidence != null) {
			speedconfidence.Print(_out, "speedconfidence", _level + 1);
		}

		if (speedZ != null) {
			speedZ.Print(_out, "speedZ", _level + 1);
		}

		if (speedConfidenceZ != null) {
			speedConfidenceZ.Print(_out, "speedConfidenceZ", _level + 1);
		}

		if (heading != null) {
			heading.Print(_out, "heading", _level + 1);
		}

		if (headingConf != null) {
			headingConf.Print(_out, "headingConf", _level + 1);
		}

		if (accel4way != null) {
			accel4way.Print(_out, "accel4way", _level + 1);
		}

		if (accCfdX != null) {
			accCfdX.Print(_out, "accCfdX", _level + 1);
		}

		if (accCfdY != null) {
			accCfdY.Print(_out, "accCfdY", _level + 1);
		}

		if (accCfdZ != null) {
			accCfdZ.Print(_out, "accCfdZ", _level + 1);
		}

		if (accCfdYaw != null) {
			accCfdYaw.Print(_out, "accCfdYaw", _level + 1);
		}

		if (extElem1 != null) {
			string openTypeTypeName = extElem1.AsnTypeName;
			// A non-empty type name is appended in parentheses; for example, an AsnTypeName of "X"
			// gives the label "extElem1 (X)". A null or empty name leaves the plain label.
			if (openTypeTypeName != null && !openTypeTypeName.Equals("")) {
				openTypeTypeName = " (" + openTypeTypeName + ")";
			} else {
				openTypeTypeName = "";
			}
			extElem1.Print(_out, "extElem1" + openTypeTypeName, _level + 1);
		} // end if (extElem1)

		// The closing brace is written at the same indentation as the opening line, so nested
		// dumps stay aligned.
		Indent(_out, _level);
		_out.WriteLine("}");
	} // end method Print()


} // end class DetectedObjectCommonData

} // end package DSRC
