/*
 * Pairs a GNSSstatus with an AntennaOffsetSet as a fixed two-field record with no optional parts
 * and no extension bit, so the encoded form is just the status followed by the offset set. Decode
 * resets both fields and reads them in that order, and Encode writes them in the same order.
 * GetElementCount, GetElementValue and GetElementName expose the fields as indexes 0 and 1 for
 * generic walkers.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class RTCMheader : Asn1Seq {


		public DSRC.GNSSstatus status;
		public DSRC.AntennaOffsetSet offsetSet;


		static RTCMheader() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public RTCMheader () {
			Init ();
		}
		public RTCMheader (DSRC.GNSSstatus status_,
		DSRC.AntennaOffsetSet offsetSet_) {
			status = status_;
			offsetSet = offsetSet_;
		}

		// Methods
		public void Init() {
			status = null;
			offsetSet = null;
		}

		public override int GetElementCount() { return 2; }

		public override System.Object GetElementValue (int index) {
			switch (index) {
			case 0:
				return status;
			case 1:
				return offsetSet;
			}
			// Any index other than 0 or 1 gives null rather than an error.
			return null;
		}
    
		public override string GetElementName (int index) {
			switch (index) {
			case 0:
				return "status";
			case 1:
				return "offsetSet";
			}
			return null;
		}
    
		public override void Decode(Asn1PerDecodeBuffer buffer) {

			// Clearing first means that a failure while decoding status leaves offsetSet null
			// instead of holding the previous message's value.
			Init ();

			buffer.Context.EventDispatcher.StartElement ("status", -1);
			status = new DSRC.GNSSstatus ();
			status.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("status", -1);
			buffer.Context.EventDispatcher.StartElement ("offsetSet", -1);
			offsetSet = new DSRC.AntennaOffsetSet ();
			offsetSet.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("offsetSet", -1);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {

			// Both fields are required: a null field stops encoding with
			// Asn1MissingRequiredException, and if only offsetSet is missing, status has already
			// been written to the buffer.
			if (status != null) {
				buffer.Context.EventDispatcher.StartElement ("status", -1);
				status.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("status", -1);
			} else {
				throw new Asn1MissingRequiredException ("status");
			}
			if (offsetSet != null) {
				buffer.Context.EventDispatcher.StartElement ("offsetSet", -1);
				offsetSet.Encode (buffer);
				buffer.Context.EventDispatcher.EndElement ("offsetSet", -1);
			} else {
				throw new Asn1MissingRequiredException ("offsetSet");
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (status != null) {
				status.Print (_out, "status", _level + 1);
			}
			if (offsetSet != null) {
				offsetSet.Print (_out, "offsetSet", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

		public string AsnTypeName { get { return "RTCMheader"; } }

	} // class
}
