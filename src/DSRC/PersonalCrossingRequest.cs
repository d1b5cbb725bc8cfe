/*
 * Wraps one yes/no flag carried as a single bit in the packed encoding. Decoding passes straight
 * to the base boolean, and encoding is inherited.
 */
using Com.Objsys.Asn1.Runtime;
using DSRC;

namespace DSRC
{
    public class PersonalCrossingRequest : Asn1Boolean
    {
        public string AsnTypeName
        {
            get { return "PersonalCrossingRequest"; }
        }

        static PersonalCrossingRequest()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        public PersonalCrossingRequest()
        {
        }

        public PersonalCrossingRequest(bool value_) : base(value_)
        {
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Reads just the one flag bit through the base boolean, with no extra framing.
            base.Decode(buffer);
        }
    }
}
