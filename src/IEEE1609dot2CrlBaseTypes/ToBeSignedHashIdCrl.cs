/*
 * Models the signed body of a revocation list that names revoked certificates by hash: a 32-bit
 * serial number, the list of hash-based entries, and any extension additions kept as opaque open
 * types. Decode and Encode walk the same canonical OER layout. That layout is a one-bit preamble
 * holding the extension flag, byte alignment and the two fields in order. Only when the flag is
 * set do a presence bitmap and the extension values follow. Print writes a brace-delimited block
 * with each set field one level deeper.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2CrlBaseTypes
{

    public class ToBeSignedHashIdCrl : Asn1Seq
    {

        /* component data */
        public IEEE1609dot2BaseTypes.Uint32 crlSerial;
        public SequenceOfHashBasedRevocationInfo entries;
        /// <summary>
        /// Holds extension additions that have no typed field; null means none, and Encode sets the
        /// extension bit only when this holds present extensions.
        /// </summary>
        public Asn1OpenExt extElem1;

        /* Constructors */   
        static ToBeSignedHashIdCrl()
        {
            Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }
    
        public ToBeSignedHashIdCrl()
        {
            Init();
        }

        public ToBeSignedHashIdCrl(IEEE1609dot2BaseTypes.Uint32 crlSerial_, 
            SequenceOfHashBasedRevocationInfo entries_)
        {
            crlSerial = crlSerial_;
            entries = entries_;
        }

        /// <summary>
        /// Wraps the plain number in a Uint32; extElem1 stays null, so the result encodes with no
        /// extensions.
        /// </summary>
        public ToBeSignedHashIdCrl(long crlSerial_, 
            SequenceOfHashBasedRevocationInfo entries_)
        {
            crlSerial = new IEEE1609dot2BaseTypes.Uint32(crlSerial_);
            entries = entries_;
        }


        /* Class methods */
        public void Init()
        {
            // Decode calls this first so nothing from an earlier decode survives, which matters
            // because extElem1 is only created when it is null.
            crlSerial = null;
            entries = null;
            extElem1 = null;
        }


        /* Reflection methods */
        public string AsnTypeName
        {
            get { return "ToBeSignedHashIdCrl"; }
        }

        public override int GetElementCount()
        {
            return 3;
        }

        public override Object GetElementValue(int index)
        {
            switch (index) {
                case 0: return crlSerial;
                case 1: return entries;
                case 2: return extElem1;
            }
            return null;
        }

        public override string GetElementName(int index)
        {
            switch (index) {
                case 0: return "crlSerial";
                case 1: return "entries";
                // Index 2 is the extension slot, which has no field name.
                case 2: return null;
            }
            return null;
        }


        /* Encode/Decode methods */
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            Init();

            // The preamble carries only the extension bit because the type has no optional fields;
            // ByteAlign then skips the padding to the next octet.
            bool extbit = buffer.DecodeBit();
            buffer.ByteAlign();

            crlSerial = new IEEE1609dot2BaseTypes.Uint32();
            crlSerial.Decode(buffer);

            entries = new SequenceOfHashBasedRevocationInfo();
            entries.Decode(buffer);

            /* decode extensions */
            if (extbit)
            {
                // extlen counts the unused-bits octet plus the bitmap octets. For example, extlen
                // 2 with unused 5 gives (2 - 1) * 8 - 5 = 3 extension slots.
                long extlen = buffer.DecodeLength();
                int unused= buffer.DecodeBitsToInt(8);
                // A value below 2 would leave no bitmap octet, and the upper bound caps the bitmap
                // size taken from input.
                if (extlen < 2 || extlen > (1 << 24))
                {
                    throw new Asn1Exception("extension presence bitmap size is out of range: " + extlen);
                }
                if (unused < 0 || unused > 7)
                {
                    throw new Asn1Exception("invalid unused bits:" + unused);
                }

                int numexts = (int)(extlen - 1) * 8 - unused;
                // The checks above keep numexts at least 1 (extlen 2 with unused 7 gives 8 - 7),
                // so numextspresent always equals numexts here.
                int numextspresent;
                if (numexts < 0)
                {
                    numextspresent = 0;
                }
                else
                {
                    numextspresent = numexts;
                }

                bool[] extpresence = new bool[numexts];
                for (int i = 0; i < numexts; ++i)
                {
                    extpresence[i] = buffer.DecodeBit();
                }
                buffer.ByteAlign();

                Asn1OpenType openType = new Asn1OpenType();
                /* decode open type extension elements */
                if (extElem1 == null && numextspresent > 0)
                {
                    extElem1 = new Asn1OpenExt();
                }

                for (int i = 0; i < numextspresent; i++)
                { 
                    extElem1.DecodeOpenType(buffer, extpresence[i], i);
                } /* end extensions */
            }
        }

        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            bool extbit = false; 
            
            /* test to see if extension additions present */
            if (extElem1 != null && extElem1.HasPresentExtensions())
                extbit = true;
            buffer.EncodeBit(extbit);
            buffer.ByteAlign();

            // crlSerial and entries must both be set before encoding; they follow the preamble in
            // declaration order.
            crlSerial.Encode(buffer);
            entries.Encode(buffer);
            /* encode extensions */
            if (extbit)
            {
                int numexts = 0;
                if (extElem1 != null)
                {
                    numexts += extElem1.mValue.Count;
                }

                // Writes the bitmap length in octets plus one for the unused-bits octet. For
                // example, 3 extensions give (3 + 7) / 8 + 1 = 2 and an unused count of (8 - 3) %
                // 8 = 5, which are the values Decode reads back.
                buffer.EncodeLength(((numexts + 7) / 8) + 1);

                /* encode unused bits */
                 buffer.EncodeBits((byte)(((8- (numexts % 8))%8)), 8);

                /* encode extension presence bits */
                if (extElem1 != null)
                {
                    extElem1.EncodeExtBits(buffer);
                }

                Asn1OerEncodeBuffer origBuffer = buffer;
                buffer.ByteAlign();
                buffer = buffer.NewBuffer();
                buffer = origBuffer;

                /* encode extension fields */
                if (extElem1 != null)
                {
                    // Extension values follow the presence bitmap after byte alignment, in the
                    // same order Decode reads them.
                    extElem1.Encode(buffer);
                }

                } /* done with extensions */
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (crlSerial != null)
            {
                crlSerial.Print(_out, "crlSerial", _level + 1);
            }

            if (entries != null)
            {
                entries.Print(_out, "entries", _level + 1);
            }

            if (extElem1 != null)
            {
                // When the extension has a type name, it is shown in parentheses after the label;
                // an empty or null name adds nothing.
                String typeName = extElem1.AsnTypeName;
                if (typeName != null && !typeName.Equals(""))
                {
                    typeName = " (" + typeName + ")";
                }
                else
                {
                    typeName = "";
                }
                extElem1.Print(_out, "extElem1" + typeName, _level + 1); 
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

} // end of package IEEE1609dot2CrlBaseTypes
