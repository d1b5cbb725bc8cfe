/*
 * Wraps one flag as a PER-encoded ASN.1 BOOLEAN and registers the runtime key and licence location
 * from _AddGrpDValues instead of the AddGrpB values.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
    public class ActuatedInterval_KOR : Asn1Boolean
    {
        static ActuatedInterval_KOR() {
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        public ActuatedInterval_KOR() {
        }

        public ActuatedInterval_KOR(bool value_) : base(value_) {
        }

        public override void Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            // Encoding comes unchanged from Asn1Boolean; PER carries the value as a single bit.
            base.Decode(asn1PerDecodeBuffer);
        }

        public string AsnTypeName {
            get {
                return "ActuatedInterval-KOR";
            }
        }
    }
}
