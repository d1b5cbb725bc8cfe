/*
 * Models a permissions record made of a version that must be 1, a CracaType value, the list of
 * permitted CRL series and opaque extension additions. Decode and Encode follow canonical OER.
 * That order is a one-bit extension preamble, byte alignment, version as one unsigned octet, the
 * enumerated associatedCraca, then the crls list. The extension bitmap and values follow when
 * flagged. The version check runs in both directions, so a value other than 1 is refused on input
 * and on output.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2CrlSsp
{

    public class CrlSsp : Asn1Seq
    {

        /* component data */
        public IEEE1609dot2BaseTypes.Uint8 version;
        /// <summary>
        /// Read and written through CracaType's shared instances; decoding a value other than 0 or
        /// 1 throws.
        /// </summary>
        public CracaType associatedCraca;
        public PermissibleCrls crls;
        /// <summary>
        /// Holds extension additions that have no typed field; Encode sets the extension bit only
        /// when this has present extensions.
        /// </summary>
        public Asn1OpenExt extElem1;

        /* Constructors */   
        static CrlSsp()
        {
            Asn1Type._SetKey2(_IEEE1609dot2CrlSspValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2CrlSspValues._licLocation);
        }
    
        public CrlSsp()
        {
            Init();
        }

        /// <summary>
        /// Does not check version; a value other than 1 is only rejected when Encode runs.
        /// </summary>
        public CrlSsp(IEEE1609dot2BaseTypes.Uint8 version_, CracaType associatedCraca_, PermissibleCrls crls_)
        {
            version = version_;
            associatedCraca = associatedCraca_;
            crls = crls_;
        }

        /// <summary>
        /// Wraps the number in a Uint8, with the same check left to Encode.
        /// </summary>
        public CrlSsp(long version_, CracaType associatedCraca_, PermissibleCrls crls_)
        {
            version = new IEEE1609dot2BaseTypes.Uint8(version_);
            associatedCraca = associatedCraca_;
            crls = crls_;
        }


        /* Class methods */
        public void Init()
        {
            // Decode calls this first so no field from an earlier decode survives, and so extElem1
            // is created fresh only when extensions are present.
            version = null;
            associatedCraca = null;
            crls = null;
            extElem1 = null;
        }


        /* Reflection methods */
        public string AsnTypeName
        {
            get { return "CrlSsp"; }
        }

        public override int GetElementCount()
        {
            return 4;
        }

        public override Object GetElementValue(int index)
        {
            switch (index) {
                case 0: return version;
                case 1: return associatedCraca;
                case 2: return crls;
                case 3: return extElem1;
            }
            return null;
        }

        public override string GetElementName(int index)
        {
            switch (index) {
                case 0: return "version";
                case 1: return "associatedCraca";
                case 2: return "crls";
                // Index 3 is the extension slot, which has no field name.
                case 3: return null;
            }
            return null;
        }


        /* Encode/Decode methods */
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            Init();

            // With no optional fields, the preamble holds only the extension bit before padding to
            // the next octet.
            bool extbit = buffer.DecodeBit();
            buffer.ByteAlign(); 

            version = new IEEE1609dot2BaseTypes.Uint8();
            // Reads exactly one octet as unsigned, so the value is 0 to 255 before the check
            // narrows it to 1.
            version.DecodeUnsigned(buffer, 1);
            if (version.mValue != 1)
            {
                throw new Asn1ConsVioException("version.mValue", version.mValue);
            }
            // The enumeration number maps to a shared CracaType; ValueOf throws
            // Asn1InvalidEnumException for anything but 0 or 1, which ends the decode.
            associatedCraca = CracaType.ValueOf(buffer.DecodeEnumValue());

            crls = new PermissibleCrls();
            // crls is decoded as a count followed by that many CrlSeries values.
            crls.Decode(buffer);

            /* decode extensions */
            if (extbit)
            {
                // For example, extlen 2 with unused 0 gives (2 - 1) * 8 - 0 = 8 extension slots.
                long extlen = buffer.DecodeLength();
                int unused= buffer.DecodeBitsToInt(8);
                if (extlen < 2 || extlen > (1 << 24))
                {
                    throw new Asn1Exception("extension presence bitmap size is out of range: " + extlen);
                }
                if (unused < 0 || unused > 7)
                {
                    throw new Asn1Exception("invalid unused bits:" + unused);
                }

                int numexts = (int)(extlen - 1) * 8 - unused;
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

            // Because the check comes before writing, an invalid version throws after the preamble
            // octet is written but before the version octet.
            if (version.mValue != 1)
            {
                throw new Asn1ConsVioException("version.mValue", version.mValue);
            }
            version.EncodeUnsigned(buffer, 1);
            
            // associatedCraca and crls must be set; they follow the version in this fixed order.
            associatedCraca.Encode(buffer); 
            
            crls.Encode(buffer);
            /* encode extensions */
            if (extbit)
            {
                int numexts = 0;
                if (extElem1 != null)
                {
                    numexts += extElem1.mValue.Count;
                }

                // For example, 8 extensions give (8 + 7) / 8 + 1 = 2 octets and (8 - 0) % 8 = 0
                // unused bits.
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
                    // Extension values follow the bitmap, in the order Decode reads them.
                    extElem1.Encode(buffer);
                }

                } /* done with extensions */
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (version != null)
            {
                version.Print(_out, "version", _level + 1);
            }

            if (associatedCraca != null)
            {
                associatedCraca.Print(_out, "associatedCraca", _level + 1);
            }

            if (crls != null)
            {
                crls.Print(_out, "crls", _level + 1);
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

} // end of package IEEE1609dot2CrlSsp
