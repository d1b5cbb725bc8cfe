/*
 * Keeps one to five RTCMmessage octet strings in order and moves them through the packed buffer.
 * Decode reads the count, allocates the array and decodes each message. Encode writes the count
 * followed by each message, with start and end events around every element.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class RTCMmessageList : Asn1SeqOf {


		public DSRC.RTCMmessage[] elements;


		static RTCMmessageList() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public RTCMmessageList () {
			// Left null here, so getLength and Encode need elements set first.
			this.elements = null;
		}
		public RTCMmessageList (int numRecords) {
			this.elements = new DSRC.RTCMmessage[numRecords];
		}
		public RTCMmessageList (DSRC.RTCMmessage[] elements_) {
			this.elements = elements_;
		}
      
		// Methods
		public int getLength() {
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues() { return elements; }

		public override void Decode(Asn1PerDecodeBuffer buffer) {

			// Five allowed sizes make the count a three-bit offset from 1, so a list of two
			// messages is sent as 1.
			buffer.SetSizeConstraint(1, 5);
			int arraySize = (int) buffer.DecodeLength();
			this.elements = new DSRC.RTCMmessage[arraySize];
			for (int i = 0; i < this.elements.Length; ++i) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				this.elements[i] = new DSRC.RTCMmessage();
				this.elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}

		}

		public override void Encode(Asn1PerEncodeBuffer buffer) { 

			buffer.SetSizeConstraint(1, 5);
			buffer.EncodeLength (this.elements.Length);
			for (int i = 0; i < this.elements.Length; ++i) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				this.elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

			// No enclosing braces are written; each message prints at the caller's level under a
			// name such as "msgs [0]".
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string v = _varName + " [" + i + "]";
					elements[i].Print(_out, v, _level);
				}
			}

		}

		public string AsnTypeName { get { return "RTCMmessageList"; } }

	} // class
}
