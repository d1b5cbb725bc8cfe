/*
 * Holds a SignedDataPayload followed by a HeaderInfo and converts the pair to and from canonical
 * OER. Decode and Encode handle the two elements back to back, in that order, and hand each to its
 * own type. Print writes them as an indented block, and the index accessors expose the same two
 * slots for generic traversal.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2
{
	public class ToBeSignedData : Asn1Seq
	{
		// SEQUENCE

		// Sequence elements
		public SignedDataPayload payload; // [0]
		public HeaderInfo headerInfo; // [1]

		public String AsnTypeName { get { return "ToBeSignedData"; } }

		/**
		 * Static initializer for this type.
		 */
		static ToBeSignedData() {
			// Registers the shared runtime key and license location once, before the type is first
			// used.
			_SetKey2(_IEEE1609dot2Values._rtkey);
			_SetLicLocation(_IEEE1609dot2Values._licLocation);
		}

		/**
		 * Default Constructor.
		 */
		public ToBeSignedData() {
			Init();
		}

		/**
		 * Constructor for all required elements.
		 */
		public ToBeSignedData(SignedDataPayload payload_, HeaderInfo headerInfo_) {
			payload = payload_;
			headerInfo = headerInfo_;
		}

		/**
		 * Initialize the value to the initial state.
		 */
		public void Init() {
			// Initialize all elements to undefined
			payload = null;
			headerInfo = null;
		}

		public override int GetElementCount() {
			
			return 2; // number of elements
		}

		public override Object GetElementValue(Int32 index) {

			switch (index) {
				case 0:
					return payload; // element "payload"
				case 1:
					return headerInfo; // element "headerInfo"
				default:
					return null;
			}
		}


		public override String GetElementName(Int32 index) {

			switch (index) {
				case 0:
					return "payload"; // element "payload"
				case 1:
					return "headerInfo"; // element "headerInfo"
				default:
					return null;
			}
		}


		public override void Decode(Asn1OerDecodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			// Initialize all elements to undefined
			Init();

			// Decode non-optional, non defaulted elements
			payload = new SignedDataPayload();
			// There is no preamble because nothing is optional or extensible. The payload's bytes
			// come first, and headerInfo starts wherever the payload decoder stops.
			payload.Decode(buffer);

			headerInfo = new HeaderInfo();
			headerInfo.Decode(buffer);
		}

		/// <summary>
		/// Both fields must be set before encoding, because neither is null-checked.
		/// </summary>
		public override void Encode(Asn1OerEncodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			// Encode non-optional, non defaulted elements
			payload.Encode(buffer);

			headerInfo.Encode(buffer);
		}

		/// <summary>
		/// Children print one level deeper, and a null element is skipped.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, Int32 _level) {

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (payload != null) {
				payload.Print(_out, "payload", _level + 1);
			}
			if (headerInfo != null) {
				headerInfo.Print(_out, "headerInfo", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
