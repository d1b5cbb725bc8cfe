/*
 * Encodes and decodes a PER integer bounded to -32767 through 32767 using the Asn1Integer base;
 * the wire value is the offset from -32767, so 0 is sent as 32767 and 32767 as 65534.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

	public class RollRate : Asn1Integer {

		static RollRate() {
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public RollRate () : base() {}

		public RollRate (long value_) : base(value_) {}

		public String AsnTypeName {
			get {
				return "RollRate";
			}
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			Decode (buffer, (long)-32767, (long)32767);
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			Encode (buffer, (long)-32767, (long)32767);
		}

	} // end class RollRate

} // end namespace DSRC
