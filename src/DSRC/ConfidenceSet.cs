/*
 * Reads and writes a record of seven optional confidence readings, each marked by a presence bit,
 * followed by an optional block of extension values held in extElem1. Decode and Encode walk the
 * fields in the same fixed order: the extension flag, then the seven presence bits, then each
 * present field. Because of that shared order, the two methods must change together. Every field
 * step is wrapped in StartElement and EndElement calls on the buffer's event dispatcher, named
 * after the field. GetElementCount, GetElementValue and GetElementName expose the same order by
 * index, and Print writes the present fields as an indented tree.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class ConfidenceSet : Asn1Seq {

	/// <summary>
	/// The seven reading fields are optional and null means absent. On Encode a null field costs
	/// only its cleared presence bit, and Print skips it.
	/// </summary>
	public AccelSteerYawRateConfidence accelConfidence = null;
	public SpeedandHeadingandThrottleConfidence speedConfidence = null;
	public TimeConfidence timeConfidence = null;
	public PositionConfidenceSet posConfidence = null;
	public SteeringWheelAngleConfidence steerConfidence = null;
	public HeadingConfidence headingConfidence = null;
	public ThrottleConfidence throttleConfidence = null;
	/// <summary>
	/// Holds the extension values that follow the seven readings. Encode writes the extension part
	/// only when this is non-null and holds at least one entry.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	/// <summary>
	/// Runs once, before the first instance or static member is used, and passes _DSRCValues._rtkey
	/// and _DSRCValues._licLocation to the runtime base.
	/// </summary>
	static ConfidenceSet()
	{
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}
	
	public ConfidenceSet() {
		Init();
	}
	
	public ConfidenceSet(
		AccelSteerYawRateConfidence accelConfidence_,
		SpeedandHeadingandThrottleConfidence speedConfidence_,
		TimeConfidence timeConfidence_,
		PositionConfidenceSet posConfidence_,
		SteeringWheelAngleConfidence steerConfidence_,
		HeadingConfidence headingConfidence_,
		ThrottleConfidence throttleConfidence_)
	{
		this.accelConfidence = accelConfidence_;
		this.speedConfidence = speedConfidence_;
		this.timeConfidence = timeConfidence_;
		this.posConfidence = posConfidence_;
		this.steerConfidence = steerConfidence_;
		this.headingConfidence = headingConfidence_;
		this.throttleConfidence = throttleConfidence_;
	}
	/// <summary>
	/// Clears every field, so a reused object carries nothing over from an earlier Decode.
	/// </summary>
	public void Init()
	{
		this.accelConfidence = null;
		this.speedConfidence = null;
		this.timeConfidence = null;
		this.posConfidence = null;
		this.steerConfidence = null;
		this.headingConfidence = null;
		this.throttleConfidence = null;
		this.extElem1 = null;
	}

	public override int GetElementCount()
	{
		// Counts the seven readings plus the extension slot at index 7.
		return 8;
	}

	public override Object GetElementValue(int index)
	{
		switch(index)
		{
			case 0:
				return accelConfidence;
			case 1:
				return speedConfidence;
			case 2:
				return timeConfidence;
			case 3:
				return posConfidence;
			case 4:
				return steerConfidence;
			case 5:
				return headingConfidence;
			case 6:
				return throttleConfidence;
			case 7:
				return extElem1;
			default:
				return null;
		}
	}

	public override string GetElementName(int index)
	{
		switch(index)
		{
			case 0:
				return "accelConfidence";
			case 1:
				return "speedConfidence";
			case 2:
				return "timeConfidence";
			case 3:
				return "posConfidence";
			case 4:
				return "steerConfidence";
			case 5:
				return "headingConfidence";
			case 6:
				return "throttleConfidence";
			case 7:
				// The extension slot has no element name, so callers walking the indexes get null
				// here even when GetElementValue returns a value.
				return null;
			default:
				return null;
		}
	}

	public string AsnTypeName { 
		get { return "ConfidenceSet"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Resetting first means any field whose presence bit is clear ends up null rather than
		// keeping an old value.
		Init();

		// All eight flag bits come before any field content, so they are read up front, and their
		// order must match the EncodeBit calls in Encode.
		bool extBit = buffer.DecodeBit("extbit");
		bool accelConfidencePresent = buffer.DecodeBit("accelConfidencePresent");
		bool speedConfidencePresent = buffer.DecodeBit("speedConfidencePresent");
		bool timeConfidencePresent = buffer.DecodeBit("timeConfidencePresent");
		bool posConfidencePresent = buffer.DecodeBit("posConfidencePresent");
		bool steerConfidencePresent = buffer.DecodeBit("steerConfidencePresent");
		bool headingConfidencePresent = buffer.DecodeBit("headingConfidencePresent");
		bool throttleConfidencePresent = buffer.DecodeBit("throttleConfidencePresent");
		if (accelConfidencePresent) {
			buffer.Context.EventDispatcher.StartElement("accelConfidence", -1);
			accelConfidence = new AccelSteerYawRateConfidence();
			accelConfidence.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("accelConfidence", -1);
		}
		else {
			accelConfidence = null;
		}
		if (speedConfidencePresent) {
			buffer.Context.EventDispatcher.StartElement("speedConfidence", -1);
			speedConfidence = new SpeedandHeadingandThrottleConfidence();
			speedConfidence.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speedConfidence", -1);
		}
		else {
			speedConfidence = null;
		}
		if (timeConfidencePresent) {
			int val = 0;
			buffer.Context.EventDispatcher.StartElement("timeConfidence", -1);
			// Enumerated readings are read as a raw value and turned into an instance through
			// ValueOf. The structured readings instead decode themselves.
			val = TimeConfidence.DecodeEnumValue(buffer);
			timeConfidence = TimeConfidence.ValueOf(val);
			buffer.Context.EventDispatcher.EndElement("timeConfidence", -1);
		}
		else {
			timeConfidence = null;
		}
		if (posConfidencePresent) {
			buffer.Context.EventDispatcher.StartElement("posConfidence", -1);
			posConfidence = new PositionConfidenceSet();
			posConfidence.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("posConfidence", -1);
		}
		else {
			posConfidence = null;
		}
		if (steerConfidencePresent) {
			int val = 0;
			buffer.Context.EventDispatcher.StartElement("steerConfidence", -1);
			val = SteeringWheelAngleConfidence.DecodeEnumValue(buffer);
			steerConfidence = SteeringWheelAngleConfidence.ValueOf(val);
			buffer.Context.EventDispatcher.EndElement("steerConfidence", -1);
		}
		else {
			steerConfidence = null;
		}
		if (headingConfidencePresent) {
			int val = 0;
			buffer.Context.EventDispatcher.StartElement("headingConfidence", -1);
			val = HeadingConfidence.DecodeEnumValue(buffer);
			headingConfidence = HeadingConfidence.ValueOf(val);
			buffer.Context.EventDispatcher.EndElement("headingConfidence", -1);
		}
		else {
			headingConfidence = null;
		}
		if (throttleConfidencePresent) {
			int val = 0;
			buffer.Context.EventDispatcher.StartElement("throttleConfidence", -1);
			val = ThrottleConfidence.DecodeEnumValue(buffer);
			throttleConfidence = ThrottleConfidence.ValueOf(val);
			buffer.Context.EventDispatcher.EndElement("throttleConfidence", -1);
		}
		else {
			throttleConfidence = null;
		}
		if (extBit) {
			// The extension block starts with a count, then one presence bit per extension, then
			// the content of each present one. For example, a count of 3 with bits 1,0,1 decodes
			// two open types into slots 0 and 2 and sets slot 1 to null, so slot numbers stay in
			// step with the bit positions.
			int numExtensions = buffer.DecodeSmallLength();
			bool[] extPresent = new bool[numExtensions];
            int buffOffset = 0;
            int idx = 0;
            buffOffset = buffer.BitOffset;
            while(idx < numExtensions) extPresent[idx++] = buffer.DecodeBit("unknown");

			idx = 0;
			// With a count of zero, no Asn1OpenExt is created and extElem1 stays null.
			if(idx < numExtensions) {
				extElem1 = new Asn1OpenExt();
				int cnt = 0;
				while(idx < numExtensions) {
					if (extPresent[idx]) {
						buffer.Context.EventDispatcher.StartElement("...", -1);
						extElem1.DecodeOpenType(buffer, true, cnt++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					}
					else {
						extElem1.SetOpenType(null, cnt++);
					}
					idx++;
				}
			}
		}
	}
	
	public override void Encode(Asn1PerEncodeBuffer buffer) {
		// An extension holder with no entries is treated as no extension at all, so both the flag
		// and the block are left out.
		bool extBit = (extElem1 != null) && (extElem1.mValue.Count != 0);
			
		// Presence bits go out in the same order Decode reads them: the extension flag first, then
		// the seven readings.
		buffer.EncodeBit(extBit, "extbit");
		buffer.EncodeBit((accelConfidence != null), null);
		buffer.EncodeBit((speedConfidence != null), null);
		buffer.EncodeBit((timeConfidence != null), null);
		buffer.EncodeBit((posConfidence != null), null);
		buffer.EncodeBit((steerConfidence != null), null);
		buffer.EncodeBit((headingConfidence != null), null);
		buffer.EncodeBit((throttleConfidence != null), null);
		if (accelConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("accelConfidence", -1);
			accelConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("accelConfidence", -1);
		}
		if (speedConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("speedConfidence", -1);
			speedConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("speedConfidence", -1);
		}
		// Enumerated readings encode themselves here, while Decode reads them back through
		// DecodeEnumValue and ValueOf.
		if (timeConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("timeConfidence", -1);
			timeConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("timeConfidence", -1);
		}
		if (posConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("posConfidence", -1);
			posConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("posConfidence", -1);
		}
		if (steerConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("steerConfidence", -1);
			steerConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("steerConfidence", -1);
		}
		if (headingConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("headingConfidence", -1);
			headingConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("headingConfidence", -1);
		}
		if (throttleConfidence != null) {
			buffer.Context.EventDispatcher.StartElement("throttleConfidence", -1);
			throttleConfidence.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("throttleConfidence", -1);
		}
		if (extBit) {
			// The count written here is what Decode reads with DecodeSmallLength, so it must equal
			// the number of presence bits that EncodeExtBits writes next.
			int numExtElements = 0;
			if (extElem1 != null) numExtElements += extElem1.mValue.Count;
			buffer.EncodeSmallLength(numExtElements);
			// EncodeExtBits writes one presence bit per extension, and the Encode call that
			// follows writes their contents.
			if (extElem1 != null && extElem1.mValue.Count > 0) extElem1.EncodeExtBits(buffer);
			if (extElem1 != null && extElem1.mValue.Count > 0) extElem1.Encode(buffer);
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		// Writes "name {" at the given level, each present field one level deeper, and a closing
		// brace back at the given level. For example, Print(w, "conf", 0) with only timeConfidence
		// set gives three lines, and only the middle one is indented.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (accelConfidence != null) accelConfidence.Print(_out, "accelConfidence", _level + 1);
		if (speedConfidence != null) speedConfidence.Print(_out, "speedConfidence", _level + 1);
		if (timeConfidence != null) timeConfidence.Print(_out, "timeConfidence", _level + 1);
		if (posConfidence != null) posConfidence.Print(_out, "posConfidence", _level + 1);
		if (steerConfidence != null) steerConfidence.Print(_out, "steerConfidence", _level + 1);
		if (headingConfidence != null) headingConfidence.Print(_out, "headingConfidence", _level + 1);
		if (throttleConfidence != null) throttleConfidence.Print(_out, "throttleConfidence", _level + 1);
		if (extElem1 != null) {
			// The extension's type name is appended in parentheses only when it is non-empty,
			// giving either "extElem1 (Name)" or plain "extElem1".
			string name = extElem1.AsnTypeName;
			if (name != null && !name.Equals("")) name = " (" + name + ")"; else name = ""; 
			extElem1.Print(_out, "extElem1" + name, _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

}
