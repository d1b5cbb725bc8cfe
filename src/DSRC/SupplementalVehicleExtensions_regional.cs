/*
 * Holds a list of one to four regional extensions for the record's regional part. Decode reads a
 * length limited to that range and then each element in order. Encode writes the array length
 * under the same limit and then each element.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;

namespace DSRC
{
	/*
	 * SEQUENCE OF type reference (non-serializable class)
	 */
	public class SupplementalVehicleExtensions_regional : Asn1SeqOf {
		/// <summary>
		/// Null after the no-argument constructor. The int constructor leaves each slot null until
		/// it is filled.
		/// </summary>
		public RegionalExtension[] elements;

		public string AsnTypeName {
			get {
				return "SEQUENCE OF";
			}
		}

		static SupplementalVehicleExtensions_regional() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public SupplementalVehicleExtensions_regional() {
			elements = null;
		}

		public SupplementalVehicleExtensions_regional(int numRecords) {
			elements = new RegionalExtension[numRecords];
		}

		public SupplementalVehicleExtensions_regional(RegionalExtension[] elements_) {
			elements = elements_;
		}



		public int getLength() {
			return (elements.Length);
		}

		/* Get values of child elements */
		
		public override Asn1Type[] GetElementValues() {
			// Returns the array itself, so changes made through the result affect this object.
			Asn1Type[] elemValues = this.elements;
			return elemValues;
		}
		
		public override void Decode(Asn1PerDecodeBuffer buffer) {
			// Sets the 1..4 size limit on the buffer just before the length is read, so the count
			// is taken as a limited value. Decode then allocates exactly that many elements.
			buffer.SetSizeConstraint(1L, 4L);
			int nCount = (int)buffer.DecodeLength();
			elements = new RegionalExtension[nCount];
			for (int _i = 0; _i < elements.Length; _i++) {
				buffer.Context.EventDispatcher.StartElement("elements", _i);
				elements[_i] = new RegionalExtension();
				elements[_i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", _i);
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {
			// Uses the same 1..4 limit as Decode, so the element count must lie in that range when
			// encoding.
			buffer.SetSizeConstraint(1L, 4L);
			buffer.EncodeLength(elements.Length);
			for (int _i = 0; _i < elements.Length; _i++) {
				buffer.Context.EventDispatcher.StartElement("elements", _i);
				elements[_i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", _i);
			}
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			if (elements != null) {
				for (int _i = 0; _i < elements.Length; _i++) {
					// Each element is printed at the caller's level with an indexed label, for
					// example "regional [0]", and with no enclosing braces.
					String _elemName = _varName + " [" + _i +  "]";
					elements[_i].Print(_out, _elemName, _level);
				}
			}
		}

	} /* End class SupplementalVehicleExtensions_regional */
}
