/*
 * Holds a vehicle type class as an integer constrained to 0 through 100, and converts it to and
 * from packed binary form. Decode and Encode pass the same bounds, so what one writes the other
 * reads back.
 */
namespace DSRC
{
    using Com.Objsys.Asn1.Runtime;

    /// <summary>
    /// Iso3833VehicleType ::= INTEGER (0..100)
    /// </summary>
    public class Iso3833VehicleType : Asn1Integer
    {
        public string AsnTypeName
        {
            get {
                return ("Iso3833VehicleType");
            }
        }


        static Iso3833VehicleType()
        {
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );
        }


        /// <summary>
        /// Default constructor
        /// </summary>
        public Iso3833VehicleType() : base()
        {
        }


        /// <summary>
        /// Constructor with assigned values
        /// </summary>   
        /// <param name="value_">assigned values</param>   
        public Iso3833VehicleType( long value_ ) : base(value_)
        {
        }


        /// <summary>
        /// Decode Per encoded buffer to get the value 
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerDecodeBuffer type</param>
        public override void Decode (Asn1PerDecodeBuffer buffer)
        {
            // The range 0 to 100 covers 101 values, which fit in 7 bits because 2 to the power 7
            // is 128. The value is read as its offset from the lower bound 0. For example, the
            // bits 0101010 decode to 42.
            base.Decode(buffer, 0, 100);
        }


        /// <summary>
        /// Encode the value
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerEncodeBuffer type</param>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            // Writes the value as a 7-bit offset from 0 under the same bounds as Decode. 100
            // becomes 1100100.
            base.Encode(buffer, 0, 100);
        }
    }

}
