/*
 * Holds one sensor data sharing message as eight typed fields and converts it to and from an ASN.1
 * PER bit stream, plus an indented text dump. Decode and Encode walk the fields in the same fixed
 * order, and that order is the wire format, so reordering either method makes the two disagree.
 * Only refPosElConf is optional: a single leading presence bit tells Decode whether to read it,
 * and Encode derives that bit from whether the field is null. Each field is wrapped in
 * StartElement and EndElement calls on the buffer's event dispatcher, so listeners see where each
 * field starts and ends.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class SensorDataSharingMessage : Asn1Seq 
	{
		public MsgCount msgCnt;
		public TemporaryID sourceID;
		public EquipmentType equipmentType;
		public DDateTime sDSMTimeStamp;
		public Position3D refPos;
		public PositionalAccuracy refPosXYConf;
		/// <summary>
		/// The only optional field, where null means absent; every constructor without an
		/// elevation-confidence argument leaves it null, so it is encoded as absent.
		/// </summary>
		public ElevationConfidence refPosElConf;
		public DetectedObjectList objects;

		public string AsnTypeName
		{
			get {return "SensorDataSharingMessage";}
		}

		/// <summary>
		/// Runs once before the type is first used and hands the shared _DSRCValues settings to the
		/// base runtime, as every type in these files does.
		/// </summary>
		static SensorDataSharingMessage()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}


		public SensorDataSharingMessage() 
		{
			Init();
		}

		public SensorDataSharingMessage(
			MsgCount msgCnt_,
			TemporaryID sourceID_,
			EquipmentType equipmentType_,
			DDateTime sDSMTimeStamp_,
			Position3D refPos_,
			PositionalAccuracy refPosXYConf_,
			ElevationConfidence refPosElConf_,
			DetectedObjectList objects_		) 
		{
			msgCnt = msgCnt_;
			sourceID = sourceID_;
			equipmentType = equipmentType_;
			sDSMTimeStamp = sDSMTimeStamp_;
			refPos = refPos_;
			refPosXYConf = refPosXYConf_;
			refPosElConf = refPosElConf_;
			objects = objects_;
		}

		public SensorDataSharingMessage(
			MsgCount msgCnt_,
			TemporaryID sourceID_,
			EquipmentType equipmentType_,
			DDateTime sDSMTimeStamp_,
			Position3D refPos_,
			PositionalAccuracy refPosXYConf_,
			DetectedObjectList objects_		) 
		{
			msgCnt = msgCnt_;
			sourceID = sourceID_;
			equipmentType = equipmentType_;
			sDSMTimeStamp = sDSMTimeStamp_;
			refPos = refPos_;
			refPosXYConf = refPosXYConf_;
			objects = objects_;
		}

		/// <summary>
		/// Takes the counter and temporary ID as raw values and wraps them in MsgCount and
		/// TemporaryID; the other arguments are stored as given.
		/// </summary>
		public SensorDataSharingMessage(
			long msgCnt_,
			byte[] sourceID_,
			EquipmentType equipmentType_,
			DDateTime sDSMTimeStamp_,
			Position3D refPos_,
			PositionalAccuracy refPosXYConf_,
			ElevationConfidence refPosElConf_,
			DetectedObjectList objects_		) 
		{
			msgCnt = new MsgCount(msgCnt_);
			sourceID = new TemporaryID(sourceID_);
			equipmentType = equipmentType_;
			sDSMTimeStamp = sDSMTimeStamp_;
			refPos = refPos_;
			refPosXYConf = refPosXYConf_;
			refPosElConf = refPosElConf_;
			objects = objects_;
		}

		public SensorDataSharingMessage(
			long msgCnt_,
			byte[] sourceID_,
			EquipmentType equipmentType_,
			DDateTime sDSMTimeStamp_,
			Position3D refPos_,
			PositionalAccuracy refPosXYConf_,
			DetectedObjectList objects_		) 
		{
			msgCnt = new MsgCount(msgCnt_);
			sourceID = new TemporaryID(sourceID_);
			equipmentType = equipmentType_;
			sDSMTimeStamp = sDSMTimeStamp_;
			refPos = refPos_;
			refPosXYConf = refPosXYConf_;
			objects = objects_;
		}


		/// <summary>
		/// Clears every field; Decode calls it first so an instance reused across packets cannot
		/// keep an optional field from a previous message.
		/// </summary>
		public void Init()
		{
			msgCnt = null;
			sourceID = null;
			equipmentType = null;
			sDSMTimeStamp = null;
			refPos = null;
			refPosXYConf = null;
			refPosElConf = null;
			objects = null;
		}

		/// <summary>
		/// Must equal the number of cases in GetElementValue and GetElementName, which index the
		/// fields 0 to 7 in wire order; any other index yields null.
		/// </summary>
		public override int GetElementCount()
		{
			return 8;
		}

		public override Object GetElementValue(int index)
		{
			switch (index) {
			case 0: return msgCnt;
			case 1: return sourceID;
			case 2: return equipmentType;
			case 3: return sDSMTimeStamp;
			case 4: return refPos;
			case 5: return refPosXYConf;
			case 6: return refPosElConf;
			case 7: return objects;
			}
			return null;
		}

		public override String GetElementName(int index)
		{
			switch (index) {
			case 0: return "msgCnt";
			case 1: return "sourceID";
			case 2: return "equipmentType";
			case 3: return "sDSMTimeStamp";
			case 4: return "refPos";
			case 5: return "refPosXYConf";
			case 6: return "refPosElConf";
			case 7: return "objects";
			}
			return null;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();

			// The sequence preamble is this single presence bit, read before any field; the type
			// has no extension bit. Example: a preamble bit of 0 leaves refPosElConf null, and the
			// next bits belong to msgCnt.
			bool refPosElConfPresent = buffer.DecodeBit("refPosElConfPresent");


			buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
			msgCnt = new MsgCount();
			msgCnt.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("msgCnt", -1);


			buffer.Context.EventDispatcher.StartElement("sourceID", -1);
			sourceID = new TemporaryID();
			sourceID.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("sourceID", -1);


			buffer.Context.EventDispatcher.StartElement("equipmentType", -1);
			// Enumerated fields are read as an index and mapped to a value object through ValueOf,
			// rather than constructed and decoded like the other fields.
			int enumVal_equipmentType = EquipmentType.DecodeEnumValue(buffer);
			equipmentType = EquipmentType.ValueOf(enumVal_equipmentType);
			buffer.Context.EventDispatcher.EndElement("equipmentType", -1);


			buffer.Context.EventDispatcher.StartElement("sDSMTimeStamp", -1);
			sDSMTimeStamp = new DDateTime();
			sDSMTimeStamp.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("sDSMTimeStamp", -1);


			buffer.Context.EventDispatcher.StartElement("refPos", -1);
			refPos = new Position3D();
			refPos.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("refPos", -1);


			buffer.Context.EventDispatcher.StartElement("refPosXYConf", -1);
			refPosXYConf = new PositionalAccuracy();
			refPosXYConf.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("refPosXYConf", -1);


			// The elevation confidence sits between refPosXYConf and objects on the wire, so it is
			// read at this point and only when the preamble bit said it was sent.
			if (refPosElConfPresent) {
				buffer.Context.EventDispatcher.StartElement("refPosElConf", -1);
				int enumVal_refPosElConf = ElevationConfidence.DecodeEnumValue(buffer);
				refPosElConf = ElevationConfidence.ValueOf(enumVal_refPosElConf);
				buffer.Context.EventDispatcher.EndElement("refPosElConf", -1);
			}
			else 
				refPosElConf = null;


			buffer.Context.EventDispatcher.StartElement("objects", -1);
			objects = new DetectedObjectList();
			objects.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("objects", -1);

		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The presence bit must be written before any field and must agree with the null test
			// at the refPosElConf step below, or the decoder will misread every later field.
			buffer.EncodeBit(refPosElConf != null,null);


			// Required fields throw Asn1MissingRequiredException when null; fields already written
			// stay in the buffer, so a failed encode leaves a partial message behind.
			if (msgCnt != null) {
				buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
				msgCnt.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
			}
			else throw new Asn1MissingRequiredException("msgCnt");


			if (sourceID != null) {
				buffer.Context.EventDispatcher.StartElement("sourceID", -1);
				sourceID.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("sourceID", -1);
			}
			else throw new Asn1MissingRequiredException("sourceID");


			if (equipmentType != null) {
				buffer.Context.EventDispatcher.StartElement("equipmentType", -1);
				equipmentType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("equipmentType", -1);
			}
			else throw new Asn1MissingRequiredException("equipmentType");


			if (sDSMTimeStamp != null) {
				buffer.Context.EventDispatcher.StartElement("sDSMTimeStamp", -1);
				sDSMTimeStamp.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("sDSMTimeStamp", -1);
			}
			else throw new Asn1MissingRequiredException("sDSMTimeStamp");


			if (refPos != null) {
				buffer.Context.EventDispatcher.StartElement("refPos", -1);
				refPos.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("refPos", -1);
			}
			else throw new Asn1MissingRequiredException("refPos");


			if (refPosXYConf != null) {
				buffer.Context.EventDispatcher.StartElement("refPosXYConf", -1);
				refPosXYConf.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("refPosXYConf", -1);
			}
			else throw new Asn1MissingRequiredException("refPosXYConf");


			// There is no exception here because a null elevation confidence is legal and was
			// already signalled by the preamble bit.
			if (refPosElConf != null) {
				buffer.Context.EventDispatcher.StartElement("refPosElConf", -1);
				refPosElConf.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("refPosElConf", -1);
			}


			if (objects != null) {
				buffer.Context.EventDispatcher.StartElement("objects", -1);
				objects.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("objects", -1);
			}
			else throw new Asn1MissingRequiredException("objects");

		}

		/// <summary>
		/// Writes the variable name and an opening brace at the current indent, then each non-null
		/// field one level deeper, then the closing brace; absent fields are skipped rather than
		/// shown as empty.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{	
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (msgCnt != null) {
				msgCnt.Print(_out, "msgCnt", _level + 1);
			}

			if (sourceID != null) {
				sourceID.Print(_out, "sourceID", _level + 1);
			}

			if (equipmentType != null) {
				equipmentType.Print(_out, "equipmentType", _level + 1);
			}

			if (sDSMTimeStamp != null) {
				sDSMTimeStamp.Print(_out, "sDSMTimeStamp", _level + 1);
			}

			if (refPos != null) {
				refPos.Print(_out, "refPos", _level + 1);
			}

			if (refPosXYConf != null) {
				refPosXYConf.Print(_out, "refPosXYConf", _level + 1);
			}

			if (refPosElConf != null) {
				refPosElConf.Print(_out, "refPosElConf", _level + 1);
			}

			if (objects != null) {
				objects.Print(_out, "objects", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

} 
