/*
 * Defines Angle as a whole number limited to 0 through 239, read and written in PER form by
 * passing those bounds to the runtime's integer coder.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class AddGrpB_Angle : Asn1Integer
    {
        public string AsnTypeName
        {
            get
            {
                return "Angle";
            }
        }

        static AddGrpB_Angle()
        {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public AddGrpB_Angle() : base() { }

        public AddGrpB_Angle(long value_) : base(value_) { }

        /// <summary>Decodes an instance of Angle from a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Decode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly decoded.
        /// </exception>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The range holds 240 values, so each value fits in 8 bits as its offset from the
            // lower bound; for example, 100 is sent as 100.
            base.Decode(buffer, 0L, 239L);
        }

        /// <summary>Encodes an instance of Angle into a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Encode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly encoded.
        /// </exception>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Must use the same bounds as Decode, or the two sides would disagree on the width and
            // read different bits.
            base.Encode(buffer, 0L, 239L);
        }

    }

}
