/*
 * Holds a short traveller text phrase of 1 to 16 IA5 characters and converts it to and from packed
 * binary form. Decode and Encode pass the same size bounds, so the length field is read exactly as
 * it was written.
 */
namespace DSRC
{
    using Com.Objsys.Asn1.Runtime;

    /// <summary>
    /// ITIStextPhrase ::= IA5String (SIZE(1..16))
    /// </summary>
    public class ITIStextPhrase : Asn1IA5String
    {
        public string AsnTypeName
        {
            get {
                return ("ITIStextPhrase");
            }
        }


        static ITIStextPhrase()
        {
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );
        }


        /// <summary>
        /// Default constructor
        /// </summary>
        public ITIStextPhrase() : base()
        {
        }


        /// <summary>
        /// Constructor with assigned values
        /// </summary>   
        /// <param name="value_">assigned values</param>   
        public ITIStextPhrase( string value_ ) : base(value_)
        {
        }


        /// <summary>
        /// Decode Per encoded buffer to get the value 
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerDecodeBuffer type</param>
        public override void Decode (Asn1PerDecodeBuffer buffer)
        {
            // With sizes 1 to 16 there are 16 possible lengths, so PER reads the length as a 4-bit
            // offset from 1 and then reads that many characters. For example, a length field of
            // 0011 means 4 characters, as in "STOP".
            base.Decode(buffer, null, 1, 16);
        }


        /// <summary>
        /// Encode the value
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerEncodeBuffer type</param>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            // Writes the length as a 4-bit offset from 1, then the characters. This means an empty
            // string or one longer than 16 characters falls outside the size bounds passed here.
            base.Encode(buffer, null, 1, 16);
        }
    }

}
