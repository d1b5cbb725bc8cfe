/*
 * Wraps a single true-or-false value that marks a towing dolly, and decodes it from packed binary
 * form. In PER this value takes exactly one bit.
 */
namespace DSRC
{
    using Com.Objsys.Asn1.Runtime;

    /// <summary>
    /// IsDolly ::= BOOLEAN
    /// </summary>
    public class IsDolly : Asn1Boolean
    {
        public string AsnTypeName
        {
            get {
                return ("IsDolly");
            }
        }


        /// <summary>
        /// Runs once before the first use of the type and makes the same two runtime calls as the
        /// other types here, with the shared _DSRCValues values.
        /// </summary>
        static IsDolly()
        {
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );
        }


        /// <summary>
        /// Default constructor
        /// </summary>
        public IsDolly() : base()
        {
        }


        /// <summary>
        /// Constructor with assigned values
        /// </summary>   
        /// <param name="value_">assigned values</param>   
        public IsDolly( bool value_ ) : base(value_)
        {
        }


        /// <summary>
        /// Decode Per encoded buffer to get the value 
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerDecodeBuffer type</param>
        public override void Decode (Asn1PerDecodeBuffer buffer)
        {
            // Has no bounds to pass, because a boolean always reads one bit: 1 gives true and 0
            // gives false.
            base.Decode(buffer);
        }
    }

}
