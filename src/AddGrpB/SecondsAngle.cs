/*
 * Holds an angle-seconds integer limited to 0..5999, encoded and decoded through the Asn1Integer
 * base with the same bounds in both directions.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class SecondsAngle : Asn1Integer
    {
        static SecondsAngle() {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public SecondsAngle() {
        }

        public SecondsAngle(long value_) : base(value_) {
        }

        public override void Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            // The range holds 6000 values. PER writes the offset from the lower bound 0, so 5999
            // is the largest number written.
            base.Decode(asn1PerDecodeBuffer, 0L, 5999L);
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            base.Encode(asn1PerEncodeBuffer, 0L, 5999L);
        }

        public string AsnTypeName {
            get {
                return "SecondsAngle";
            }
        }
    }
}
