/*
 * Defines MsgCount as a whole number from 0 through 255, coded in PER form by passing those bounds
 * to the runtime's integer coder.
 */
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class AddGrpB_MsgCount : Asn1Integer
    {
        public string AsnTypeName
        {
            get
            {
                return "MsgCount";
            }
        }

        static AddGrpB_MsgCount()
        {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public AddGrpB_MsgCount() : base() { }

        public AddGrpB_MsgCount(long value_) : base(value_) { }

        /// <summary>Decodes an instance of MsgCount from a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Decode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly decoded.
        /// </exception>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The 256 possible values fill exactly 8 bits, and because the lower bound is 0 the
            // value is sent as it is, so 255 becomes all ones.
            base.Decode(buffer, 0L, 255L);
        }

        /// <summary>Encodes an instance of MsgCount into a buffer
        ///    containing PER encoded content.</summary>
        /// <param name = "buffer:">Encode buffer containing encoded content.</param>
        /// <exception cref = "Asn1Exception">
        /// If the content cannot be correctly encoded.
        /// </exception>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Must keep Decode's bounds; a value outside 0 to 255 falls outside what this 8-bit
            // width can carry.
            base.Encode(buffer, 0L, 255L);
        }

    }

}
