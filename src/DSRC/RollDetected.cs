/*
 * Encodes and decodes a PER integer bounded to -14400 through 14400 through the Asn1Integer base;
 * the value is sent as its offset from the lower bound, so 0 becomes 14400 and 14400 becomes
 * 28800.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

	public class RollDetected : Asn1Integer {

		static RollDetected() {
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public RollDetected () : base() {}

		public RollDetected (long value_) : base(value_) {}

		public String AsnTypeName {
			get {
				return "RollDetected";
			}
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			Decode (buffer, (long)-14400L, (long)14400L);
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			Encode (buffer, (long)-14400L, (long)14400L);
		}

	} // end class RollDetected

} // end namespace DSRC
