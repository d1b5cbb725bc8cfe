/*
 * Combines an optional RTCMheader, a required RTCMmessageList and an extensible tail. The encoded
 * form starts with an extension bit and a presence bit for the header, then the header if present,
 * then the message list. Only when the extension bit is set does a tail follow: a count of
 * additions, one presence bit per addition, and each present addition as an open type. Additions
 * this type does not define are kept in extElem1, so they can be printed and written back.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class RTCMPackage : Asn1Seq {


		public DSRC.RTCMheader rtcmHeader;
		public DSRC.RTCMmessageList msgs;

		/// <summary>
		/// Holds additions this type does not define; it is null when none were decoded, and its
		/// entry count decides whether Encode sets the extension bit.
		/// </summary>
		public Asn1OpenExt extElem1;

		static RTCMPackage() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public RTCMPackage () {
			Init ();
		}
		public RTCMPackage (DSRC.RTCMheader rtcmHeader_,
		DSRC.RTCMmessageList msgs_) {
			rtcmHeader = rtcmHeader_;
			msgs = msgs_;
		}
		/// <summary>
		/// Leaves rtcmHeader null, so Encode marks the header as absent.
		/// </summary>
		public RTCMPackage (DSRC.RTCMmessageList msgs_) {
			msgs = msgs_;
		}

		// Methods
		public void Init() {
			rtcmHeader = null;
			msgs = null;
			extElem1 = null;
		}

		public override int GetElementCount() { return 3; }

		public override System.Object GetElementValue (int index) {
			switch (index) {
			case 0:
				return rtcmHeader;
			case 1:
				return msgs;
			case 2:
				return extElem1;
			}
			return null;
		}
    
		public override string GetElementName (int index) {
			switch (index) {
			case 0:
				return "rtcmHeader";
			case 1:
				return "msgs";
			case 2:
				// The extension slot has no field name, so generic walkers get null here even
				// though GetElementValue returns extElem1.
				return null;
			}
			return null;
		}
    
		public override void Decode(Asn1PerDecodeBuffer buffer) {

			Init ();

			// The extension bit is read first but acted on only after msgs, because the additions
			// follow the root fields.
			bool extbit = buffer.DecodeBit ("extbit");

			bool rtcmHeaderPresent = buffer.DecodeBit ("rtcmHeaderPresent");
			if (rtcmHeaderPresent) {
				buffer.Context.EventDispatcher.StartElement ("rtcmHeader", -1);
				this.rtcmHeader = new DSRC.RTCMheader ();
				this.rtcmHeader.Decode (buffer);
				buffer.Context.EventDispatcher.EndElement ("rtcmHeader", -1);
			} else {
				this.rtcmHeader = null;
			}

			buffer.Context.EventDispatcher.StartElement ("msgs", -1);
			this.msgs = new DSRC.RTCMmessageList ();
			this.msgs.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("msgs", -1);
			if (extbit) {
				// The presence bitmap after the count tells which additions carry data. For
				// example, a count of 2 with bits 0 and 1 decodes only the second addition and
				// stores the first as a null slot, so positions 0 and 1 are kept.
				int numExts = buffer.DecodeSmallLength ();
				int extIndex = 0;
				long startBit = buffer.BitOffset;
				bool[] extpresent = new bool[numExts];
				for (; extIndex < numExts; extIndex++) {
					extpresent[extIndex] = buffer.DecodeBit ("unknown");
				}

				extIndex = 0;
				if (extIndex < numExts) {
					this.extElem1 = new Asn1OpenExt ();
					int number = 0;
					for (; extIndex < numExts; extIndex++) {
						if (extpresent[extIndex]) {
							buffer.Context.EventDispatcher.StartElement ("...", -1);
							this.extElem1.DecodeOpenType (buffer, true, number++);
							buffer.Context.EventDispatcher.EndElement ("...", -1);
						} else {
							this.extElem1.SetOpenType (null, number++);
						}
					}
				}

			}

		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {

			// An extElem1 with no entries counts as no extensions, so the bit stays clear and no
			// tail is written.
			bool extbit = ((this.extElem1 != null) && (this.extElem1.mValue.Count != 0));
			buffer.EncodeBit (extbit, "extbit");

			buffer.EncodeBit (rtcmHeader != null, null);
			if (rtcmHeader != null) {
				buffer.Context.EventDispatcher.StartElement ("rtcmHeader", -1);
				rtcmHeader.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("rtcmHeader", -1);
			}
			if (msgs != null) {
				buffer.Context.EventDispatcher.StartElement ("msgs", -1);
				msgs.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("msgs", -1);
			} else {
				throw new Asn1MissingRequiredException ("msgs");
			}

			if (extbit) {
				int numPreExts = 0;
				if (extElem1 != null) {
					numPreExts += this.extElem1.mValue.Count;
				}
				buffer.EncodeSmallLength (numPreExts);
				if ((this.extElem1 != null) && (this.extElem1.mValue.Count > 0)) {
					extElem1.EncodeExtBits (buffer);
				}
				if ((this.extElem1 != null) && (this.extElem1.mValue.Count > 0)) {
					extElem1.Encode (buffer);
				}
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (rtcmHeader != null) {
				rtcmHeader.Print (_out, "rtcmHeader", _level + 1);
			}
			if (msgs != null) {
				msgs.Print (_out, "msgs", _level + 1);
			}
			if (extElem1 != null) {
				string t = extElem1.AsnTypeName;
				if (t != null && !t.Equals ("")) {
					t = " (" + t + ")";
				} else {
					t = "";
				}
				extElem1.Print (_out, "extElem1" + t, _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

		public string AsnTypeName { get { return "RTCMPackage"; } }

	} // class
}
