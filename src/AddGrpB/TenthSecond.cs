/*
 * Holds tenths of a second as an integer limited to 0..9, PER-encoded through the Asn1Integer base
 * with the same bounds in both directions.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class TenthSecond : Asn1Integer
    {
        static TenthSecond() {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public TenthSecond() {
        }

        public TenthSecond(long value_) : base(value_) {
        }

        public override void Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            // Ten possible values need a 4-bit field, so 7 is written as 0111.
            base.Decode(asn1PerDecodeBuffer, 0L, 9L);
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            base.Encode(asn1PerEncodeBuffer, 0L, 9L);
        }

        public string AsnTypeName {
            get {
                return "TenthSecond";
            }
        }
    }
}
