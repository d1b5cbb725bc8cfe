/*
 * Holds a list of one to four RegionalExtension values and moves it through the packed buffer.
 * Decode reads the element count, then creates and decodes each element in turn. Encode writes the
 * count and then each element. Both wrap every element in start and end events on the buffer's
 * dispatcher, so listeners see each index.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class RTCMcorrections_regional : Asn1SeqOf {


		/// <summary>
		/// Null after the parameterless constructor; getLength and Encode both need it set first.
		/// </summary>
		public DSRC.RegionalExtension[] elements;


		static RTCMcorrections_regional() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public RTCMcorrections_regional () {
			this.elements = null;
		}
		public RTCMcorrections_regional (int numRecords) {
			this.elements = new DSRC.RegionalExtension[numRecords];
		}
		public RTCMcorrections_regional (DSRC.RegionalExtension[] elements_) {
			this.elements = elements_;
		}
      
		// Methods
		public int getLength() {
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues() { return elements; }

		public override void Decode(Asn1PerDecodeBuffer buffer) {

			// The 1..4 bound means the count travels as its offset from 1 in two bits, so three
			// elements are sent as the value 2.
			buffer.SetSizeConstraint(1, 4);
			int arraySize = (int) buffer.DecodeLength();
			this.elements = new DSRC.RegionalExtension[arraySize];
			for (int i = 0; i < this.elements.Length; ++i) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				this.elements[i] = new DSRC.RegionalExtension();
				this.elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}

		}

		public override void Encode(Asn1PerEncodeBuffer buffer) { 

			buffer.SetSizeConstraint(1, 4);
			buffer.EncodeLength (this.elements.Length);
			for (int i = 0; i < this.elements.Length; ++i) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				this.elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string v = _varName + " [" + i + "]";
					elements[i].Print(_out, v, _level);
				}
			}

		}

		public string AsnTypeName { get { return "SEQUENCE OF"; } }

	} // class
}
