/*
 * Models the signed body of a revocation list that revokes by linkage values: iRev, the index
 * within it, two optional lists (individual and groups) and opaque extension additions. The
 * canonical OER preamble holds the extension bit, then one presence bit for individual and one for
 * groups, in that order, so Encode and Decode must agree on it. The mandatory fields follow, then
 * whichever optional lists are flagged, then the extension bitmap and values when the extension
 * bit is set. Print emits a braced block of the fields that are set.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2CrlBaseTypes
{

    public class ToBeSignedLinkageValueCrl : Asn1Seq
    {

        /* component data */
        public IEEE1609dot2BaseTypes.IValue iRev;
        public IEEE1609dot2BaseTypes.Uint8 indexWithinI;
        /// <summary>
        /// Optional: null clears its presence bit on encode, and it stays null after a decode whose
        /// bit is clear.
        /// </summary>
        public SequenceOfJMaxGroup individual;
        /// <summary>
        /// Optional in the same way as individual, flagged by the second presence bit.
        /// </summary>
        public SequenceOfGroupCrlEntry groups;
        /// <summary>
        /// Holds extension additions that have no typed field; the extension bit is set on encode
        /// only when this has present extensions.
        /// </summary>
        public Asn1OpenExt extElem1;

        /* Constructors */   
        static ToBeSignedLinkageValueCrl()
        {
            Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }
    
        public ToBeSignedLinkageValueCrl()
        {
            Init();
        }

        public ToBeSignedLinkageValueCrl(IEEE1609dot2BaseTypes.IValue iRev_, 
            IEEE1609dot2BaseTypes.Uint8 indexWithinI_, 
            SequenceOfJMaxGroup individual_, 
            SequenceOfGroupCrlEntry groups_)
        {
            iRev = iRev_;
            indexWithinI = indexWithinI_;
            individual = individual_;
            groups = groups_;
        }

        /// <summary>
        /// Leaves individual and groups null, so both are omitted when encoded.
        /// </summary>
        public ToBeSignedLinkageValueCrl(IEEE1609dot2BaseTypes.IValue iRev_, IEEE1609dot2BaseTypes.Uint8 indexWithinI_)
        {
            iRev = iRev_;
            indexWithinI = indexWithinI_;
        }

        public ToBeSignedLinkageValueCrl(long iRev_, 
            long indexWithinI_, 
            SequenceOfJMaxGroup individual_, 
            SequenceOfGroupCrlEntry groups_)
        {
            // The long overloads wrap each number in IValue and Uint8 before storing it.
            iRev = new IEEE1609dot2BaseTypes.IValue(iRev_);
            indexWithinI = new IEEE1609dot2BaseTypes.Uint8(indexWithinI_);
            individual = individual_;
            groups = groups_;
        }

        public ToBeSignedLinkageValueCrl(long iRev_, long indexWithinI_)
        {
            iRev = new IEEE1609dot2BaseTypes.IValue(iRev_);
            indexWithinI = new IEEE1609dot2BaseTypes.Uint8(indexWithinI_);
        }


        /* Class methods */
        public void Init()
        {
            // Clears every field; Decode relies on this so that optional lists absent from the
            // input end up null rather than keeping earlier values.
            iRev = null;
            indexWithinI = null;
            individual = null;
            groups = null;
            extElem1 = null;
        }


        /* Reflection methods */
        public string AsnTypeName
        {
            get { return "ToBeSignedLinkageValueCrl"; }
        }

        public override int GetElementCount()
        {
            return 5;
        }

        public override Object GetElementValue(int index)
        {
            switch (index) {
                case 0: return iRev;
                case 1: return indexWithinI;
                case 2: return individual;
                case 3: return groups;
                case 4: return extElem1;
            }
            return null;
        }

        public override string GetElementName(int index)
        {
            switch (index) {
                case 0: return "iRev";
                case 1: return "indexWithinI";
                case 2: return "individual";
                case 3: return "groups";
                // Index 4 is the unnamed extension slot.
                case 4: return null;
            }
            return null;
        }


        /* Encode/Decode methods */
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            Init();

            // opttag[0] flags individual and opttag[1] flags groups, read right after the
            // extension bit. For example, bits 0, 1, 1 mean no extensions and both lists present.
            bool extbit = false; bool[] opttag = new bool[2]; 

            extbit = buffer.DecodeBit();
            for (int i = 0; i < 2; ++i)
            {
                opttag[i] = buffer.DecodeBit();
            }
            // Skips the five padding bits that fill out the three-bit preamble to a full octet.
            buffer.ByteAlign();

            iRev = new IEEE1609dot2BaseTypes.IValue();
            iRev.Decode(buffer);

            indexWithinI = new IEEE1609dot2BaseTypes.Uint8();
            indexWithinI.Decode(buffer);

            /* decode optional elements */ 
            if (opttag[0] == true)
            {
                // Optional lists come after both mandatory fields, individual before groups,
                // matching the order of their presence bits.
                individual = new SequenceOfJMaxGroup();
                individual.Decode(buffer);
            }

            if (opttag[1] == true)
            {
                groups = new SequenceOfGroupCrlEntry();
                groups.Decode(buffer);
            }

            /* decode extensions */
            if (extbit)
            {
                // extlen counts the unused-bits octet plus the bitmap octets. For example, extlen
                // 3 with unused 7 gives (3 - 1) * 8 - 7 = 9 slots.
                long extlen = buffer.DecodeLength();
                int unused= buffer.DecodeBitsToInt(8);
                // A value below 2 leaves no bitmap octet, and the upper bound limits how large a
                // bitmap input can claim.
                if (extlen < 2 || extlen > (1 << 24))
                {
                    throw new Asn1Exception("extension presence bitmap size is out of range: " + extlen);
                }
                if (unused < 0 || unused > 7)
                {
                    throw new Asn1Exception("invalid unused bits:" + unused);
                }

                int numexts = (int)(extlen - 1) * 8 - unused;
                // The checks above keep numexts at least 1, so numextspresent always equals
                // numexts here.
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
            bool extbit = false; bool opttag = false;
            
            /* test to see if extension additions present */
            if (extElem1 != null && extElem1.HasPresentExtensions())
                extbit = true;
            buffer.EncodeBit(extbit);
            // Presence bits are taken from whether each list is null, so setting a list to null is
            // how it is left out.
            opttag = individual != null;
            buffer.EncodeBit(opttag);
            opttag = groups != null;
            buffer.EncodeBit(opttag);
            buffer.ByteAlign();

            // iRev and indexWithinI are mandatory and must be set before encoding.
            iRev.Encode(buffer);
            indexWithinI.Encode(buffer);
            /* encode optional elements */ 

            if (individual != null)
            {
                individual.Encode(buffer);
            }

            if (groups != null)
            {
                groups.Encode(buffer);
            }

            /* encode extensions */
            if (extbit)
            {
                int numexts = 0;
                if (extElem1 != null)
                {
                    numexts += extElem1.mValue.Count;
                }

                // For example, 9 extensions give (9 + 7) / 8 + 1 = 3 octets and (8 - 1) % 8 = 7
                // unused bits, which Decode turns back into 9 slots.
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
                    // Extension values are written after the bitmap, in the order Decode expects
                    // them.
                    extElem1.Encode(buffer);
                }

            } /* done with extensions */
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iRev != null)
            {
                iRev.Print(_out, "iRev", _level + 1);
            }

            if (indexWithinI != null)
            {
                indexWithinI.Print(_out, "indexWithinI", _level + 1);
            }

            // Optional lists are printed only when set, so an absent list leaves no line at all.
            if (individual != null)
            {
                individual.Print(_out, "individual", _level + 1);
            }

            if (groups != null)
            {
                groups.Print(_out, "groups", _level + 1);
            }

            if (extElem1 != null)
            {
                // When the extension has a type name, it is shown in parentheses after the label.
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
