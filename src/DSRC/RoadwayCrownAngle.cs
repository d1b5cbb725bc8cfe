/*
 * Encodes and decodes a PER integer bounded to -128 through 127 by passing the same bounds to the
 * Asn1Integer base in both directions, so the value travels as an offset from -128, with -128 sent
 * as 0 and 127 as 255.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

	public class RoadwayCrownAngle : Asn1Integer {

		static RoadwayCrownAngle() {
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public RoadwayCrownAngle () : base() {}

		public RoadwayCrownAngle (long value_) : base(value_) {}

		public String AsnTypeName {
			get {
				return "RoadwayCrownAngle";
			}
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			Decode (buffer, (long)-128L, (long)127L);
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			Encode (buffer, (long)-128L, (long)127L);
		}

	} // end class RoadwayCrownAngle

} // end namespace DSRC
