/*
 * Holds a variable-length list of EdcaIdentifier values, the EDCA parameter sets a provider may
 * use on a channel, and converts it to and from canonical OER, where an item count comes before
 * the items. Print labels each item by its index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2WsaSsp
{
	public class SequenceOfEdcaIdentifier : Asn1SeqOf
	{
		// SEQUENCE_OF
		public EdcaIdentifier[] elements;

		public String AsnTypeName { get { return "SequenceOfEdcaIdentifier"; } }

		/**
		 * Static initializer for this type.
		 */
		static SequenceOfEdcaIdentifier() {
			_SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
			_SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}

		/**
		 * Default constructor 
		 */
		public SequenceOfEdcaIdentifier() {
			// A null array means the list has not been set yet. getLength and Encode both need
			// elements to be non-null.
			elements = null;
		}

		/**
		 * Constructor for preset number of elements.
		 * @param numRecords The preset number of elements.
		 */
		public SequenceOfEdcaIdentifier(int numRecords) {
			elements = new EdcaIdentifier[numRecords];
		}
		/**
		 * Constructor for all required elements.
		 */
		public SequenceOfEdcaIdentifier(EdcaIdentifier[] elements_) {
			elements = elements_;
		}

		/**
		 * Get the length of this sequence of element.
		 * @return the length of this sequence of element.
		 */
		public int getLength() {
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues() {

			return elements;
		}

		public override void Decode(Asn1OerDecodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			List<EdcaIdentifier> elemList = new List<EdcaIdentifier>();

			// The count comes before the items. A count of zero gives an empty array, not null.
			long nElements = buffer.DecodeQuantity();

			for (int i=0; i<nElements; i++) {
				EdcaIdentifier element = new EdcaIdentifier();
				element.Decode(buffer);
				elemList.Add(element);
			}

			// elements is replaced only after every item has decoded, so an exception partway
			// through leaves the previous array in place.
			elements = new EdcaIdentifier[elemList.Count];
			elemList.CopyTo(elements);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			// Writes the count and then each item in order, matching Decode.
			buffer.EncodeQuantity(elements.Length);
			for (int i=0; i<elements.Length; i++) {
				elements[i].Encode(buffer);
			}
		}

		public override void Print(TextWriter _out, String _varName, Int32 _level) {
			if (elements != null) {
				for(int i = 0 ; i < elements.Length ; i++) {
					// Items print at the caller's level without an enclosing brace block, labelled
					// as name [0], name [1], and so on.
					String elemName = _varName + " [" + i + "]";
					elements[i].Print(_out, elemName, _level);
				}
			}
		}
	}
}
