/*
 * Holds a seconds count limited to 0..60 and PER-encodes it as a constrained whole number; Decode
 * and Encode use the same bounds, so a value round-trips unchanged.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class Second : Asn1Integer
    {
        static Second() {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public Second() {
        }

        public Second(long value_) : base(value_) {
        }

        public override void Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            // 61 possible values fit a 6-bit field, for example 45 as 101101.
            base.Decode(asn1PerDecodeBuffer, 0L, 60L);
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            base.Encode(asn1PerEncodeBuffer, 0L, 60L);
        }

        public string AsnTypeName {
            get {
                return "Second";
            }
        }
    }
}
