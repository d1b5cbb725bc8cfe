/*
 * Holds a set of satellite positioning correction messages as an extensible PER-coded ASN.1
 * sequence in which msgCnt, rev and msgs are required, while timeStamp, anchorPoint, rtcmHeader
 * and regional are optional. Decode and Encode both start with an extension bit and four presence
 * bits, then handle the fields in a fixed order, then any extension additions, which are kept as
 * open types in extElem1. GetElementValue and GetElementName expose the same fields by index for
 * generic traversal. Print writes a nested text form that skips absent fields.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

	public class RTCMcorrections : Asn1Seq {

		static RTCMcorrections() {
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public RTCMcorrections() : base()
		{
			Init();
		}

		/// <summary>
		/// Takes every field except extElem1 as already built objects; optional ones may be null to
		/// mark them absent.
		/// </summary>
		public RTCMcorrections(
			MsgCount msgCnt_,
			RTCM_Revision rev_,
			MinuteOfTheYear timeStamp_,
			FullPositionVector anchorPoint_,
			RTCMheader rtcmHeader_,
			RTCMmessageList msgs_,
			RTCMcorrections_regional regional_
		) : base() {
			msgCnt = msgCnt_;
			rev = rev_;
			timeStamp = timeStamp_;
			anchorPoint = anchorPoint_;
			rtcmHeader = rtcmHeader_;
			msgs = msgs_;
			regional = regional_;
		}

		/// <summary>
		/// Sets only the required fields, so the optional ones and extElem1 stay null and Encode
		/// writes every presence bit and the extension bit as false.
		/// </summary>
		public RTCMcorrections(
			MsgCount msgCnt_,
			RTCM_Revision rev_,
			RTCMmessageList msgs_
		) : base() {
			msgCnt = msgCnt_;
			rev = rev_;
			msgs = msgs_;
		}

		/// <summary>
		/// Same as the seven-argument form but builds the MsgCount and MinuteOfTheYear wrappers
		/// from plain numbers.
		/// </summary>
		public RTCMcorrections(
			long msgCnt_,
			RTCM_Revision rev_,
			long timeStamp_,
			FullPositionVector anchorPoint_,
			RTCMheader rtcmHeader_,
			RTCMmessageList msgs_,
			RTCMcorrections_regional regional_
		) : base() {
			msgCnt = new MsgCount(msgCnt_);
			rev = rev_;
			timeStamp = new MinuteOfTheYear(timeStamp_);
			anchorPoint = anchorPoint_;
			rtcmHeader = rtcmHeader_;
			msgs = msgs_;
			regional = regional_;
		}

		public RTCMcorrections(
			long msgCnt_,
			RTCM_Revision rev_,
			RTCMmessageList msgs_
		) : base() {
			msgCnt = new MsgCount(msgCnt_);
			rev = rev_;
			msgs = msgs_;
		}

		public MsgCount msgCnt;
		public RTCM_Revision rev;
		public MinuteOfTheYear timeStamp;
		public FullPositionVector anchorPoint;
		public RTCMheader rtcmHeader;
		public RTCMmessageList msgs;
		public RTCMcorrections_regional regional;
		/// <summary>
		/// Holds extension additions beyond the known fields; when it is null or empty, the
		/// extension bit is encoded as false.
		/// </summary>
		public Asn1OpenExt extElem1;

		public void Init() {
			msgCnt = null;
			rev = null;
			timeStamp = null;
			anchorPoint = null;
			rtcmHeader = null;
			msgs = null;
			regional = null;
			extElem1 = null;
		}

		public override int GetElementCount() {
			return 8;
		}

		public override Object GetElementValue(int index) {
			switch (index) {
			case 0:  return msgCnt;
			case 1:  return rev;
			case 2:  return timeStamp;
			case 3:  return anchorPoint;
			case 4:  return rtcmHeader;
			case 5:  return msgs;
			case 6:  return regional;
			// Index 7 exposes the extension holder, which GetElementName leaves without a name.
			case 7:  return extElem1;
			default: return null;
			}
		}

		public override String GetElementName(int index) {
			switch (index) {
			case 0:  return "msgCnt";
			case 1:  return "rev";
			case 2:  return "timeStamp";
			case 3:  return "anchorPoint";
			case 4:  return "rtcmHeader";
			case 5:  return "msgs";
			case 6:  return "regional";
			case 7:  return null;
			default: return null;
			}
		}

		public String AsnTypeName {
			get {
				return "RTCMcorrections";
			}
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			// The reset matters here because extElem1 is only assigned when extension additions
			// are present, so without it a reused object would keep additions from an earlier
			// message.
			Init ();
			// Bit order is fixed: the extension bit, then the presence of timeStamp, anchorPoint,
			// rtcmHeader and regional, matching the order in which Encode writes them.
			bool extbit = buffer.DecodeBit ("extbit");
			bool timeStampPresent = buffer.DecodeBit ("timeStampPresent");
			bool anchorPointPresent = buffer.DecodeBit ("anchorPointPresent");
			bool rtcmHeaderPresent = buffer.DecodeBit ("rtcmHeaderPresent");
			bool regionalPresent = buffer.DecodeBit ("regionalPresent");
			buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
			msgCnt = new MsgCount();
			msgCnt.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
			buffer.Context.EventDispatcher.StartElement("rev", -1);
			int tmpVal_0;
			// rev is read as an enumeration index and mapped through ValueOf rather than
			// constructed and decoded.
			tmpVal_0 = RTCM_Revision.DecodeEnumValue(buffer);
			rev = RTCM_Revision.ValueOf(tmpVal_0);
			buffer.Context.EventDispatcher.EndElement("rev", -1);
			if (timeStampPresent) {
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp = new MinuteOfTheYear();
				timeStamp.Decode (buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			else {
				timeStamp = null;
			}
			if (anchorPointPresent) {
				buffer.Context.EventDispatcher.StartElement("anchorPoint", -1);
				anchorPoint = new FullPositionVector();
				anchorPoint.Decode (buffer);
				buffer.Context.EventDispatcher.EndElement("anchorPoint", -1);
			}
			else {
				anchorPoint = null;
			}
			if (rtcmHeaderPresent) {
				buffer.Context.EventDispatcher.StartElement("rtcmHeader", -1);
				rtcmHeader = new RTCMheader();
				rtcmHeader.Decode (buffer);
				buffer.Context.EventDispatcher.EndElement("rtcmHeader", -1);
			}
			else {
				rtcmHeader = null;
			}
			// msgs is required, so it is decoded unconditionally between the optional rtcmHeader
			// and regional.
			buffer.Context.EventDispatcher.StartElement("msgs", -1);
			msgs = new RTCMmessageList();
			msgs.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement("msgs", -1);
			if (regionalPresent) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional = new RTCMcorrections_regional();
				regional.Decode (buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			else {
				regional = null;
			}
			if (extbit) {
				// The extension part gives a count of additions, then one bit per addition saying
				// whether that addition is present.
				int extenLength_ = buffer.DecodeSmallLength();
				int _iter1 = 0;
				int _iter2 = buffer.BitOffset;
				bool[] _bitMask = new bool[extenLength_];
				while (_iter1 < extenLength_) {
					_bitMask[_iter1++] = buffer.DecodeBit("unknown");
				}
				_iter1 = 0;
				// For a count of 2 with bits true, false, slot 0 is decoded as an open type and
				// slot 1 is set to null, so slot indexes keep matching addition positions.
				if (_iter1 < extenLength_) {
					extElem1 = new Asn1OpenExt();
					int extElem1Index = 0;
					for (; _iter1 < extenLength_; _iter1++) {
						if (_bitMask[_iter1]){
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, extElem1Index++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else {
							extElem1.SetOpenType(null, extElem1Index++);
						}
					}
				}
			}
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			// The extension bit is set only when extElem1 holds at least one element, which is the
			// condition Decode needs in order to read the extension part.
			bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);
			buffer.EncodeBit (extbit, "extbit");
			buffer.EncodeBit (timeStamp != null, null);
			buffer.EncodeBit (anchorPoint != null, null);
			buffer.EncodeBit (rtcmHeader != null, null);
			buffer.EncodeBit (regional != null, null);
			// A null msgCnt, rev or msgs raises Asn1MissingRequiredException naming the field.
			if (msgCnt != null) {
				buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
				msgCnt.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
			}
			else {
				throw new Asn1MissingRequiredException("msgCnt");
			}
			if (rev != null) {
				buffer.Context.EventDispatcher.StartElement("rev", -1);
				rev.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("rev", -1);
			}
			else {
				throw new Asn1MissingRequiredException("rev");
			}
			if (timeStamp != null) {
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			if (anchorPoint != null) {
				buffer.Context.EventDispatcher.StartElement("anchorPoint", -1);
				anchorPoint.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("anchorPoint", -1);
			}
			if (rtcmHeader != null) {
				buffer.Context.EventDispatcher.StartElement("rtcmHeader", -1);
				rtcmHeader.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("rtcmHeader", -1);
			}
			if (msgs != null) {
				buffer.Context.EventDispatcher.StartElement("msgs", -1);
				msgs.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("msgs", -1);
			}
			else {
				throw new Asn1MissingRequiredException("msgs");
			}
			if (regional != null) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			if (extbit) {
				// Writes the count, then EncodeExtBits output, then the open-type contents, which
				// Decode reads back as the count, the bit mask and the additions.
				int extenLength_ = 0;
				if (extElem1 != null) {
					extenLength_ += extElem1.mValue.Count;
				}
				buffer.EncodeSmallLength(extenLength_);
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.EncodeExtBits(buffer);
				}
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.Encode (buffer);
				}
			}
		}

		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (msgCnt != null) {
				msgCnt.Print (_out, "msgCnt", _level + 1);
			}
			if (rev != null) {
				rev.Print (_out, "rev", _level + 1);
			}
			if (timeStamp != null) {
				timeStamp.Print (_out, "timeStamp", _level + 1);
			}
			if (anchorPoint != null) {
				anchorPoint.Print (_out, "anchorPoint", _level + 1);
			}
			if (rtcmHeader != null) {
				rtcmHeader.Print (_out, "rtcmHeader", _level + 1);
			}
			if (msgs != null) {
				msgs.Print (_out, "msgs", _level + 1);
			}
			if (regional != null) {
				regional.Print (_out, "regional", _level + 1);
			}
			if (extElem1 != null) {
				// When the extension holder's type name is non-empty, it is appended in
				// parentheses after extElem1 in the printed label.
				string tName_ = extElem1.AsnTypeName;
				if (tName_ != null && !tName_.Equals("")) tName_ = " (" + tName_ + ")";
				else tName_ = "";
				extElem1.Print (_out, "extElem1" + tName_, _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end class RTCMcorrections

} // end namespace DSRC
