/*
 * Holds a time limit as an integer in the range 1..1800 and packs it as a constrained number.
 * Under PER, the value is sent as its offset from the lower bound, so 1800 goes out as 1799.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	/*
	 * INTEGER (1::1800) (non-serializable class)
	 */
	public class TermTime : Asn1Integer {

		public string AsnTypeName {
			get {
				return "TermTime";
			}
		}

		static TermTime() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public TermTime() {}

		public TermTime(long value_) : base(value_) {}




		public override void Decode(Asn1PerDecodeBuffer buffer) {
			// The bounds match those in Encode exactly, as both sides require.
			Decode(buffer, 1L, 1800L);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) {
			Encode(buffer, 1L, 1800L);
		}
	} /* End class TermTime */
}
