/*
 * Adds no data of its own to IEEE_1609_3_WEE.Extension. Its constructors pass an extension id and
 * an open-type value to the base, and its PER decode defers entirely to the base decode.
 */
using Com.Objsys.Asn1.Runtime;
namespace IEEE_1609_3_WSM
{
    public class ShortMsgTextension : IEEE_1609_3_WEE.Extension
    {
        public string AsnTypeName
        {
            get
            {
                return "ShortMsgTextension";
            }
        }

        public ShortMsgTextension() { }
        static ShortMsgTextension() { Asn1Type._SetKey2(_IEEE_1609_3_WSMValues._rtkey); }
        public ShortMsgTextension(IEEE_1609_3_WEE.RefExt extensionId_, Asn1OpenType value__) : base(extensionId_, value__) { }
        public ShortMsgTextension(long extensionId_, Asn1OpenType value__) : base(extensionId_, value__) { }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer);
        }
    }

}
