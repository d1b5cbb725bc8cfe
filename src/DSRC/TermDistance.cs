/*
 * Holds a distance limit as an integer in the range 1..30000 and packs it as a constrained number.
 * Under PER, the value is written as its offset from 1, so 1 is sent as 0.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	/*
	 * INTEGER (1::30000) (non-serializable class)
	 */
	public class TermDistance : Asn1Integer {

		public string AsnTypeName {
			get {
				return "TermDistance";
			}
		}

		static TermDistance() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public TermDistance() {}

		public TermDistance(long value_) : base(value_) {}




		public override void Decode(Asn1PerDecodeBuffer buffer) {
			// The same bounds are used here and in Encode, so both sides agree on the field width.
			Decode(buffer, 1L, 30000L);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {
			Encode(buffer, 1L, 30000L);
		}
	} /* End class TermDistance */
}
