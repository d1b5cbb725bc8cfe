/*
 * Describes a sample span as two required integers, sampleStart then sampleEnd, each limited to
 * 0..255. Decode clears both fields and reads them in order, and Encode writes them in the same
 * order. The indexed accessors expose them as elements 0 and 1 for generic traversal.
 */
namespace DSRC {


	using Com.Objsys.Asn1.Runtime;


	public class Sample : Asn1Seq {


		public Asn1Integer sampleStart;
		public Asn1Integer sampleEnd;


		static Sample() {
			Asn1Type._SetKey2 (DSRC._DSRCValues._rtkey);
			Asn1Type._SetLicLocation (DSRC._DSRCValues._licLocation);
		}


		// Constructors
		public Sample () {
			Init ();
		}
		/// <summary>
		/// Keeps the given Asn1Integer objects themselves, so later changes to those objects show
		/// in this Sample.
		/// </summary>
		public Sample (Com.Objsys.Asn1.Runtime.Asn1Integer sampleStart_,
		Com.Objsys.Asn1.Runtime.Asn1Integer sampleEnd_) {
			sampleStart = sampleStart_;
			sampleEnd = sampleEnd_;
		}
		/// <summary>
		/// No range check happens here; the 0..255 bound is applied only by Encode and Decode.
		/// </summary>
		public Sample (long sampleStart_, long sampleEnd_) {
			sampleStart = new Com.Objsys.Asn1.Runtime.Asn1Integer (sampleStart_);
			sampleEnd = new Com.Objsys.Asn1.Runtime.Asn1Integer (sampleEnd_);
		}

		// Methods
		public void Init() {
			sampleStart = null;
			sampleEnd = null;
		}

		public override int GetElementCount() { return 2; }

		public override System.Object GetElementValue (int index) {
			switch (index) {
			case 0:
				return sampleStart;
			case 1:
				return sampleEnd;
			}
			return null;
		}
    
		public override string GetElementName (int index) {
			switch (index) {
			case 0:
				return "sampleStart";
			case 1:
				return "sampleEnd";
			}
			return null;
		}
    
		public override void Decode(Asn1PerDecodeBuffer buffer) {

			Init ();

			buffer.Context.EventDispatcher.StartElement ("sampleStart", -1);
			sampleStart = new Com.Objsys.Asn1.Runtime.Asn1Integer ();
			// The range 0..255 spans 256 values, so each field takes eight bits; a start of 10 is
			// written as 00001010.
			sampleStart.Decode (buffer, 0, 255);
			buffer.Context.EventDispatcher.EndElement ("sampleStart", -1);
			buffer.Context.EventDispatcher.StartElement ("sampleEnd", -1);
			sampleEnd = new Com.Objsys.Asn1.Runtime.Asn1Integer ();
			sampleEnd.Decode (buffer, 0, 255);
			buffer.Context.EventDispatcher.EndElement ("sampleEnd", -1);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {

			// A missing field raises Asn1MissingRequiredException, and when only sampleEnd is
			// missing, sampleStart has already been written.
			if (sampleStart != null) {
				buffer.Context.EventDispatcher.StartElement ("sampleStart", -1);
				sampleStart.Encode (buffer, 0, 255);
				buffer.Context.EventDispatcher.EndElement ("sampleStart", -1);
			} else {
				throw new Asn1MissingRequiredException ("sampleStart");
			}
			if (sampleEnd != null) {
				buffer.Context.EventDispatcher.StartElement ("sampleEnd", -1);
				sampleEnd.Encode (buffer, 0, 255);
				buffer.Context.EventDispatcher.EndElement ("sampleEnd", -1);
			} else {
				throw new Asn1MissingRequiredException ("sampleEnd");
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

			// Fields print one level deeper inside braces, and null fields are skipped.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (sampleStart != null) {
				sampleStart.Print (_out, "sampleStart", _level + 1);
			}
			if (sampleEnd != null) {
				sampleEnd.Print (_out, "sampleEnd", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

		public string AsnTypeName { get { return "Sample"; } }

	} // class
}
