/*
 * Represents a solar-radiation reading as an integer constrained to 0..65535, a span of 65536
 * values, and applies that same range in both directions of the packed encoding.
 */
using Com.Objsys.Asn1.Runtime;

namespace NTCIP
{
    public class EssSolarRadiation : Asn1Integer
    {
        static EssSolarRadiation()
        {
            Asn1Type._SetKey2(_NTCIPValues._rtkey);
            Asn1Type._SetLicLocation( _NTCIPValues._licLocation );
        }

        public string AsnTypeName { get { return "EssSolarRadiation"; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public EssSolarRadiation() { }
        /// <summary>
        /// Constructor
        /// </summary>
        public EssSolarRadiation(long value_) : base(value_) { }

        /// <summary>
        /// Decode and Encode must keep identical bounds, or values written by one would not be read
        /// back correctly by the other.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Decode(buffer, 0, 65535);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            Encode(buffer, 0, 65535);
        }

    } // end of class EssSolarRadiation

}
