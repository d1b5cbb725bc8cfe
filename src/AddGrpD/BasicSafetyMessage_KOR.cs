/*
 * Holds an extensible ASN.1 SEQUENCE of eleven optional fields plus an extension slot, and
 * converts it to and from a PER bit stream. Encode writes an extension bit and one presence bit
 * per field, then each present field in declaration order, then any extension values. Decode reads
 * that same layout back in the same order, so the two methods must always change together. Each
 * field's coding is reported to the buffer context's event dispatcher between StartElement and
 * EndElement calls. GetElementCount, GetElementValue and GetElementName expose the fields by
 * index, and Print writes an indented text dump.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Util;

namespace AddGrpD {
	public class BasicSafetyMessage_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq {
		public string AsnTypeName {
			get { return "BasicSafetyMessage-KOR"; }
		}

		
		/// <summary>
		/// Each of the eleven fields below is optional: null means absent, and Encode then writes
		/// its presence bit as 0 and skips its value.
		/// </summary>
		public BasicSafetyMessage_KOR_adas adas;
		public ITIS.ITIScodes typeEvent;
		public DSRC.LaneID laneID;
		public DSRC.RoadSegmentReferenceID roadSegmentRef;
		public DectLane_KOR dectLane;
		public VerticalHeading_KOR verticalHeading;
		public BrakePedalCmd_KOR brakePedalCmd;
		public BrakePedalPressure_KOR brakePedalPressure;
		public VehicleEventFlags_KOR eventFlags;
		public WheelAngles_KOR wheelAngle;
		public ResponseType_KOR responseType;
		
		/// <summary>
		/// Holds extension additions that follow the root fields; Encode sets the extension bit
		/// only when this is non-null and holds at least one value.
		/// </summary>
		public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

		/// <summary>
		/// Runs once before the type is first used and passes values from _AddGrpDValues to the
		/// runtime through Asn1Type.
		/// </summary>
		static BasicSafetyMessage_KOR()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
		}


		
		/// <summary>
		/// Starts with every field null, so calling Encode right away writes twelve zero bits
		/// (extension plus eleven presence bits) and nothing else.
		/// </summary>
		public BasicSafetyMessage_KOR () {
			Init();
		}

		/// <summary>
		/// Stores the given objects as they are; any argument may be null to leave that field
		/// absent. extElem1 is not set here and stays null.
		/// </summary>
		public BasicSafetyMessage_KOR 
			(AddGrpD.BasicSafetyMessage_KOR_adas adas_, ITIS.ITIScodes typeEvent_, 
			DSRC.LaneID laneID_, DSRC.RoadSegmentReferenceID roadSegmentRef_, 
			DectLane_KOR dectLane_, VerticalHeading_KOR verticalHeading_, 
			BrakePedalCmd_KOR brakePedalCmd_, BrakePedalPressure_KOR brakePedalPressure_, 
			VehicleEventFlags_KOR eventFlags_, WheelAngles_KOR wheelAngle_, 
			ResponseType_KOR responseType_
		)
		{
			adas = adas_;
			typeEvent = typeEvent_;
			laneID = laneID_;
			roadSegmentRef = roadSegmentRef_;
			dectLane = dectLane_;
			verticalHeading = verticalHeading_;
			brakePedalCmd = brakePedalCmd_;
			brakePedalPressure = brakePedalPressure_;
			eventFlags = eventFlags_;
			wheelAngle = wheelAngle_;
			responseType = responseType_;
		}

		/// <summary>
		/// Works like the constructor above, but wraps four numeric arguments in their field types.
		/// Those four fields are therefore always present, while the other arguments are stored as
		/// given.
		/// </summary>
		public BasicSafetyMessage_KOR 
			(AddGrpD.BasicSafetyMessage_KOR_adas adas_, long typeEvent_, 
			long laneID_, DSRC.RoadSegmentReferenceID roadSegmentRef_, 
			DectLane_KOR dectLane_, long verticalHeading_, 
			BrakePedalCmd_KOR brakePedalCmd_, long brakePedalPressure_, 
			VehicleEventFlags_KOR eventFlags_, WheelAngles_KOR wheelAngle_, 
			ResponseType_KOR responseType_
		)
		{
			adas = adas_;
			typeEvent = new ITIS.ITIScodes(typeEvent_);
			laneID = new DSRC.LaneID(laneID_);
			roadSegmentRef = roadSegmentRef_;
			dectLane = dectLane_;
			verticalHeading = new VerticalHeading_KOR(verticalHeading_);
			brakePedalCmd = brakePedalCmd_;
			brakePedalPressure = new BrakePedalPressure_KOR(brakePedalPressure_);
			eventFlags = eventFlags_;
			wheelAngle = wheelAngle_;
			responseType = responseType_;
		}

		/// <summary>
		/// Clears every field, extElem1 included; Decode calls this first so no value from an
		/// earlier decode survives.
		/// </summary>
		public void Init () {
			adas = null;
			typeEvent = null;
			laneID = null;
			roadSegmentRef = null;
			dectLane = null;
			verticalHeading = null;
			brakePedalCmd = null;
			brakePedalPressure = null;
			eventFlags = null;
			wheelAngle = null;
			responseType = null;
			extElem1 = null;
		}

		/// <summary>
		/// Counts the eleven root fields plus the extension slot, matching indexes 0 to 11 in
		/// GetElementValue and GetElementName.
		/// </summary>
		public override int GetElementCount () {
			return (12);
		}

		/// <summary>
		/// Index order follows declaration and wire order; an absent field or an index outside 0 to
		/// 11 yields null.
		/// </summary>
		public override Object GetElementValue (int index) {
			switch (index) {
				case 0:		return (adas);
				case 1:		return (typeEvent);
				case 2:		return (laneID);
				case 3:		return (roadSegmentRef);
				case 4:		return (dectLane);
				case 5:		return (verticalHeading);
				case 6:		return (brakePedalCmd);
				case 7:		return (brakePedalPressure);
				case 8:		return (eventFlags);
				case 9:		return (wheelAngle);
				case 10:		return (responseType);
				case 11:		return (extElem1);
			}
			return (null);
		}

		public override String GetElementName (int index) {
			switch (index) {
				case 0:		return ("adas");
				case 1:		return ("typeEvent");
				case 2:		return ("laneID");
				case 3:		return ("roadSegmentRef");
				case 4:		return ("dectLane");
				case 5:		return ("verticalHeading");
				case 6:		return ("brakePedalCmd");
				case 7:		return ("brakePedalPressure");
				case 8:		return ("eventFlags");
				case 9:		return ("wheelAngle");
				case 10:		return ("responseType");
				// The extension slot has no name, so index 11 returns null, the same as an
				// out-of-range index.
				case 11:		return (null);
			}
			return (null);
		}


		

		/// <summary>
		/// Reads the layout written by Encode. All presence bits are read before any field value
		/// because PER puts the whole preamble first; reading a value before its bit would misalign
		/// every later read.
		/// </summary>
		public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
			Init();
			bool ext_bit;
			bool adas__Present;
			bool typeEvent__Present;
			bool laneID__Present;
			bool roadSegmentRef__Present;
			bool dectLane__Present;
			bool verticalHeading__Present;
			bool brakePedalCmd__Present;
			bool brakePedalPressure__Present;
			bool eventFlags__Present;
			bool wheelAngle__Present;
			bool responseType__Present;

			
			// The extension bit precedes the presence bits, matching the order Encode writes them.
			ext_bit = buffer.DecodeBit("extbit");
			adas__Present = buffer.DecodeBit("adasPresent");
			typeEvent__Present = buffer.DecodeBit("typeEventPresent");
			laneID__Present = buffer.DecodeBit("laneIDPresent");
			roadSegmentRef__Present = buffer.DecodeBit("roadSegmentRefPresent");
			dectLane__Present = buffer.DecodeBit("dectLanePresent");
			verticalHeading__Present = buffer.DecodeBit("verticalHeadingPresent");
			brakePedalCmd__Present = buffer.DecodeBit("brakePedalCmdPresent");
			brakePedalPressure__Present = buffer.DecodeBit("brakePedalPressurePresent");
			eventFlags__Present = buffer.DecodeBit("eventFlagsPresent");
			wheelAngle__Present = buffer.DecodeBit("wheelAnglePresent");
			responseType__Present = buffer.DecodeBit("responseTypePresent");
			
			// A cleared bit leaves the field null; a set bit creates a new object and decodes it
			// from the buffer.
			if (adas__Present) {
				buffer.Context.EventDispatcher.StartElement("adas", -1);
				adas = new AddGrpD.BasicSafetyMessage_KOR_adas();
				adas.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("adas", -1);
			}
			else {
				adas = null;
			}
			if (typeEvent__Present) {
				buffer.Context.EventDispatcher.StartElement("typeEvent", -1);
				typeEvent = new ITIS.ITIScodes();
				typeEvent.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("typeEvent", -1);
			}
			else {
				typeEvent = null;
			}
			if (laneID__Present) {
				buffer.Context.EventDispatcher.StartElement("laneID", -1);
				laneID = new DSRC.LaneID();
				laneID.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneID", -1);
			}
			else {
				laneID = null;
			}
			if (roadSegmentRef__Present) {
				buffer.Context.EventDispatcher.StartElement("roadSegmentRef", -1);
				roadSegmentRef = new DSRC.RoadSegmentReferenceID();
				roadSegmentRef.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("roadSegmentRef", -1);
			}
			else {
				roadSegmentRef = null;
			}
			if (dectLane__Present) {
				buffer.Context.EventDispatcher.StartElement("dectLane", -1);
				// Enumerated fields are read as a number by DecodeEnumValue, and ValueOf turns
				// that number into the field's object instead of decoding into a new instance.
				var __enumValue =(int) DectLane_KOR.DecodeEnumValue(buffer);
				dectLane = DectLane_KOR.ValueOf(__enumValue);
				buffer.Context.EventDispatcher.EndElement("dectLane", -1);
			}
			else {
				dectLane = null;
			}
			if (verticalHeading__Present) {
				buffer.Context.EventDispatcher.StartElement("verticalHeading", -1);
				verticalHeading = new VerticalHeading_KOR();
				verticalHeading.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("verticalHeading", -1);
			}
			else {
				verticalHeading = null;
			}
			if (brakePedalCmd__Present) {
				buffer.Context.EventDispatcher.StartElement("brakePedalCmd", -1);
				var __enumValue =(int) BrakePedalCmd_KOR.DecodeEnumValue(buffer);
				brakePedalCmd = BrakePedalCmd_KOR.ValueOf(__enumValue);
				buffer.Context.EventDispatcher.EndElement("brakePedalCmd", -1);
			}
			else {
				brakePedalCmd = null;
			}
			if (brakePedalPressure__Present) {
				buffer.Context.EventDispatcher.StartElement("brakePedalPressure", -1);
				brakePedalPressure = new BrakePedalPressure_KOR();
				brakePedalPressure.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("brakePedalPressure", -1);
			}
			else {
				brakePedalPressure = null;
			}
			if (eventFlags__Present) {
				buffer.Context.EventDispatcher.StartElement("eventFlags", -1);
				eventFlags = new VehicleEventFlags_KOR();
				eventFlags.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("eventFlags", -1);
			}
			else {
				eventFlags = null;
			}
			if (wheelAngle__Present) {
				buffer.Context.EventDispatcher.StartElement("wheelAngle", -1);
				wheelAngle = new WheelAngles_KOR();
				wheelAngle.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("wheelAngle", -1);
			}
			else {
				wheelAngle = null;
			}
			if (responseType__Present) {
				buffer.Context.EventDispatcher.StartElement("responseType", -1);
				var __enumValue =(int) ResponseType_KOR.DecodeEnumValue(buffer);
				responseType = ResponseType_KOR.ValueOf(__enumValue);
				buffer.Context.EventDispatcher.EndElement("responseType", -1);
			}
			else {
				responseType = null;
			}
			
			// A small length gives the count of extension positions, then one bit per position
			// says which of them carry an encoded open type.
			if (ext_bit) {
				int openLen = buffer.DecodeSmallLength ();
				int i = 0;
				int pos = buffer.BitOffset;

				// Every bit must be read before any open type, since the bits come before the
				// values in the stream.
				bool[] extBitMap = new bool[openLen];
				while (i < openLen) {
					extBitMap[i++] = buffer.DecodeBit ("unknown");
				}
				i = 0;
				// Runs whenever openLen is positive. For example, openLen 3 with bits 1,0,1
				// decodes open types into slots 0 and 2 and stores null in slot 1, so slot indexes
				// keep matching bit positions.
				if (i < openLen) {
					extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
					int ne = 0;
					while (i < openLen) {
						if (extBitMap[i]) {
							buffer.Context.EventDispatcher.StartElement("..."
								, -1)
							;
							extElem1.DecodeOpenType (buffer, true, ne++);
							buffer.Context.EventDispatcher.EndElement("..."
								, -1)
							;
						}
						else {
							extElem1.SetOpenType ((Com.Objsys.Asn1.Runtime.Asn1OpenType)null, ne++);
						}
						i++;
					}
				}
			}
		}

		
		/// <summary>
		/// Writes the preamble, then the present fields, then the extensions, in the exact order
		/// Decode reads them.
		/// </summary>
		public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
			bool ext_bit;
			bool adas__Present;
			bool typeEvent__Present;
			bool laneID__Present;
			bool roadSegmentRef__Present;
			bool dectLane__Present;
			bool verticalHeading__Present;
			bool brakePedalCmd__Present;
			bool brakePedalPressure__Present;
			bool eventFlags__Present;
			bool wheelAngle__Present;
			bool responseType__Present;

			// An extension object with zero values counts as absent, so an empty extElem1 costs
			// only a single zero bit.
			ext_bit = (extElem1 != null 
				&& extElem1.mValue.Count != 0
			);
			
			buffer.EncodeBit(ext_bit, "extbit");
			// Presence bits follow declaration order; reordering them without changing Decode to
			// match would shift every field that follows.
			buffer.EncodeBit (adas != null, null);
			buffer.EncodeBit (typeEvent != null, null);
			buffer.EncodeBit (laneID != null, null);
			buffer.EncodeBit (roadSegmentRef != null, null);
			buffer.EncodeBit (dectLane != null, null);
			buffer.EncodeBit (verticalHeading != null, null);
			buffer.EncodeBit (brakePedalCmd != null, null);
			buffer.EncodeBit (brakePedalPressure != null, null);
			buffer.EncodeBit (eventFlags != null, null);
			buffer.EncodeBit (wheelAngle != null, null);
			buffer.EncodeBit (responseType != null, null);
			
			// Values are written only for non-null fields, in the same order as their presence
			// bits.
			if (adas != null) {
				buffer.Context.EventDispatcher.StartElement("adas", -1);
				adas.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("adas", -1);
			}
			if (typeEvent != null) {
				buffer.Context.EventDispatcher.StartElement("typeEvent", -1);
				typeEvent.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("typeEvent", -1);
			}
			if (laneID != null) {
				buffer.Context.EventDispatcher.StartElement("laneID", -1);
				laneID.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneID", -1);
			}
			if (roadSegmentRef != null) {
				buffer.Context.EventDispatcher.StartElement("roadSegmentRef", -1);
				roadSegmentRef.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("roadSegmentRef", -1);
			}
			if (dectLane != null) {
				buffer.Context.EventDispatcher.StartElement("dectLane", -1);
				dectLane.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("dectLane", -1);
			}
			if (verticalHeading != null) {
				buffer.Context.EventDispatcher.StartElement("verticalHeading", -1);
				verticalHeading.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("verticalHeading", -1);
			}
			if (brakePedalCmd != null) {
				buffer.Context.EventDispatcher.StartElement("brakePedalCmd", -1);
				brakePedalCmd.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("brakePedalCmd", -1);
			}
			if (brakePedalPressure != null) {
				buffer.Context.EventDispatcher.StartElement("brakePedalPressure", -1);
				brakePedalPressure.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("brakePedalPressure", -1);
			}
			if (eventFlags != null) {
				buffer.Context.EventDispatcher.StartElement("eventFlags", -1);
				eventFlags.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("eventFlags", -1);
			}
			if (wheelAngle != null) {
				buffer.Context.EventDispatcher.StartElement("wheelAngle", -1);
				wheelAngle.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("wheelAngle", -1);
			}
			if (responseType != null) {
				buffer.Context.EventDispatcher.StartElement("responseType", -1);
				responseType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("responseType", -1);
			}
			
			// Writes the number of extension values, then their presence bits via EncodeExtBits,
			// then the values themselves. With two values, the length written is 2, followed by
			// two bits and the two encodings.
			if (ext_bit) {
				int numExtElems = 0;
				if (extElem1 != null) {
					numExtElems += extElem1.mValue.Count;
				}
				buffer.EncodeSmallLength (numExtElems);
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.EncodeExtBits (buffer);
				}
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.Encode (buffer);
				}
			}
		} // Encode


		/// <summary>
		/// Prints the name and an opening brace at the given level, each present field one level
		/// deeper, then the closing brace; absent fields are skipped.
		/// </summary>
		public override void Print (TextWriter _out, String _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (adas != null) {
				adas.Print (_out, "adas", _level + 1);
			}
			if (typeEvent != null) {
				typeEvent.Print (_out, "typeEvent", _level + 1);
			}
			if (laneID != null) {
				laneID.Print (_out, "laneID", _level + 1);
			}
			if (roadSegmentRef != null) {
				roadSegmentRef.Print (_out, "roadSegmentRef", _level + 1);
			}
			if (dectLane != null) {
				dectLane.Print (_out, "dectLane", _level + 1);
			}
			if (verticalHeading != null) {
				verticalHeading.Print (_out, "verticalHeading", _level + 1);
			}
			if (brakePedalCmd != null) {
				brakePedalCmd.Print (_out, "brakePedalCmd", _level + 1);
			}
			if (brakePedalPressure != null) {
				brakePedalPressure.Print (_out, "brakePedalPressure", _level + 1);
			}
			if (eventFlags != null) {
				eventFlags.Print (_out, "eventFlags", _level + 1);
			}
			if (wheelAngle != null) {
				wheelAngle.Print (_out, "wheelAngle", _level + 1);
			}
			if (responseType != null) {
				responseType.Print (_out, "responseType", _level + 1);
			}
			
			// The extension line shows its type name in parentheses when one is set; a null or
			// empty name leaves just extElem1.
			if (extElem1 != null) {
				string typename = extElem1.AsnTypeName;
				if (typename != null && !(typename.Equals (""))) {
					typename = " (" + typename + ")";
				}
				else {
					typename = "";
				}
				extElem1.Print (_out,
					"extElem1" + typename
					, _level + 1);
			}
			
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
