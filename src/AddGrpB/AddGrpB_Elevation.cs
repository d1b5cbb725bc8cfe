/*
 * Defines Elevation as a signed whole number from -32768 through 32767, read and written in PER
 * form with those bounds passed to the runtime's integer coder.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class AddGrpB_Elevation : Asn1Integer
    {
        public string AsnTypeName
        {
            get
            {
                return "Elevation";
            }
        }

        static AddGrpB_Elevation()
        {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public AddGrpB_Elevation() : base() { }

        public AddGrpB_Elevation(long value_) : base(value_) { }

        /// <summary>Decodes an instance of Elevation from a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Decode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly decoded.
        /// </exception>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The range spans 65536 values, so each value takes 16 bits as its offset from -32768;
            // for example, -1 is sent as 32767 and 0 as 32768.
            base.Decode(buffer, -32768L, 32767L);
        }

        /// <summary>Encodes an instance of Elevation into a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Encode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly encoded.
        /// </exception>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Must keep the same bounds as Decode, since both sides derive the width and the
            // offset from them.
            base.Encode(buffer, -32768L, 32767L);
        }

    }

}
