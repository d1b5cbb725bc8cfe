/*
 * Holds a SEQUENCE OF CITSADAS_KOR items as an array and converts it to and from PER with a size
 * bound of 0 to 12 items. Decode reads a length and then that many items, and Encode writes the
 * array length followed by each item in order.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Util;

namespace AddGrpD {
	public class BasicSafetyMessage_KOR_adas : Com.Objsys.Asn1.Runtime.Asn1SeqOf {
		/// <summary>
		/// Encode and getLength dereference this array, so it must be set by a constructor or by
		/// Decode before either is called.
		/// </summary>
		public CITSADAS_KOR[] elements;
		
		public string AsnTypeName {
			get { return "SEQUENCE OF"; }
		}

		static BasicSafetyMessage_KOR_adas()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
		}

		
		public BasicSafetyMessage_KOR_adas () {
			elements = null;
		}
		/// <summary>
		/// Allocates numRecords slots, all null, and each slot must be filled before Encode.
		/// </summary>
		public BasicSafetyMessage_KOR_adas (int numRecords) {
			elements = new CITSADAS_KOR[numRecords];
		}
		public BasicSafetyMessage_KOR_adas (AddGrpD.CITSADAS_KOR[] elements_) {
			elements = elements_;
		}
		
		public int getLength () {
			return (elements.Length);
		}
	
		public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues () {
			Com.Objsys.Asn1.Runtime.Asn1Type[] arr = null;
			arr = elements;
			return arr;
		}
		
		public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
			
			// The 0 to 12 bound must match the one in Encode so the length field has the same
			// width both ways; decoding then allocates exactly that many items.
			buffer.SetSizeConstraint (0, 12);
			int a_length = (int)buffer.DecodeLength();

			elements = new AddGrpD.CITSADAS_KOR[a_length];
			for (int i0 = 0; i0 < elements.Length; i0++) {
						buffer.Context.EventDispatcher.StartElement("elements", i0);
				elements[i0] = new AddGrpD.CITSADAS_KOR();
				elements[i0].Decode (buffer);
						buffer.Context.EventDispatcher.EndElement("elements", i0);
			}
		}


		public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
			buffer.SetSizeConstraint (0, 12);
			buffer.EncodeLength (elements.Length);
			for (int i0 = 0; i0 < elements.Length; i0++) {
				buffer.Context.EventDispatcher.StartElement("elements", i0);
				elements[i0].Encode (buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i0);
			}

		}


		public override void Print (TextWriter _out, String _varName, int _level) {
			if (elements != null) {
				for (int i0 = 0; i0 < elements.Length; i0++) {
				String name = _varName + " [" + i0 + "]";
				// Items print at the caller's level, not one deeper, and are named with an index
				// suffix, such as adas [0] and adas [1].
				elements[i0].Print(_out, name, _level);}
			}
		}

	}
}
