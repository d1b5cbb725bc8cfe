/*
 * Holds a year limited to 1..65535, PER-encoded through the Asn1Integer base with matching bounds
 * in both directions.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class Year : Asn1Integer
    {
        static Year() {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public Year() {
        }

        public Year(long value_) : base(value_) {
        }

        public override void Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            // PER writes the offset from the lower bound, so 100 goes on the wire as 99 and 0 lies
            // outside the range.
            base.Decode(asn1PerDecodeBuffer, 1L, 65535L);
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            base.Encode(asn1PerEncodeBuffer, 1L, 65535L);
        }

        public string AsnTypeName {
            get {
                return "Year";
            }
        }
    }
}
