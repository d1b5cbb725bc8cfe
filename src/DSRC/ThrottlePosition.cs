/*
 * Holds a throttle position as an integer in the range 0..200 and packs it as a constrained
 * number. Because the lower bound is 0, the value is written unchanged. The same bounds are used
 * for encode and decode.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	/*
	 * INTEGER (0::200) (non-serializable class)
	 */
	public class ThrottlePosition : Asn1Integer {

		public string AsnTypeName {
			get {
				return "ThrottlePosition";
			}
		}

		static ThrottlePosition() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public ThrottlePosition() {}

		public ThrottlePosition(long value_) : base(value_) {}




		public override void Decode(Asn1PerDecodeBuffer buffer) {
			// Both bounds must match the ones in Encode, or a written value would be read back at
			// the wrong width.
			Decode(buffer, 0L, 200L);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {
			Encode(buffer, 0L, 200L);
		}
	} /* End class ThrottlePosition */
}
