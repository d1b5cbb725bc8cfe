/*
 * Holds revocation-list structures as ASN.1 sequence and sequence-of types, and moves them to and
 * from OER buffers. LAGroup and JMaxGroup first decode a leading extension bit, then their root
 * fields in a fixed order. If that bit was set, they then read an extension presence bitmap
 * followed by open-type extension values, which are gathered in extElem1. Encoding mirrors this
 * and sets the bit only when extElem1 has present extensions. The SequenceOf classes write an
 * element count followed by each element's own encoding, and on decode they rebuild their array
 * from that count. Every type can print itself as an indented tree for debugging.
 */
namespace IEEE1609dot2CrlBaseTypes {
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

/// <summary>
/// Extensible sequence of jmax then contents. The index order used by GetElementValue and
/// GetElementName matches the order in which Decode and Encode handle the fields, with the
/// extension holder last.
/// </summary>
public class JMaxGroup : Asn1Seq
{
    public IEEE1609dot2BaseTypes.Uint8 jmax;
    public _SeqOfLAGroup contents;
    /// <summary>
    /// Collects any extension additions found after the root fields. When this is null or holds
    /// nothing present, Encode writes a plain root encoding with the extension bit cleared.
    /// </summary>
    public Asn1OpenExt extElem1;
    public string AsnTypeName { get { return "JMaxGroup"; } }

    /// <summary>
    /// Runs once before the first instance or static member is used, so both runtime values from
    /// _IEEE1609dot2CrlBaseTypesValues are registered before any encode or decode.
    /// </summary>
    static JMaxGroup()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    // Constructors

    public JMaxGroup() 
    {
        Init();
    }

    /// <summary>
    /// Unlike the parameterless constructor, this one does not call Init. extElem1 keeps its
    /// default of null, so a value built this way encodes with no extensions.
    /// </summary>
    public JMaxGroup(IEEE1609dot2BaseTypes.Uint8 jmax_, _SeqOfLAGroup contents_)
    {
        jmax = jmax_;
        contents = contents_;
    }

    /// <summary>
    /// The long is wrapped in a new Uint8. Any range rule on that value is left to Uint8 and its
    /// Encode.
    /// </summary>
    public JMaxGroup(long jmax_, _SeqOfLAGroup contents_)
    {
        jmax = new IEEE1609dot2BaseTypes.Uint8(jmax_);
        contents = contents_;
    }


    // init() method

    public void Init ()
    {
        // Clearing extElem1 as well as the root fields matters because Decode calls this first.
        // Without it, a reused instance would carry over extensions from an earlier decode.
        jmax = null;
        contents = null;
        extElem1 = null;
    }

    // Override abstract methods

    public override int GetElementCount ()
    {
        return 3;
    }

    public override object GetElementValue (int index)
    {
        switch (index) {
        case 0:
            return jmax;
        case 1:
            return contents;
        case 2:
            return extElem1;
        default: return null;
        }
    }


    public override string GetElementName (int index)
    {
        switch (index) {
        case 0:
            return ("jmax");
        case 1:
            return ("contents");
        case 2:
            // The extension slot has no name even though GetElementValue returns extElem1 at this
            // index. Generic walkers must therefore cope with a null name.
            return (null);
        default: return null;
        }
    }

    // Encode and decode methods

    public override void Decode(Asn1OerDecodeBuffer buffer)
    {
        // Canonical mode is set before the first bit is read. Each nested type's Decode sets it
        // again on the same buffer.
        buffer.SetCanonicalMode(true);

        Init();

        // The first bit of the preamble octet says whether an extension bitmap follows the root
        // fields. ByteAlign skips the rest of that octet so that jmax starts on a byte boundary.
        bool _seqExtBit = buffer.DecodeBit ();
        buffer.ByteAlign();
        // Root fields are read strictly as jmax then contents. This must match the order Encode
        // writes them, or every later byte is misread.
        jmax = new IEEE1609dot2BaseTypes.Uint8();
        jmax.Decode(buffer);
        contents = new _SeqOfLAGroup();
        contents.Decode(buffer);
        if (_seqExtBit) {

            // decode length determinant for extension
            long _bitCnt = buffer.DecodeLength();
            int _unusedBits = buffer.DecodeBitsToInt(8);
            // The length counts one octet holding the unused-bit count plus the bitmap octets. A
            // value below 2 would leave no bitmap at all, and the upper bound caps how large an
            // array the next steps may allocate.
            if (_bitCnt < 2 || _bitCnt > (1024 * 1024 * 16)) {
                throw new Asn1Exception("extension presence bitmap size is out of range: " + _bitCnt);
            }
            if (_unusedBits < 0 || _unusedBits > 7) {
                throw new Asn1Exception("invalid unused bits:" + _unusedBits);
            }

            // Worked example: a length of 2 with 5 unused bits gives (2-1)*8-5 = 3 extension bits.
            // Because the checks above force a length of at least 2 and at most 7 unused bits, the
            // smallest result is 1, so _nextExt equals _numextns here.
            int _numextns = ((int) (_bitCnt - 1)) * 8 - _unusedBits;
            int _nextExt;
            if (_numextns < 0) {
                _nextExt = 0;
            }
            else {
                _nextExt = _numextns;
            }

            // decode the extension presence bits
            bool[] _extbits = new bool[_numextns];
            // One presence bit is read per extension, in bitmap order. The ByteAlign after the
            // loop drops the padding bits so that the extension values start on an octet boundary.
            for (int _ext = 0; _ext < _numextns; _ext++) {
                _extbits [_ext] = (bool)buffer.DecodeBit ();
            }
            buffer.ByteAlign();
            // The holder is created only when at least one extension slot exists. This is why a
            // decoded value with the extension bit clear keeps extElem1 null.
            if (extElem1 == null && _nextExt > 0) {
                extElem1 = new Asn1OpenExt();
            }

            // decode any extensions
            for (int i = 0; i < _nextExt; i++) {
                // Each slot is handed its presence bit and its bitmap index i. Slots are visited
                // in the same order as the bits were read.
                extElem1.DecodeOpenType(buffer, _extbits[i], i);
            }
        }
    }

    public override void Encode(Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        bool _seqExtBit = false;

        // The bit is set only when extElem1 reports present extensions, so an empty holder adds no
        // bitmap and no trailing bytes.
        if (extElem1 != null && extElem1.HasPresentExtensions())
            _seqExtBit = true;

        buffer.EncodeBit (_seqExtBit);
        buffer.ByteAlign();
        // jmax and contents must be set before encoding. A null field makes this call throw a
        // NullReferenceException partway through, with the preamble already written.
        jmax.Encode(buffer);
        contents.Encode(buffer);
        if (_seqExtBit) {
            // encode extension bitmap
            int _bitCnt = 0;
            // The bitmap gets one bit per entry in extElem1.mValue, whether present or not.
            if (extElem1 != null)
                _bitCnt += extElem1.mValue.Count;
            // Worked example: 3 entries give (3+7)/8 + 1 = 2 octets in total, the first for the
            // unused-bit count and one for the bitmap itself.
            buffer.EncodeLength ((((int)(_bitCnt) + 7) / 8) + 1);
            // The unused-bit count pads the bitmap to whole octets. For 3 entries it is (8-3)%8 =
            // 5, and for 8 entries it is 0. This is the value Decode subtracts when it rebuilds
            // the count.
            buffer.EncodeBits ((byte)(((8 - ((_bitCnt) % 8))) % 8), 8);
            // The presence bits come before the ByteAlign so that the extension values that follow
            // begin on a fresh octet, as Decode expects.
            if (extElem1 != null)
                extElem1.EncodeExtBits(buffer);
            buffer.ByteAlign();
            Asn1OerEncodeBuffer _localBuff = buffer;
            buffer = (Asn1OerEncodeBuffer)buffer.NewBuffer();
            buffer = _localBuff;
            // The extension values follow the bitmap in the same order as the presence bits.
            if (extElem1 != null)
                extElem1.Encode(buffer);
        }
    }

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Writes the name and an opening brace at this level, with children one level deeper. Null
        // fields are skipped, so a partly built value can still be printed.
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (jmax != null)
            jmax.Print(_out, "jmax", _level+1);
        if (contents != null)
            contents.Print(_out, "contents", _level+1);
        if (extElem1 != null) {
            // The extension's type name is shown in parentheses only when it is neither null nor
            // empty. Otherwise the label is just extElem1.
            string _name = extElem1.AsnTypeName;
            if (_name != null && !_name.Equals(""))
                _name = " (" + _name + ")";
            else
                _name = "";
            extElem1.Print(_out, "extElem1" + _name, _level+1);
        }
        Indent(_out, _level); _out.WriteLine("}");
    }

}

/// <summary>
/// Extensible sequence of two LaId values followed by a SequenceOfIMaxGroup. It uses the same
/// extension bitmap scheme as JMaxGroup, with its extension slot at index 3.
/// </summary>
public class LAGroup : Asn1Seq
{
    public IEEE1609dot2BaseTypes.LaId la1Id;
    public IEEE1609dot2BaseTypes.LaId la2Id;
    public SequenceOfIMaxGroup contents;
    public Asn1OpenExt extElem1;
    public string AsnTypeName { get { return "LAGroup"; } }

    static LAGroup()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    // Constructors

    public LAGroup() 
    {
        Init();
    }

    /// <summary>
    /// Like JMaxGroup's field constructors, this one skips Init. extElem1 stays null and the value
    /// encodes without extensions.
    /// </summary>
    public LAGroup(IEEE1609dot2BaseTypes.LaId la1Id_, IEEE1609dot2BaseTypes.LaId la2Id_, SequenceOfIMaxGroup contents_)
    {
        la1Id = la1Id_;
        la2Id = la2Id_;
        contents = contents_;
    }

    /// <summary>
    /// Each byte array is passed straight to a new LaId. Any length rule is left to LaId.
    /// </summary>
    public LAGroup(byte[] la1Id_, byte[] la2Id_, SequenceOfIMaxGroup contents_)
    {
        la1Id = new IEEE1609dot2BaseTypes.LaId(la1Id_);
        la2Id = new IEEE1609dot2BaseTypes.LaId(la2Id_);
        contents = contents_;
    }


    // init() method

    public void Init ()
    {
        // Resets all four fields. Decode depends on this to drop extensions left over from an
        // earlier use of the same object.
        la1Id = null;
        la2Id = null;
        contents = null;
        extElem1 = null;
    }

    // Override abstract methods

    public override int GetElementCount ()
    {
        return 4;
    }

    public override object GetElementValue (int index)
    {
        switch (index) {
        case 0:
            return la1Id;
        case 1:
            return la2Id;
        case 2:
            return contents;
        case 3:
            return extElem1;
        default: return null;
        }
    }


    public override string GetElementName (int index)
    {
        switch (index) {
        case 0:
            return ("la1Id");
        case 1:
            return ("la2Id");
        case 2:
            return ("contents");
        case 3:
            // Index 3 returns a null name while GetElementValue returns extElem1 there, so
            // consumers that pair names with values must accept null.
            return (null);
        default: return null;
        }
    }

    // Encode and decode methods

    public override void Decode(Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        // Init runs after canonical mode is set but before any bit is read. A decode that throws
        // midway leaves the object with only the fields read so far.
        Init();

        // The leading bit decides whether an extension bitmap is read after contents. ByteAlign
        // then discards the remaining preamble bits.
        bool _seqExtBit = buffer.DecodeBit ();
        buffer.ByteAlign();
        // The read order of la1Id, la2Id, then contents must stay in step with Encode. Swapping
        // the two LaId reads would silently exchange their values.
        la1Id = new IEEE1609dot2BaseTypes.LaId();
        la1Id.Decode(buffer);
        la2Id = new IEEE1609dot2BaseTypes.LaId();
        la2Id.Decode(buffer);
        contents = new SequenceOfIMaxGroup();
        contents.Decode(buffer);
        if (_seqExtBit) {

            // decode length determinant for extension
            long _bitCnt = buffer.DecodeLength();
            int _unusedBits = buffer.DecodeBitsToInt(8);
            // Lengths under 2 carry no bitmap octet, so they are rejected, as are sizes beyond the
            // fixed cap, before anything is allocated.
            if (_bitCnt < 2 || _bitCnt > (1024 * 1024 * 16)) {
                throw new Asn1Exception("extension presence bitmap size is out of range: " + _bitCnt);
            }
            if (_unusedBits < 0 || _unusedBits > 7) {
                throw new Asn1Exception("invalid unused bits:" + _unusedBits);
            }

            // Worked example: a length of 2 with 0 unused bits gives (2-1)*8 - 0 = 8 extension
            // bits, and a length of 3 with 7 unused bits gives 9.
            int _numextns = ((int) (_bitCnt - 1)) * 8 - _unusedBits;
            int _nextExt;
            if (_numextns < 0) {
                _nextExt = 0;
            }
            else {
                _nextExt = _numextns;
            }

            // decode the extension presence bits
            bool[] _extbits = new bool[_numextns];
            for (int _ext = 0; _ext < _numextns; _ext++) {
                // Presence bits are stored by position, and that position is later passed to
                // DecodeOpenType as the extension index.
                _extbits [_ext] = (bool)buffer.DecodeBit ();
            }
            buffer.ByteAlign();
            if (extElem1 == null && _nextExt > 0) {
                extElem1 = new Asn1OpenExt();
            }

            // decode any extensions
            for (int i = 0; i < _nextExt; i++) {
                // Each extension is read as an open type, in bitmap order, whether or not its
                // presence bit is set. DecodeOpenType receives that bit to decide what to do with
                // the slot.
                extElem1.DecodeOpenType(buffer, _extbits[i], i);
            }
        }
    }

    public override void Encode(Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        bool _seqExtBit = false;

        // A null holder, or one with nothing present, leaves the extension bit clear. The output
        // is then just the three root fields.
        if (extElem1 != null && extElem1.HasPresentExtensions())
            _seqExtBit = true;

        buffer.EncodeBit (_seqExtBit);
        buffer.ByteAlign();
        // All three root fields must be non-null here, because each is encoded by calling its own
        // Encode.
        la1Id.Encode(buffer);
        la2Id.Encode(buffer);
        contents.Encode(buffer);
        if (_seqExtBit) {
            // encode extension bitmap
            int _bitCnt = 0;
            if (extElem1 != null)
                _bitCnt += extElem1.mValue.Count;
            // Worked example: 9 entries in mValue give (9+7)/8 + 1 = 3 octets, and the unused
            // count below is (8-9%8)%8 = 7. Decode turns this back into (3-1)*8-7 = 9.
            buffer.EncodeLength ((((int)(_bitCnt) + 7) / 8) + 1);
            buffer.EncodeBits ((byte)(((8 - ((_bitCnt) % 8))) % 8), 8);
            if (extElem1 != null)
                extElem1.EncodeExtBits(buffer);
            buffer.ByteAlign();
            Asn1OerEncodeBuffer _localBuff = buffer;
            buffer = (Asn1OerEncodeBuffer)buffer.NewBuffer();
            buffer = _localBuff;
            if (extElem1 != null)
                extElem1.Encode(buffer);
        }
    }

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Prints la1Id, la2Id and contents one level deeper than the braces, skipping any that are
        // null.
        Indent(_out, _level); _out.WriteLine(_varName + " {");
        if (la1Id != null)
            la1Id.Print(_out, "la1Id", _level+1);
        if (la2Id != null)
            la2Id.Print(_out, "la2Id", _level+1);
        if (contents != null)
            contents.Print(_out, "contents", _level+1);
        if (extElem1 != null) {
            string _name = extElem1.AsnTypeName;
            if (_name != null && !_name.Equals(""))
                _name = " (" + _name + ")";
            else
                _name = "";
            extElem1.Print(_out, "extElem1" + _name, _level+1);
        }
        Indent(_out, _level); _out.WriteLine("}");
    }

}

/// <summary>
/// Counted list of GroupCrlEntry values. Encode writes the count and then each entry, and Decode
/// reads the count and then that many entries.
/// </summary>
public class SequenceOfGroupCrlEntry : Asn1SeqOf
{
    public GroupCrlEntry[] elements;
    public string AsnTypeName { get { return "SequenceOfGroupCrlEntry"; } }

    static SequenceOfGroupCrlEntry()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    public SequenceOfGroupCrlEntry ()
    {
        // With this constructor elements is null. getLength and Encode then throw, while Print
        // writes nothing.
        elements = null;
    }

    public SequenceOfGroupCrlEntry (int numRecords)
    {
        // Creates numRecords empty slots. Every slot must be filled before Encode, since each
        // element's Encode is called in turn.
        elements = new GroupCrlEntry[numRecords];
    }

   public SequenceOfGroupCrlEntry(GroupCrlEntry[] elements_)
    {
        elements = elements_;
    }

    /// <summary>
    /// Reads the array length directly, so it throws a NullReferenceException when elements is
    /// null.
    /// </summary>
    public int getLength()
    {
        return elements.Length;
    }

    // override GetElementValues

    public override Asn1Type[] GetElementValues ()
    {
        // Array covariance returns the same array object rather than a copy. Storing an Asn1Type
        // of another kind into it throws an ArrayTypeMismatchException.
        Asn1Type[] _value = elements;
        return _value;
    }

    // override Decode method

    public override void Decode (Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        System.Collections.Generic.List<GroupCrlEntry> _elements_vec = new System.Collections.Generic.List<GroupCrlEntry>();

        // The element count comes first in the encoding. A count of zero leaves an empty array
        // rather than null.
        int _numElem =  buffer.DecodeQuantity();
        for (int i = 0; i < _numElem; i++) {
            var _newElement = new GroupCrlEntry();
            _newElement.Decode((Asn1OerDecodeBuffer)buffer);
            _elements_vec.Add(_newElement);
        }  // end for numElem

        // elements is replaced only after every entry has decoded. If an entry throws, the
        // previous array is left untouched.
        elements = new GroupCrlEntry[_elements_vec.Count];
        _elements_vec.CopyTo(elements);
    }  // end decode method


    // Override Encode method

    public override void Encode (Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        int i;
        // put number of elements into the bit-stream
        buffer.EncodeQuantity(elements.Length);

        // Encode each element in the collection
        for (i = 0; i < elements.Length; i++) {
            // Entries are written in array order right after the count, and that count must equal
            // the number of entries written.
            elements[i].Encode((Asn1OerEncodeBuffer)buffer);
           }
    } // end encode method

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Each entry prints at the caller's level under a name such as "list [0]", with no
        // wrapping braces of its own.
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _isElem = _varName + " [" + i.ToString() + "]";
                elements[i].Print (_out, _isElem, _level);
            } // end for
        } // end if
    }   // end Print method

} // end SequenceOfGroupCrlEntry class

/// <summary>
/// Counted list of HashBasedRevocationInfo values, laid out as a count followed by each value's
/// encoding.
/// </summary>
public class SequenceOfHashBasedRevocationInfo : Asn1SeqOf
{
    public HashBasedRevocationInfo[] elements;
    public string AsnTypeName { get { return "SequenceOfHashBasedRevocationInfo"; } }

    static SequenceOfHashBasedRevocationInfo()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    public SequenceOfHashBasedRevocationInfo ()
    {
        elements = null;
    }

    /// <summary>
    /// Slots start out null and must each be assigned before encoding.
    /// </summary>
    public SequenceOfHashBasedRevocationInfo (int numRecords)
    {
        elements = new HashBasedRevocationInfo[numRecords];
    }

   public SequenceOfHashBasedRevocationInfo(HashBasedRevocationInfo[] elements_)
    {
        elements = elements_;
    }

    public int getLength()
    {
        return elements.Length;
    }

    // override GetElementValues

    public override Asn1Type[] GetElementValues ()
    {
        Asn1Type[] _value = elements;
        return _value;
    }

    // override Decode method

    public override void Decode (Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        System.Collections.Generic.List<HashBasedRevocationInfo> _elements_vec = new System.Collections.Generic.List<HashBasedRevocationInfo>();

        // Reads how many entries follow, then decodes exactly that many from the same buffer.
        int _numElem =  buffer.DecodeQuantity();
        for (int i = 0; i < _numElem; i++) {
            var _newElement = new HashBasedRevocationInfo();
            _newElement.Decode((Asn1OerDecodeBuffer)buffer);
            _elements_vec.Add(_newElement);
        }  // end for numElem

        // The list is copied into a new array of exactly the decoded size, replacing any earlier
        // contents.
        elements = new HashBasedRevocationInfo[_elements_vec.Count];
        _elements_vec.CopyTo(elements);
    }  // end decode method


    // Override Encode method

    public override void Encode (Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        int i;
        // put number of elements into the bit-stream
        buffer.EncodeQuantity(elements.Length);

        // Encode each element in the collection
        for (i = 0; i < elements.Length; i++) {
            // elements must be non-null and fully filled, because both the count and each entry
            // are read from it.
            elements[i].Encode((Asn1OerEncodeBuffer)buffer);
           }
    } // end encode method

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _isElem = _varName + " [" + i.ToString() + "]";
                elements[i].Print (_out, _isElem, _level);
            } // end for
        } // end if
    }   // end Print method

} // end SequenceOfHashBasedRevocationInfo class

/// <summary>
/// Counted list of IMaxGroup values, used as the contents field of LAGroup.
/// </summary>
public class SequenceOfIMaxGroup : Asn1SeqOf
{
    public IMaxGroup[] elements;
    public string AsnTypeName { get { return "SequenceOfIMaxGroup"; } }

    static SequenceOfIMaxGroup()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    public SequenceOfIMaxGroup ()
    {
        elements = null;
    }

    /// <summary>
    /// A sized list with null slots. Encode fails on the first slot left null.
    /// </summary>
    public SequenceOfIMaxGroup (int numRecords)
    {
        elements = new IMaxGroup[numRecords];
    }

   public SequenceOfIMaxGroup(IMaxGroup[] elements_)
    {
        elements = elements_;
    }

    public int getLength()
    {
        return elements.Length;
    }

    // override GetElementValues

    public override Asn1Type[] GetElementValues ()
    {
        Asn1Type[] _value = elements;
        return _value;
    }

    // override Decode method

    public override void Decode (Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        System.Collections.Generic.List<IMaxGroup> _elements_vec = new System.Collections.Generic.List<IMaxGroup>();

        // The count read here bounds the loop. Each IMaxGroup then consumes its own bytes from the
        // buffer.
        int _numElem =  buffer.DecodeQuantity();
        for (int i = 0; i < _numElem; i++) {
            var _newElement = new IMaxGroup();
            _newElement.Decode((Asn1OerDecodeBuffer)buffer);
            _elements_vec.Add(_newElement);
        }  // end for numElem

        // Assigned only once all entries have decoded, so a failed decode keeps the old array.
        elements = new IMaxGroup[_elements_vec.Count];
        _elements_vec.CopyTo(elements);
    }  // end decode method


    // Override Encode method

    public override void Encode (Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        int i;
        // put number of elements into the bit-stream
        buffer.EncodeQuantity(elements.Length);

        // Encode each element in the collection
        for (i = 0; i < elements.Length; i++) {
            // Writes each IMaxGroup after the count, in array order.
            elements[i].Encode((Asn1OerEncodeBuffer)buffer);
           }
    } // end encode method

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _isElem = _varName + " [" + i.ToString() + "]";
                elements[i].Print (_out, _isElem, _level);
            } // end for
        } // end if
    }   // end Print method

} // end SequenceOfIMaxGroup class

/// <summary>
/// Counted list of IndividualRevocation values, with the same count-then-entries layout as the
/// other lists.
/// </summary>
public class SequenceOfIndividualRevocation : Asn1SeqOf
{
    public IndividualRevocation[] elements;
    public string AsnTypeName { get { return "SequenceOfIndividualRevocation"; } }

    static SequenceOfIndividualRevocation()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    public SequenceOfIndividualRevocation ()
    {
        elements = null;
    }

    public SequenceOfIndividualRevocation (int numRecords)
    {
        elements = new IndividualRevocation[numRecords];
    }

   public SequenceOfIndividualRevocation(IndividualRevocation[] elements_)
    {
        elements = elements_;
    }

    public int getLength()
    {
        return elements.Length;
    }

    // override GetElementValues

    public override Asn1Type[] GetElementValues ()
    {
        Asn1Type[] _value = elements;
        return _value;
    }

    // override Decode method

    public override void Decode (Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        System.Collections.Generic.List<IndividualRevocation> _elements_vec = new System.Collections.Generic.List<IndividualRevocation>();

        // Zero entries give an empty array, which is distinct from the null set by the
        // parameterless constructor.
        int _numElem =  buffer.DecodeQuantity();
        for (int i = 0; i < _numElem; i++) {
            var _newElement = new IndividualRevocation();
            _newElement.Decode((Asn1OerDecodeBuffer)buffer);
            _elements_vec.Add(_newElement);
        }  // end for numElem

        elements = new IndividualRevocation[_elements_vec.Count];
        _elements_vec.CopyTo(elements);
    }  // end decode method


    // Override Encode method

    public override void Encode (Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        int i;
        // put number of elements into the bit-stream
        buffer.EncodeQuantity(elements.Length);

        // Encode each element in the collection
        for (i = 0; i < elements.Length; i++) {
            // The count written before this loop is elements.Length, so null slots cannot be
            // skipped.
            elements[i].Encode((Asn1OerEncodeBuffer)buffer);
           }
    } // end encode method

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _isElem = _varName + " [" + i.ToString() + "]";
                elements[i].Print (_out, _isElem, _level);
            } // end for
        } // end if
    }   // end Print method

} // end SequenceOfIndividualRevocation class

/// <summary>
/// Counted list of JMaxGroup values. Each entry carries its own extension bit and bitmap.
/// </summary>
public class SequenceOfJMaxGroup : Asn1SeqOf
{
    public JMaxGroup[] elements;
    public string AsnTypeName { get { return "SequenceOfJMaxGroup"; } }

    static SequenceOfJMaxGroup()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    public SequenceOfJMaxGroup ()
    {
        elements = null;
    }

    public SequenceOfJMaxGroup (int numRecords)
    {
        elements = new JMaxGroup[numRecords];
    }

   public SequenceOfJMaxGroup(JMaxGroup[] elements_)
    {
        elements = elements_;
    }

    public int getLength()
    {
        return elements.Length;
    }

    // override GetElementValues

    public override Asn1Type[] GetElementValues ()
    {
        Asn1Type[] _value = elements;
        return _value;
    }

    // override Decode method

    public override void Decode (Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        System.Collections.Generic.List<JMaxGroup> _elements_vec = new System.Collections.Generic.List<JMaxGroup>();

        int _numElem =  buffer.DecodeQuantity();
        for (int i = 0; i < _numElem; i++) {
            // Each JMaxGroup calls Init inside its Decode, so fresh instances start with no
            // extensions.
            var _newElement = new JMaxGroup();
            _newElement.Decode((Asn1OerDecodeBuffer)buffer);
            _elements_vec.Add(_newElement);
        }  // end for numElem

        elements = new JMaxGroup[_elements_vec.Count];
        _elements_vec.CopyTo(elements);
    }  // end decode method


    // Override Encode method

    public override void Encode (Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        int i;
        // put number of elements into the bit-stream
        buffer.EncodeQuantity(elements.Length);

        // Encode each element in the collection
        for (i = 0; i < elements.Length; i++) {
            // Each JMaxGroup decides on its own whether to add an extension bitmap.
            elements[i].Encode((Asn1OerEncodeBuffer)buffer);
           }
    } // end encode method

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _isElem = _varName + " [" + i.ToString() + "]";
                elements[i].Print (_out, _isElem, _level);
            } // end for
        } // end if
    }   // end Print method

} // end SequenceOfJMaxGroup class

/// <summary>
/// Counted list of LAGroup values. Each entry nests a SequenceOfIMaxGroup, so decoding recurses
/// through three levels.
/// </summary>
public class SequenceOfLAGroup : Asn1SeqOf
{
    public LAGroup[] elements;
    public string AsnTypeName { get { return "SequenceOfLAGroup"; } }

    static SequenceOfLAGroup()
    {
        Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
    }

    public SequenceOfLAGroup ()
    {
        elements = null;
    }

    public SequenceOfLAGroup (int numRecords)
    {
        elements = new LAGroup[numRecords];
    }

   public SequenceOfLAGroup(LAGroup[] elements_)
    {
        elements = elements_;
    }

    public int getLength()
    {
        return elements.Length;
    }

    // override GetElementValues

    public override Asn1Type[] GetElementValues ()
    {
        Asn1Type[] _value = elements;
        return _value;
    }

    // override Decode method

    public override void Decode (Asn1OerDecodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        System.Collections.Generic.List<LAGroup> _elements_vec = new System.Collections.Generic.List<LAGroup>();

        // The entry count is read once. Every LAGroup then reads its own preamble, root fields and
        // optional extensions.
        int _numElem =  buffer.DecodeQuantity();
        for (int i = 0; i < _numElem; i++) {
            var _newElement = new LAGroup();
            _newElement.Decode((Asn1OerDecodeBuffer)buffer);
            _elements_vec.Add(_newElement);
        }  // end for numElem

        // The array is sized from the list so it matches the count actually decoded.
        elements = new LAGroup[_elements_vec.Count];
        _elements_vec.CopyTo(elements);
    }  // end decode method


    // Override Encode method

    public override void Encode (Asn1OerEncodeBuffer buffer)
    {
        buffer.SetCanonicalMode(true);

        int i;
        // put number of elements into the bit-stream
        buffer.EncodeQuantity(elements.Length);

        // Encode each element in the collection
        for (i = 0; i < elements.Length; i++) {
            // Entries are written in order, so decoding rebuilds them at the same indexes.
            elements[i].Encode((Asn1OerEncodeBuffer)buffer);
           }
    } // end encode method

    // Debug print method

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _isElem = _varName + " [" + i.ToString() + "]";
                // Each LAGroup prints its own braces and fields under an indexed name at the
                // caller's level.
                elements[i].Print (_out, _isElem, _level);
            } // end for
        } // end if
    }   // end Print method

} // end SequenceOfLAGroup class

} // namespace IEEE1609dot2CrlBaseTypes
