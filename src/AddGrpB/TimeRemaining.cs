/*
 * Holds a remaining-time count limited to 0..9001 and encodes it as a PER constrained whole
 * number, with identical bounds in Decode and Encode so values round-trip.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class TimeRemaining : Asn1Integer
    {
        static TimeRemaining() {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public TimeRemaining() {
        }

        public TimeRemaining(long value_) : base(value_) {
        }

        public override void Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            // The range spans 9002 values; changing a bound here without the matching Encode bound
            // would put the bit stream out of step.
            base.Decode(asn1PerDecodeBuffer, 0L, 9001L);
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            base.Encode(asn1PerEncodeBuffer, 0L, 9001L);
        }

        public string AsnTypeName {
            get {
                return "TimeRemaining";
            }
        }
    }
}
