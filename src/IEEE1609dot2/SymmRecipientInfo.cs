/*
 * Holds one recipient entry that pairs a HashedId8 recipient identifier with a
 * SymmetricCiphertext, and converts it to and from canonical OER. Decode and Encode handle the two
 * elements in a fixed order, recipientId then encKey, and hand each one to its own type. Print
 * writes the pair as a brace-delimited block. The three element accessors expose the same two
 * slots by index, so a generic walker can visit them without knowing the field names.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2
{
	public class SymmRecipientInfo : Asn1Seq
	{
		// SEQUENCE

		// Sequence elements
		public IEEE1609dot2BaseTypes.HashedId8 recipientId; // [0]
		public SymmetricCiphertext encKey; // [1]

		public String AsnTypeName { get { return "SymmRecipientInfo"; } }

		/**
		 * Static initializer for this type.
		 */
		static SymmRecipientInfo() {
			// Registers the shared runtime key and license location with the runtime once, before
			// the first instance of this type is used.
			_SetKey2(_IEEE1609dot2Values._rtkey);
			_SetLicLocation(_IEEE1609dot2Values._licLocation);
		}

		/**
		 * Default Constructor.
		 */
		public SymmRecipientInfo() {
			Init();
		}

		/**
		 * Constructor for all required elements.
		 */
		public SymmRecipientInfo(IEEE1609dot2BaseTypes.HashedId8 recipientId_, SymmetricCiphertext encKey_) {
			recipientId = recipientId_;
			encKey = encKey_;
		}

		/**
		 * Constructor for all required elements.
		 */
		public SymmRecipientInfo(byte[] recipientId_, SymmetricCiphertext encKey_) {
			// Wraps the raw bytes in a HashedId8, so callers do not have to build the wrapper
			// themselves.
			recipientId = new IEEE1609dot2BaseTypes.HashedId8(recipientId_);
			encKey = encKey_;
		}

		/**
		 * Initialize the value to the initial state.
		 */
		public void Init() {
			// Initialize all elements to undefined
			recipientId = null;
			encKey = null;
		}

		public override int GetElementCount() {
			
			return 2; // number of elements
		}

		public override Object GetElementValue(Int32 index) {

			switch (index) {
				case 0:
					return recipientId; // element "recipientId"
				case 1:
					return encKey; // element "encKey"
				default:
					return null;
			}
		}


		public override String GetElementName(Int32 index) {

			switch (index) {
				case 0:
					return "recipientId"; // element "recipientId"
				case 1:
					return "encKey"; // element "encKey"
				default:
					return null;
			}
		}


		public override void Decode(Asn1OerDecodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			// Initialize all elements to undefined
			Init();

			// Decode non-optional, non defaulted elements
			recipientId = new IEEE1609dot2BaseTypes.HashedId8();
			// No presence preamble is read because this sequence has no optional members and no
			// extension marker, so the first byte belongs to recipientId.
			recipientId.Decode(buffer);

			encKey = new SymmetricCiphertext();
			encKey.Decode(buffer);
		}

		/// <summary>
		/// Both elements must be set before encoding, because each field is dereferenced without a
		/// null check.
		/// </summary>
		public override void Encode(Asn1OerEncodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			// Encode non-optional, non defaulted elements
			recipientId.Encode(buffer);

			encKey.Encode(buffer);
		}

		/// <summary>
		/// Children print one level deeper, and null elements are skipped so that a partly filled
		/// value still prints.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, Int32 _level) {

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (recipientId != null) {
				recipientId.Print(_out, "recipientId", _level + 1);
			}
			if (encKey != null) {
				encKey.Print(_out, "encKey", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
