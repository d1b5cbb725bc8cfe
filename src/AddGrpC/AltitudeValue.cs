/*
 * Represents an altitude as an integer constrained to -100000..800001 and applies that same range
 * when decoding and encoding.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpC
{
    public class AltitudeValue : Asn1Integer
    {
        static AltitudeValue()
        {
            Asn1Type._SetKey2(_AddGrpCValues._rtkey);
            Asn1Type._SetLicLocation( _AddGrpCValues._licLocation );
        }

        public string AsnTypeName { get { return "AltitudeValue"; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public AltitudeValue() { }
        /// <summary>
        /// Constructor
        /// </summary>
        public AltitudeValue(long value_) : base(value_) { }

        /// <summary>
        /// The range spans 900002 values; as a constrained whole number the offset from -100000 is
        /// what travels, so an altitude of 0 is carried as 100000.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Decode(buffer, -100000, 800001);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            Encode(buffer, -100000, 800001);
        }

    } // end of class AltitudeValue

}
