/*
 * Represents a road sign identity record as a PER-coded ASN.1 sequence with two required fields,
 * position and viewAngle, and two optional ones, mutcdCode and crc. Decode and Encode first handle
 * a presence bit for each optional field and then the field values, always in the same fixed
 * order. That order must stay in step between the two methods and with the index order used by
 * GetElementValue and GetElementName. Print writes an indented, brace-delimited text form that
 * leaves out absent fields.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

	public class RoadSignID : Asn1Seq {

		static RoadSignID() {
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public RoadSignID() : base() {
			Init();
		}

		public RoadSignID(Position3D position_, HeadingSlice viewAngle_, MUTCDCode mutcdCode_, MsgCRC crc_) : base() {
			position = position_;
			viewAngle = viewAngle_;
			mutcdCode = mutcdCode_;
			crc = crc_;
		}

		/// <summary>
		/// Leaves mutcdCode and crc null, so Encode marks both as absent.
		/// </summary>
		public RoadSignID(Position3D position_, HeadingSlice viewAngle_) : base() {
			position = position_;
			viewAngle = viewAngle_;
		}

		/// <summary>
		/// Wraps the raw CRC bytes in a new MsgCRC, where the other constructors take the MsgCRC
		/// object itself.
		/// </summary>
		public RoadSignID(Position3D position_, HeadingSlice viewAngle_, MUTCDCode mutcdCode_, byte[] crc_) : base() {
			position = position_;
			viewAngle = viewAngle_;
			mutcdCode = mutcdCode_;
			crc = new MsgCRC(crc_);
		}

		public Position3D position;
		public HeadingSlice viewAngle;
		public MUTCDCode mutcdCode;
		public MsgCRC crc;

		public void Init() {
			position = null;
			viewAngle = null;
			mutcdCode = null;
			crc = null;
		}

		/// <summary>
		/// Index order 0 to 3 matches the field order of Decode and Encode, and indexes outside
		/// that range give null in both lookup methods.
		/// </summary>
		public override int GetElementCount() {
			return 4;
		}

		public override Object GetElementValue(int index) {
			switch (index) {
			case 0:  return position;
			case 1:  return viewAngle;
			case 2:  return mutcdCode;
			case 3:  return crc;
			default: return null;
			}
		}

		public override String GetElementName(int index) {
			switch (index) {
			case 0:  return "position";
			case 1:  return "viewAngle";
			case 2:  return "mutcdCode";
			case 3:  return "crc";
			default: return null;
			}
		}

		public String AsnTypeName {
			get {
				return "RoadSignID";
			}
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			// Clears all four fields first, so if a nested decode throws, the fields not yet read
			// hold null rather than values from an earlier message.
			Init ();
			// Both presence bits come before any field data, with mutcdCode's bit first; reading
			// them in another order would swap the two flags.
			bool mutcdCodePresent = buffer.DecodeBit ("mutcdCodePresent");
			bool crcPresent = buffer.DecodeBit ("crcPresent");
			buffer.Context.EventDispatcher.StartElement ("position", -1);
			position = new Position3D ();
			position.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("position", -1);
			buffer.Context.EventDispatcher.StartElement ("viewAngle", -1);
			viewAngle = new HeadingSlice ();
			viewAngle.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("viewAngle", -1);
			if (mutcdCodePresent) {
				buffer.Context.EventDispatcher.StartElement ("mutcdCode", -1);
				// The enumerated code is read as an index and mapped through ValueOf instead of
				// being constructed and decoded in place.
				int val = MUTCDCode.DecodeEnumValue(buffer);
				mutcdCode = MUTCDCode.ValueOf (val);
				buffer.Context.EventDispatcher.EndElement ("mutcdCode", -1);
			}
			else {
				mutcdCode = null;
			}
			if (crcPresent) {
				buffer.Context.EventDispatcher.StartElement ("crc", -1);
				crc = new MsgCRC ();
				crc.Decode (buffer);
				buffer.Context.EventDispatcher.EndElement ("crc", -1);
			}
			else {
				crc = null;
			}
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			// Each presence bit is true exactly when its optional field is non-null, which is what
			// Decode later tests before reading that field.
			buffer.EncodeBit (mutcdCode != null, null);
			buffer.EncodeBit (crc != null, null);
			if (position != null) {
				buffer.Context.EventDispatcher.StartElement ("position", -1);
				position.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("position", -1);
			}
			else {
				throw new Asn1MissingRequiredException ("position");
			}
			if (viewAngle != null) {
				buffer.Context.EventDispatcher.StartElement ("viewAngle", -1);
				viewAngle.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("viewAngle", -1);
			}
			else {
				throw new Asn1MissingRequiredException ("viewAngle");
			}
			if (mutcdCode != null) {
				buffer.Context.EventDispatcher.StartElement ("mutcdCode", -1);
				mutcdCode.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("mutcdCode", -1);
			}
			if (crc != null) {
				buffer.Context.EventDispatcher.StartElement ("crc", -1);
				crc.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("crc", -1);
			}
		}

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (position != null) {
				position.Print (_out, "position", _level + 1);
			}
			if (viewAngle != null) {
				viewAngle.Print (_out, "viewAngle", _level + 1);
			}
			if (mutcdCode != null) {
				mutcdCode.Print (_out, "mutcdCode", _level + 1);
			}
			if (crc != null) {
				crc.Print (_out, "crc", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end class RoadSignID

} // end namespace DSRC
