/*
 * Holds a whole-number radius read and written in the packed encoding as an integer constrained to
 * 0 through 100.
 */
using Com.Objsys.Asn1.Runtime;
using DSRC;

namespace DSRC
{
    public class PersonalClusterRadius : Asn1Integer
    {
        public string AsnTypeName
        {
            get { return "PersonalClusterRadius"; }
        }

        static PersonalClusterRadius()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        public PersonalClusterRadius()
        {
        }

        public PersonalClusterRadius(long value_) : base(value_)
        {
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Both directions pass the same 0 to 100 bounds. That gives 101 possible values, so
            // the number takes 7 bits; for example, 42 travels as the 7-bit number 42.
            Decode(buffer, 0, 100);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            Encode(buffer, 0, 100);
        }
    }
}
