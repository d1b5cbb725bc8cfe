/*
 * Holds a four-byte identifier as an octet string whose size is fixed at exactly 4 on both encode
 * and decode. Under PER, a fixed size means no length prefix is written.
 */
using Com.Objsys.Asn1.Runtime;
using System;

namespace DSRC
{
	/*
	 * OCTET STRING (non-serializable class)
	 */
	public class TemporaryID : Asn1OctetString {

		public string AsnTypeName {
			get {
				return "TemporaryID";
			}
		}

		static TemporaryID() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public TemporaryID() {
		}

		public TemporaryID(byte[] data) : base(data) {}

		public TemporaryID(byte[] data, int offset, int nbytes) : base(data, offset, nbytes) {}

		public TemporaryID(String value_) : base(value_) {}




		public override void Decode(Asn1PerDecodeBuffer buffer) {
			// Passes 4 as both the minimum and the maximum size, so any other length falls outside
			// the constraint.
			Decode(buffer, 4, 4);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {
			Encode(buffer, 4, 4);
		}
	} /* End class TemporaryID */
}
