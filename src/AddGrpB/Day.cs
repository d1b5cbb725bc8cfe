/*
 * Defines Day as a whole number from 0 through 255, read and written in PER form; TimeMark uses it
 * for its day field.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class Day : Asn1Integer
    {
        public string AsnTypeName
        {
            get
            {
                return "Day";
            }
        }

        /// <summary>
        /// Registers AddGrpB's key and license location with the runtime once, before the type is
        /// first used.
        /// </summary>
        static Day()
        {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public Day() : base() { }

        public Day(long value_) : base(value_) { }

        /// <summary>Decodes an instance of Day from a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Decode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly decoded.
        /// </exception>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // With 256 possible values, the field takes 8 bits and is sent as its offset from 0,
            // so 31 travels as 31.
            base.Decode(buffer, 0L, 255L);
        }

        /// <summary>Encodes an instance of Day into a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Encode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly encoded.
        /// </exception>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Keeps the same bounds as Decode, since both sides derive the 8-bit width from them.
            base.Encode(buffer, 0L, 255L);
        }

    }

}
