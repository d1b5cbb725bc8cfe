/*
 * Decodes, encodes and prints OER values of two counted lists, two sequences and three tagged
 * choices, each working on an Asn1OerDecodeBuffer, an Asn1OerEncodeBuffer or a TextWriter. The
 * codecs recurse: a container reads or writes its own framing (a count, a presence preamble or a
 * choice tag), then passes the same buffer to each child in a fixed order. So every Encode must
 * write exactly the fields its Decode reads, in the same order. Every entry point first switches
 * the buffer to canonical mode. Printing walks the same tree, giving each child a deeper indent
 * level and skipping absent fields.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {

    /// <summary>
    /// Counted list of PsidGroupPermissions, encoded as an OER quantity followed by each element's
    /// own encoding in array order.
    /// </summary>
    public class SequenceOfPsidGroupPermissions : Asn1SeqOf {
        /// <summary>
        /// Null only after the parameterless constructor; Decode always replaces it with an array,
        /// which is zero-length when the count is 0.
        /// </summary>
        public PsidGroupPermissions[] elements;

        public string AsnTypeName
        {
            get
            {
                return "SequenceOfPsidGroupPermissions";
            }
        }

        /// <summary>
        /// Runs once before first use and registers the _IEEE1609dot2Values values with the runtime
        /// base class, as every class here does.
        /// </summary>
        static SequenceOfPsidGroupPermissions()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        /// <summary>
        /// Leaves elements null, so the instance cannot be encoded or measured until an array is
        /// assigned or Decode has run.
        /// </summary>
        public SequenceOfPsidGroupPermissions()
        {
            this.elements = null;    // initialize null for optional elements
        }

        /// <summary>
        /// Allocates numRecords empty slots; each must be filled before Encode, which calls Encode
        /// on every slot.
        /// </summary>
        public SequenceOfPsidGroupPermissions(int numRecords)
        {
            this.elements = new PsidGroupPermissions[numRecords];
        }

        public SequenceOfPsidGroupPermissions(PsidGroupPermissions[] elements_)
        {
            this.elements = elements_;
        }


        /// <summary>
        /// Requires elements to be non-null, since it reads the array length directly.
        /// </summary>
        public int getLength()
        {
            return elements.Length;
        }

        /// <summary>
        /// Returns the live array, not a copy, relying on array covariance, so changes made through
        /// the result show in this object.
        /// </summary>
        public override Asn1Type[] GetElementValues()
        {
            Asn1Type[] tmpArray = elements;
            return tmpArray;
            
        }

        /// <summary>
        /// Reads the element count, then decodes that many elements one after another from the same
        /// buffer; an element that fails to decode ends the loop with its exception, and elements
        /// keeps its earlier value.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            System.Collections.Generic.List<PsidGroupPermissions> tmpList = new System.Collections.Generic.List<PsidGroupPermissions>();
            // The OER quantity is the number of elements, not a byte length; for example a count
            // of 3 leads to three consecutive PsidGroupPermissions decodes.
            int n = buffer.DecodeQuantity();
            for(int i=0; i<n; i++) {
                PsidGroupPermissions elem = new PsidGroupPermissions();
                elem.Decode(buffer);
                tmpList.Add(elem);
            }
            // The list only collects elements until the count is reached; copying into a fresh
            // array means a failed decode never leaves a partly filled array in elements.
            elements = new PsidGroupPermissions[tmpList.Count];
            tmpList.CopyTo(elements);
        }

        /// <summary>
        /// Requires elements and every slot to be non-null; writes the count first so Decode knows
        /// how many elements follow.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            // Writing the array length keeps the count equal to the elements actually encoded by
            // the loop below.
            buffer.EncodeQuantity(elements.Length);

            for(int i=0; i<elements.Length; i++) {
                elements[i].Encode(buffer);
            }
        }

        /// <summary>
        /// Writes no opening or closing line of its own: each element prints at the caller's level
        /// under a name such as "perms [0]", and nothing is printed while elements is null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if(null != elements) {
                for (int i = 0; i < elements.Length; i++)
                {
                    String indexedName = _varName + " [" + i + "]";
                    elements[i].Print(_out, indexedName, _level);
                }
            }
        }
    }


    /// <summary>
    /// Counted list of RecipientInfo, built and coded exactly like SequenceOfPsidGroupPermissions:
    /// an OER quantity, then each element in order.
    /// </summary>
    public class SequenceOfRecipientInfo : Asn1SeqOf {
        public RecipientInfo[] elements;

        public string AsnTypeName
        {
            get
            {
                return "SequenceOfRecipientInfo";
            }
        }

        static SequenceOfRecipientInfo()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        public SequenceOfRecipientInfo()
        {
            this.elements = null;    // initialize null for optional elements
        }

        public SequenceOfRecipientInfo(int numRecords)
        {
            this.elements = new RecipientInfo[numRecords];
        }

        public SequenceOfRecipientInfo(RecipientInfo[] elements_)
        {
            this.elements = elements_;
        }


        public int getLength()
        {
            return elements.Length;
        }

        public override Asn1Type[] GetElementValues()
        {
            Asn1Type[] tmpArray = elements;
            return tmpArray;
            
        }

        /// <summary>
        /// Reads the count and then that many RecipientInfo values; a zero count leaves a
        /// zero-length array.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            System.Collections.Generic.List<RecipientInfo> tmpList = new System.Collections.Generic.List<RecipientInfo>();
            int n = buffer.DecodeQuantity();
            for(int i=0; i<n; i++) {
                RecipientInfo elem = new RecipientInfo();
                elem.Decode(buffer);
                tmpList.Add(elem);
            }
            elements = new RecipientInfo[tmpList.Count];
            tmpList.CopyTo(elements);
        }

        /// <summary>
        /// Requires a non-null array with no null slots; the count written here must match the
        /// number of elements encoded.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            buffer.EncodeQuantity(elements.Length);

            for(int i=0; i<elements.Length; i++) {
                elements[i].Encode(buffer);
            }
        }

        /// <summary>
        /// Prints each recipient under "name [i]" at the caller's level, without braces, and prints
        /// nothing when elements is null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if(null != elements) {
                for (int i = 0; i < elements.Length; i++)
                {
                    String indexedName = _varName + " [" + i + "]";
                    elements[i].Print(_out, indexedName, _level);
                }
            }
        }
    }


    /// <summary>
    /// Sequence of four mandatory fields with no extension marker, so its encoding has no presence
    /// preamble: the four child encodings follow each other directly in declaration order.
    /// </summary>
    public class SignedData : Asn1Seq {
        public HashAlgorithm hashId;
        public ToBeSignedData tbsData;
        public SignerIdentifier signer;
        public IEEE1609dot2BaseTypes.Signature signature;

        public string AsnTypeName
        {
            get
            {
                return "SignedData";
            }
        }

        static SignedData()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        public SignedData()
        {
            Init();
        }

        public SignedData(HashAlgorithm hashId_, ToBeSignedData tbsData_, SignerIdentifier signer_, IEEE1609dot2BaseTypes.Signature signature_)
        {
            this.hashId = hashId_;
            this.tbsData = tbsData_;
            this.signer = signer_;
            this.signature = signature_;
        }


        /// <summary>
        /// Clears all four fields; Decode calls it first so no value from an earlier decode
        /// survives a failure partway through.
        /// </summary>
        public void Init()
        {
            hashId = null;    // initialize null for optional elements
            tbsData = null;    // initialize null for optional elements
            signer = null;    // initialize null for optional elements
            signature = null;    // initialize null for optional elements
        }

        /// <summary>
        /// The count and the two index switches below must agree: indexes 0 to 3 map to the fields
        /// in encoding order.
        /// </summary>
        public override int GetElementCount()
        {
            return 4;
        }

        /// <summary>
        /// Returns the field at index 0 to 3 in encoding order, and null for any other index.
        /// </summary>
        public override object GetElementValue(int index)
        {
            switch(index)
            {
                case 0:
                    return hashId;
                case 1:
                    return tbsData;
                case 2:
                    return signer;
                case 3:
                    return signature;
                default:
                    return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch(index)
            {
                case 0:
                    return "hashId";
                case 1:
                    return "tbsData";
                case 2:
                    return "signer";
                case 3:
                    return "signature";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Order is fixed by the encoding: hash algorithm, to-be-signed data, signer, signature; a
        /// failure in one child leaves the later fields null.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            Init();

            // The hash algorithm is an enumerated value read directly and mapped through
            // HashAlgorithm.ValueOf, with no tag in front of it.
            hashId = HashAlgorithm.ValueOf(buffer.DecodeEnumValue());

            tbsData = new ToBeSignedData();
            tbsData.Decode(buffer);

            signer = new SignerIdentifier();
            signer.Decode(buffer);

            signature = new IEEE1609dot2BaseTypes.Signature();
            signature.Decode(buffer);
        }

        /// <summary>
        /// All four fields must be set, since nothing is checked for null here; the write order
        /// mirrors Decode.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            hashId.Encode(buffer);

            tbsData.Encode(buffer);

            signer.Encode(buffer);

            signature.Encode(buffer);
        }

        /// <summary>
        /// Prints the present fields one level deeper inside braces, so a partly decoded value
        /// still prints whatever fields it has.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName+" {");

            if(hashId != null)
               hashId.Print(_out, "hashId", _level + 1);

            if(tbsData != null)
               tbsData.Print(_out, "tbsData", _level + 1);

            if(signer != null)
               signer.Print(_out, "signer", _level + 1);

            if(signature != null)
               signature.Print(_out, "signature", _level + 1);

           Indent(_out, _level);
           _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Sequence with two optional fields and an extension marker, so its encoding starts with a
    /// preamble: one extension bit, one presence bit per optional field, then padding to the octet
    /// boundary.
    /// </summary>
    public class SignedDataPayload : Asn1Seq {
        public Ieee1609Dot2Data data;
        public HashedData extDataHash;
        /// <summary>
        /// Holds any extensions found after the root fields; it stays null when the extension bit
        /// is clear or no extension bits are present.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

        public string AsnTypeName
        {
            get
            {
                return "SignedDataPayload";
            }
        }

        static SignedDataPayload()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        public SignedDataPayload()
        {
            Init();
        }

        /// <summary>
        /// Either field may be null, which Encode writes as an absent optional; the extension
        /// holder always starts empty.
        /// </summary>
        public SignedDataPayload(Ieee1609Dot2Data data_, HashedData extDataHash_)
        {
            this.data = data_;
            this.extDataHash = extDataHash_;
            this.extElem1 = null;
        }


        public void Init()
        {
            this.data = null;    // initialize null for optional elements
            this.extDataHash = null;    // initialize null for optional elements
            this.extElem1 = null;
        }

        public override int GetElementCount()
        {
            return 3;
        }

        public override object GetElementValue(int index)
        {
            switch(index)
            {
                case 0:
                    return data;
                case 1:
                    return extDataHash;
                case 2:
                    return extElem1;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The extension slot at index 2 has no field name, so callers get null for it just as for
        /// an index out of range.
        /// </summary>
        public override String GetElementName(int index)
        {
            switch(index)
            {
                case 0:
                    return "data";
                case 1:
                    return "extDataHash";
                case 2:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads the preamble bits in the order Encode writes them. For example a first octet of
        /// 0x40 gives extension bit 0, data present and extDataHash absent; the remaining five bits
        /// are padding that ByteAlign skips.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            Init();

            // The first preamble bit says whether an extension block follows the root fields.
            bool bExt = false;
            bExt = ((Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).DecodeBit();

            // One bit per optional root field, in declaration order: index 0 is data and index 1
            // is extDataHash.
            bool[] bSeqOpt = new bool[2];
            for (int i = 0; i < 2;++i)
            {
                bSeqOpt[i] = ((Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).DecodeBit();
            }
            ((Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).ByteAlign();

            // Fields whose presence bit is clear are not read at all and stay null from Init.
            if(bSeqOpt[0]) {
                this.data = new Ieee1609Dot2Data();
                this.data.Decode(buffer);

            }

            if(bSeqOpt[1]) {
                this.extDataHash = new HashedData();
                this.extDataHash.Decode(buffer);

            }

            // Extension block: a length, an octet giving how many trailing bits are unused, then
            // one presence bit per extension, then each extension as an open type.
            if (bExt)
            {
              long bitmapSize = buffer.DecodeLength();
              int unusedBits = ((Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).DecodeBitsToInt(8);

              // The length counts the unused-bits octet plus at least one bitmap octet, so a value
              // below 2 cannot hold any extension bit.
              if (bitmapSize < 2 || bitmapSize > 16777216)
                throw new Com.Objsys.Asn1.Runtime.Asn1Exception("extension presence bitmap size is out of range: " +
                                                                bitmapSize.ToString());
              if (unusedBits < 0 || unusedBits > 7)
                throw new Com.Objsys.Asn1.Runtime.Asn1Exception("invalid unused bits:" +
                                                                unusedBits.ToString());

              // Derives the number of extension bits from the length and the unused count; for
              // example a length of 2 with 7 unused bits gives (2 - 1) * 8 - 7 = 1 extension.
              int bits = (int) (bitmapSize - 1) * 8 - unusedBits;
              int numPresent;
              if (bits < 0)
              {
                  numPresent = 0;
              }
              else
              {
                  numPresent = bits;
              }

              // Reads one presence bit per extension, then aligns so the open-type encodings start
              // on an octet boundary.
              bool[] bitmapArray = new bool [bits];
              for (int i = 0; i < bits; ++i)
              {
                bitmapArray[i] = ((Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).DecodeBit();
              }
              ((Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).ByteAlign();

              Com.Objsys.Asn1.Runtime.Asn1OpenType openType = new Com.Objsys.Asn1.Runtime.Asn1OpenType();
              // The holder is created only when at least one extension bit was read.
              if (extElem1 == null && numPresent > 0)
              {
                extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
              }

              // Every extension slot is handed its presence bit and index, so the holder keeps the
              // position of each extension.
              for (int i = 0; i < numPresent; ++i)
              {
                extElem1.DecodeOpenType(buffer, bitmapArray[i], i);
              }
            }
        }

        /// <summary>
        /// Writes the preamble, then the present root fields, then the extension block only when
        /// the holder reports a present extension.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            bool bExt = false;

            bool bData = false;
            bool bExtDataHash = false;

            // An empty holder, or one with no present extensions, writes a clear extension bit, so
            // no extension block follows.
            if(extElem1 != null) {
                if (extElem1.HasPresentExtensions())
                    bExt = true;
            }

            ((Com.Objsys.Asn1.Runtime.Asn1EncodeBitBuffer)buffer).EncodeBit(bExt);

            bData = (data != null);
            ((Com.Objsys.Asn1.Runtime.Asn1EncodeBitBuffer)buffer).EncodeBit(bData);

            bExtDataHash = (extDataHash != null);
            ((Com.Objsys.Asn1.Runtime.Asn1EncodeBitBuffer)buffer).EncodeBit(bExtDataHash);

            ((Com.Objsys.Asn1.Runtime.Asn1EncodeBitBuffer)buffer).ByteAlign();
            if (data != null)
               data.Encode(buffer);

            if (extDataHash != null)
               extDataHash.Encode(buffer);

            // Bitmap layout mirrors Decode: the number of bits is the holder's entry count,
            // written with a length and an unused-bits octet before the bits themselves.
            if (bExt)
            {
              int numExtBits = 0;
              if (extElem1 != null) numExtBits += extElem1.mValue.Count;

              // The length is the bitmap octets plus one for the unused-bits octet, and the unused
              // count pads to a full octet; for example 1 extension gives length (1 + 7) / 8 + 1 =
              // 2 and unused (8 - 1) % 8 = 7, while 8 extensions give length 2 and unused 0.
              buffer.EncodeLength((numExtBits + 7)/8 + 1);
              ((Com.Objsys.Asn1.Runtime.Asn1EncodeBitBuffer)buffer).EncodeBits((byte)((8 - numExtBits % 8) % 8), 8);
              if (extElem1 != null)
                  extElem1.EncodeExtBits(buffer);

              ((Com.Objsys.Asn1.Runtime.Asn1EncodeBitBuffer)buffer).ByteAlign();

              Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer tmpBuf = (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer)buffer;
              buffer = (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer)buffer.NewBuffer();

              buffer = tmpBuf;

              if (extElem1 != null)
                 extElem1.Encode(buffer);
            }
        }

        /// <summary>
        /// Prints only the present fields; the extension holder is labelled "extElem1" with its
        /// type name in parentheses when that name is non-empty.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName+" {");

            if(data != null)
               data.Print(_out, "data", _level + 1);

            if(extDataHash != null)
               extDataHash.Print(_out, "extDataHash", _level + 1);

            if (extElem1 != null)
            {
               string nodeLabel = extElem1.AsnTypeName;
               if ((nodeLabel != null) && (!nodeLabel.Equals("")))
                  nodeLabel = " (" + nodeLabel + ")";
               else
                  nodeLabel = "";
               extElem1.Print(_out, "extElem1" + nodeLabel, _level + 1);
            }

           Indent(_out, _level);
           _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Choice of how the signer is named, each alternative encoded as a context-class tag octet
    /// followed by that alternative's own encoding.
    /// </summary>
    public class SignerIdentifier : Asn1Choice {
        /// <summary>
        /// Alternative ids used by SetElement and by the switches below; these are not the wire tag
        /// numbers, which run from 0 to 2.
        /// </summary>
        public const byte _DIGEST = (byte)(1);
        public const byte _CERTIFICATE = (byte)(2);
        public const byte _SELF = (byte)(3);
        public const byte _EXTELEM1 = (byte)(4);

        public string AsnTypeName
        {
           get
           {
               return "SignerIdentifier";
           }
        }

        static SignerIdentifier()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        public SignerIdentifier() {}

        /// <summary>
        /// Stores the given element under the given id without checking that its type matches the
        /// alternative; Encode casts it to the type the id implies.
        /// </summary>
        public SignerIdentifier(byte choiceId_, Asn1Type element_)
        {
            this.SetElement(choiceId_, element_);
        }

        /// <summary>
        /// Gives the field name Print uses for the current alternative, "..." for an unknown
        /// extension and "UNDEFINED" when no alternative is set.
        /// </summary>
        public override String ElemName
        {
            get
            {
               switch (choiceID) 
               {
                    case _DIGEST:
                        return "digest";
                    case _CERTIFICATE:
                        return "certificate";
                    case _SELF:
                        return "self";
                    case _EXTELEM1:
                        return "...";
                    default:
                        return "UNDEFINED";
               }
            }
        }


        public  void Set_digest(HashedId8 value)
        {
            this.SetElement(_DIGEST, value);
        }

        public  void Set_certificate(SequenceOfCertificate value)
        {
            this.SetElement(_CERTIFICATE, value);
        }

        /// <summary>
        /// The self alternative carries no data, so it stores the shared Asn1Null value.
        /// </summary>
        public  void Set_self()
        {
            this.SetElement(_SELF, Com.Objsys.Asn1.Runtime.Asn1Null.NULL_VALUE);
        }


        /// <summary>
        /// Reads the tag octet, then decodes the alternative it selects; any other tag is kept as
        /// an unknown extension together with its tag, so it can be written back.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            Com.Objsys.Asn1.Runtime.Asn1Tag tag = new Com.Objsys.Asn1.Runtime.Asn1Tag();
            buffer.DecodeTag(tag);

            // Context-class tag number 0 selects the digest, 1 the certificate list and 2 self.
            if (tag.Equals(128, 0, 0))
            {
               HashedId8 tmp = new HashedId8();
               tmp.Decode(buffer);
               SetElement(_DIGEST, tmp);
            }
            else if (tag.Equals(128, 0, 1))
            {
               SequenceOfCertificate tmp = new SequenceOfCertificate();
               tmp.Decode(buffer);
               SetElement(_CERTIFICATE, tmp);
            }
            else if (tag.Equals(128, 0, 2))
            {
               Com.Objsys.Asn1.Runtime.Asn1Null tmp = new Com.Objsys.Asn1.Runtime.Asn1Null();
               tmp.Decode(buffer);
               SetElement(_SELF, tmp);
            }
            else
            {
               // Keeping the read tag in ext lets Encode write the same tag back out for an
               // unknown alternative.
               Com.Objsys.Asn1.Runtime.Asn1ChoiceExt ext = new Com.Objsys.Asn1.Runtime.Asn1ChoiceExt();
               ext.tag = tag;
               ext.Decode(buffer);
               SetElement(_EXTELEM1, ext);
            }
        }

        /// <summary>
        /// Writes the context tag of the current alternative and then its value, reversing the
        /// tag-to-alternative mapping in Decode.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            switch(choiceID) 
            {
                case _DIGEST:
                    buffer.EncodeTag(128, 0);
                    ((HashedId8)element).Encode(buffer);
                    break;
                case _CERTIFICATE:
                    buffer.EncodeTag(128, 1);
                    ((SequenceOfCertificate)element).Encode(buffer);
                    break;
                case _SELF:
                    buffer.EncodeTag(128, 2);
                    ((Com.Objsys.Asn1.Runtime.Asn1Null)element).Encode(buffer);
                    break;
                // An unknown alternative can only be re-encoded when it is an Asn1ChoiceExt, which
                // carries its own tag and content.
                case _EXTELEM1:
                    if (!(element is Com.Objsys.Asn1.Runtime.Asn1ChoiceExt))
                        throw new Com.Objsys.Asn1.Runtime.Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                    ((Com.Objsys.Asn1.Runtime.Asn1OpenType)element).Encode(buffer);
                    break;
                // Reached when no alternative has been set.
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException();
            }
        }

        /// <summary>
        /// Prints the current alternative one level deeper inside braces, named by ElemName; an
        /// unset choice prints just the braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName+" {");

            if(element != null)
               element.Print(_out, ElemName, _level + 1);

           Indent(_out, _level);
           _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Choice between an explicit list of permission ranges and all permissions, using the same
    /// tag-then-value layout as SignerIdentifier.
    /// </summary>
    public class SubjectPermissions : Asn1Choice {
        public const byte _EXPLICIT_ = (byte)(1);
        public const byte _ALL = (byte)(2);
        public const byte _EXTELEM1 = (byte)(3);

        public string AsnTypeName
        {
           get
           {
               return "SubjectPermissions";
           }
        }

        static SubjectPermissions()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        public SubjectPermissions() {}

        public SubjectPermissions(byte choiceId_, Asn1Type element_)
        {
            this.SetElement(choiceId_, element_);
        }

        public override String ElemName
        {
            get
            {
               switch (choiceID) 
               {
                    case _EXPLICIT_:
                        return "explicit_";
                    case _ALL:
                        return "all";
                    case _EXTELEM1:
                        return "...";
                    default:
                        return "UNDEFINED";
               }
            }
        }


        /// <summary>
        /// Context tag 0 on the wire.
        /// </summary>
        public  void Set_explicit_(SequenceOfPsidSspRange value)
        {
            this.SetElement(_EXPLICIT_, value);
        }

        /// <summary>
        /// Context tag 1 on the wire; carries no data, so the shared Asn1Null value is stored.
        /// </summary>
        public  void Set_all()
        {
            this.SetElement(_ALL, Com.Objsys.Asn1.Runtime.Asn1Null.NULL_VALUE);
        }


        /// <summary>
        /// Tag 0 selects the explicit list and tag 1 selects all; any other tag is kept with its
        /// content as an unknown extension.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            Com.Objsys.Asn1.Runtime.Asn1Tag tag = new Com.Objsys.Asn1.Runtime.Asn1Tag();
            buffer.DecodeTag(tag);

            if (tag.Equals(128, 0, 0))
            {
               SequenceOfPsidSspRange tmp = new SequenceOfPsidSspRange();
               tmp.Decode(buffer);
               SetElement(_EXPLICIT_, tmp);
            }
            else if (tag.Equals(128, 0, 1))
            {
               Com.Objsys.Asn1.Runtime.Asn1Null tmp = new Com.Objsys.Asn1.Runtime.Asn1Null();
               tmp.Decode(buffer);
               SetElement(_ALL, tmp);
            }
            else
            {
               // Storing the decoded tag lets an unknown alternative be written back unchanged by
               // Encode.
               Com.Objsys.Asn1.Runtime.Asn1ChoiceExt ext = new Com.Objsys.Asn1.Runtime.Asn1ChoiceExt();
               ext.tag = tag;
               ext.Decode(buffer);
               SetElement(_EXTELEM1, ext);
            }
        }

        /// <summary>
        /// Writes tag 0 or 1 before the value; an unknown alternative must be an Asn1ChoiceExt, and
        /// an unset choice throws.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            switch(choiceID) 
            {
                case _EXPLICIT_:
                    buffer.EncodeTag(128, 0);
                    ((SequenceOfPsidSspRange)element).Encode(buffer);
                    break;
                case _ALL:
                    buffer.EncodeTag(128, 1);
                    ((Com.Objsys.Asn1.Runtime.Asn1Null)element).Encode(buffer);
                    break;
                case _EXTELEM1:
                    if (!(element is Com.Objsys.Asn1.Runtime.Asn1ChoiceExt))
                        throw new Com.Objsys.Asn1.Runtime.Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                    ((Com.Objsys.Asn1.Runtime.Asn1OpenType)element).Encode(buffer);
                    break;
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException();
            }
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName+" {");

            if(element != null)
               element.Print(_out, ElemName, _level + 1);

           Indent(_out, _level);
           _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Choice with a single known alternative, AES-CCM ciphertext under context tag 0; any other
    /// tag is kept as an unknown extension.
    /// </summary>
    public class SymmetricCiphertext : Asn1Choice {
        public const byte _AES128CCM = (byte)(1);
        public const byte _EXTELEM1 = (byte)(2);

        public string AsnTypeName
        {
           get
           {
               return "SymmetricCiphertext";
           }
        }

        static SymmetricCiphertext()
        {
            _SetKey2(_IEEE1609dot2Values._rtkey);
            _SetLicLocation(_IEEE1609dot2Values._licLocation);
        }

        public SymmetricCiphertext() {}

        public SymmetricCiphertext(byte choiceId_, Asn1Type element_)
        {
            this.SetElement(choiceId_, element_);
        }

        public override String ElemName
        {
            get
            {
               switch (choiceID) 
               {
                    case _AES128CCM:
                        return "aes128ccm";
                    case _EXTELEM1:
                        return "...";
                    default:
                        return "UNDEFINED";
               }
            }
        }


        /// <summary>
        /// Stores the ciphertext under id 1, which Encode writes as context tag 0.
        /// </summary>
        public  void Set_aes128ccm(AesCcmCiphertext value)
        {
            this.SetElement(_AES128CCM, value);
        }


        /// <summary>
        /// Tag 0 decodes an AesCcmCiphertext; every other tag is kept with its content so it can be
        /// encoded again.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            Com.Objsys.Asn1.Runtime.Asn1Tag tag = new Com.Objsys.Asn1.Runtime.Asn1Tag();
            buffer.DecodeTag(tag);

            // Only context-class tag number 0 is known here.
            if (tag.Equals(128, 0, 0))
            {
               AesCcmCiphertext tmp = new AesCcmCiphertext();
               tmp.Decode(buffer);
               SetElement(_AES128CCM, tmp);
            }
            else
            {
               // Keeps the tag in ext so Encode can write the same tag for the unknown
               // alternative.
               Com.Objsys.Asn1.Runtime.Asn1ChoiceExt ext = new Com.Objsys.Asn1.Runtime.Asn1ChoiceExt();
               ext.tag = tag;
               ext.Decode(buffer);
               SetElement(_EXTELEM1, ext);
            }
        }

        /// <summary>
        /// Writes tag 0 and the ciphertext, or an unknown extension's own encoding; an unset choice
        /// throws.
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            switch(choiceID) 
            {
                case _AES128CCM:
                    buffer.EncodeTag(128, 0);
                    ((AesCcmCiphertext)element).Encode(buffer);
                    break;
                case _EXTELEM1:
                    if (!(element is Com.Objsys.Asn1.Runtime.Asn1ChoiceExt))
                        throw new Com.Objsys.Asn1.Runtime.Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                    ((Com.Objsys.Asn1.Runtime.Asn1OpenType)element).Encode(buffer);
                    break;
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException();
            }
        }

        /// <summary>
        /// Prints the alternative named by ElemName one level deeper inside braces, or just the
        /// braces when no alternative is set.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName+" {");

            if(element != null)
               element.Print(_out, ElemName, _level + 1);

           Indent(_out, _level);
           _out.WriteLine("}");
        }
    }
}
