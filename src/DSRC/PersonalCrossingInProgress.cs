/*
 * Wraps one yes/no flag that the packed encoding carries as a single bit. Decoding defers entirely
 * to the base boolean, and encoding is inherited unchanged.
 */
using Com.Objsys.Asn1.Runtime;
using DSRC;

namespace DSRC
{
    public class PersonalCrossingInProgress : Asn1Boolean
    {
        public string AsnTypeName
        {
            get { return "PersonalCrossingInProgress"; }
        }

        static PersonalCrossingInProgress()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        public PersonalCrossingInProgress()
        {
        }

        public PersonalCrossingInProgress(bool value_) : base(value_)
        {
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Adds nothing to the base read, so the result is exactly one bit turned into true or
            // false.
            base.Decode(buffer);
        }
    }
}
