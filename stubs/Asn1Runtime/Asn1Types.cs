// The project's replacement of the ASN.1 runtime: the value types the generated codec classes
// derive from, with the coders the subclasses do not override (X.691 unaligned PER, X.696
// canonical OER) and the text dump (`name = value`, `name {` ... `}`).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Com.Objsys.Asn1.Runtime
{
    public abstract class Asn1Type
    {
        public const short PRIMITIVE = 0;
        public const short ENUMERATED_TYPE = 10;

        /// <summary>Key hook of the generated code; this runtime keeps no keys.</summary>
        public static void _SetKey2(byte[] key) { }
        public static void _SetKey2(Asn1Key key) { }
        /// <summary>Licence folder hook of the generated code; unused.</summary>
        public static void _SetLicLocation(string location) { }

        public virtual string AsnTypeName => "";

        protected Asn1Context Context => Asn1Context.Shared;

        public virtual void Decode(Asn1PerDecodeBuffer buffer) => throw NotCoded("PER decoding");
        public virtual void Encode(Asn1PerEncodeBuffer buffer) => throw NotCoded("PER encoding");
        public virtual void Decode(Asn1OerDecodeBuffer buffer) => throw NotCoded("OER decoding");
        public virtual void Encode(Asn1OerEncodeBuffer buffer) => throw NotCoded("OER encoding");

        private Asn1Exception NotCoded(string what) => new Asn1Exception(what + " not available for " + GetType().Name);

        /// <summary>Scalar dump: `name = value`, the value as ToString gives it.</summary>
        public virtual void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        protected void Indent(TextWriter _out, int _level) => _out.Write(new string(' ', 2 * Math.Max(0, _level)));

        internal static string Hex(byte[] b, int n)
        {
            var sb = new StringBuilder(2 * n);
            for (int i = 0; i < n; i++) sb.Append(b[i].ToString("X2"));
            return sb.ToString();
        }
    }

    // ---------------------------------------------------------------- INTEGER, ENUMERATED, BOOLEAN, NULL

    public class Asn1Integer : Asn1Type
    {
        public long mValue;

        public Asn1Integer() { }
        public Asn1Integer(long value) { mValue = value; }

        /// <summary>Constrained whole number lower..upper (X.691 13.2.2).</summary>
        public virtual void Decode(Asn1PerDecodeBuffer buffer, long lower, long upper) => mValue = buffer.DecodeConsWholeNumber(lower, upper);
        public virtual void Encode(Asn1PerEncodeBuffer buffer, long lower, long upper) => buffer.EncodeConsWholeNumber(mValue, lower, upper);

        /// <summary>Unconstrained INTEGER: length, then minimal two's complement octets.</summary>
        public override void Decode(Asn1PerDecodeBuffer buffer) => mValue = Asn1Bits.ToSigned(buffer.ReadOctets(buffer.DecodeUnconsLength()));
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int n = Asn1Bits.SignedOctets(mValue);
            buffer.EncodeUnconsLength(n);
            buffer.WriteOctets(Asn1Bits.Unsigned((ulong)mValue, n), 0, n);
        }

        public override void Decode(Asn1OerDecodeBuffer buffer) => mValue = Asn1Bits.ToSigned(buffer.DecodeLengthOctets());
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            int n = Asn1Bits.SignedOctets(mValue);
            buffer.EncodeLengthOctets(Asn1Bits.Unsigned((ulong)mValue, n), n);
        }

        /// <summary>Fixed-size unsigned integer of nbytes octets.</summary>
        public void DecodeUnsigned(Asn1OerDecodeBuffer buffer, int nbytes) => mValue = (long)Asn1Bits.ToUnsigned(buffer.ReadOctets(nbytes));
        public void EncodeUnsigned(Asn1OerEncodeBuffer buffer, int nbytes)
        {
            if (mValue < 0 || (nbytes < 8 && mValue >> (8 * nbytes) != 0)) throw new Asn1ConsVioException("mValue", mValue);
            buffer.WriteOctets(Asn1Bits.Unsigned((ulong)mValue, nbytes), 0, nbytes);
        }

        /// <summary>Variable-size unsigned integer: length, then minimal octets.</summary>
        public void DecodeUnsigned(Asn1OerDecodeBuffer buffer) => mValue = (long)Asn1Bits.ToUnsigned(buffer.DecodeLengthOctets());
        public void EncodeUnsigned(Asn1OerEncodeBuffer buffer)
        {
            if (mValue < 0) throw new Asn1ConsVioException("mValue", mValue);
            int n = Asn1Bits.UnsignedOctets((ulong)mValue);
            buffer.EncodeLengthOctets(Asn1Bits.Unsigned((ulong)mValue, n), n);
        }

        /// <summary>Fixed-size two's complement integer of nbytes octets.</summary>
        public void DecodeSigned(Asn1OerDecodeBuffer buffer, int nbytes) => mValue = Asn1Bits.ToSigned(buffer.ReadOctets(nbytes));
        public void EncodeSigned(Asn1OerEncodeBuffer buffer, int nbytes)
        {
            if (Asn1Bits.SignedOctets(mValue) > nbytes) throw new Asn1ConsVioException("mValue", mValue);
            buffer.WriteOctets(Asn1Bits.Unsigned((ulong)mValue, nbytes), 0, nbytes);
        }

        public bool Equals(long value) => mValue == value;

        public override string ToString() => mValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>Arbitrary-size integer value (used for 64-bit unsigned values).</summary>
    public class BigInteger : IComparable<BigInteger>
    {
        public static readonly BigInteger ZERO = new BigInteger(System.Numerics.BigInteger.Zero);
        internal readonly System.Numerics.BigInteger value;

        public BigInteger(string decimalText) { value = System.Numerics.BigInteger.Parse(decimalText, System.Globalization.CultureInfo.InvariantCulture); }
        internal BigInteger(System.Numerics.BigInteger v) { value = v; }

        public int CompareTo(BigInteger other) => value.CompareTo(other.value);
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public class Asn1BigInteger : Asn1Type
    {
        public BigInteger mValue = BigInteger.ZERO;

        public Asn1BigInteger() { }
        public Asn1BigInteger(BigInteger value) { mValue = value; }
        public Asn1BigInteger(string value) : this(value, 10) { }
        public Asn1BigInteger(string value, int radix)
        {
            if (radix == 10) { mValue = new BigInteger(value); return; }
            var v = System.Numerics.BigInteger.Zero;
            foreach (char c in value) v = v * radix + Convert.ToInt32(c.ToString(), 16);
            mValue = new BigInteger(v);
        }

        public void DecodeUnsigned(Asn1OerDecodeBuffer buffer, int nbytes) =>
            mValue = new BigInteger(new System.Numerics.BigInteger(buffer.ReadOctets(nbytes), isUnsigned: true, isBigEndian: true));

        public void EncodeUnsigned(Asn1OerEncodeBuffer buffer, int nbytes)
        {
            byte[] b = mValue.value.ToByteArray(isUnsigned: true, isBigEndian: true);
            if (mValue.value.Sign < 0 || b.Length > nbytes) throw new Asn1ConsVioException("mValue", mValue.ToString());
            buffer.WriteOctets(new byte[nbytes - b.Length], 0, nbytes - b.Length);
            buffer.WriteOctets(b, 0, b.Length);
        }

        public override string ToString() => mValue.ToString();
    }

    public class Asn1Enumerated : Asn1Type
    {
        public int mValue;

        public Asn1Enumerated(int value) { mValue = value; }

        public override void Encode(Asn1OerEncodeBuffer buffer) => buffer.EncodeEnumValue(mValue);

        public override string ToString() => mValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public class Asn1Boolean : Asn1Type
    {
        public bool mValue;

        public Asn1Boolean() { }
        public Asn1Boolean(bool value) { mValue = value; }

        public override void Decode(Asn1PerDecodeBuffer buffer) => mValue = buffer.DecodeBit();
        public override void Encode(Asn1PerEncodeBuffer buffer) => buffer.EncodeBit(mValue);

        public override string ToString() => mValue ? "TRUE" : "FALSE";
    }

    public class Asn1Null : Asn1Type
    {
        public static readonly Asn1Null NULL_VALUE = new Asn1Null();

        public Asn1Null() { }

        public override void Decode(Asn1PerDecodeBuffer buffer) { }
        public override void Encode(Asn1PerEncodeBuffer buffer) { }
        public override void Decode(Asn1OerDecodeBuffer buffer) { }
        public override void Encode(Asn1OerEncodeBuffer buffer) { }

        public override string ToString() => "NULL";
    }

    /// <summary>Named by the codecs only in using-aliases.</summary>
    public class Asn1Real : Asn1Type { }
    /// <summary>Named by the codecs only in using-aliases.</summary>
    public class Asn1ObjectIdentifier : Asn1Type { }

    // ---------------------------------------------------------------- OCTET STRING, BIT STRING

    public class Asn1OctetString : Asn1Type
    {
        public byte[] mValue;

        public Asn1OctetString() { mValue = new byte[0]; }
        public Asn1OctetString(byte[] data) { mValue = data ?? new byte[0]; }
        public Asn1OctetString(byte[] data, int offset, int nbytes) { mValue = new byte[nbytes]; Array.Copy(data, offset, mValue, 0, nbytes); }
        /// <summary>From hex digits, optionally in ASN.1 hstring form 'ABCD'H.</summary>
        public Asn1OctetString(string hex)
        {
            string h = hex.Trim();
            if (h.StartsWith("'") && h.EndsWith("'H")) h = h.Substring(1, h.Length - 3);
            if (h.Length % 2 != 0) h += "0";
            mValue = Convert.FromHexString(h);
        }

        public int Length => mValue == null ? 0 : mValue.Length;

        /// <summary>SIZE(lower..upper) OCTET STRING (X.691 17): no length when fixed, else a length under the bounds.</summary>
        public virtual void Decode(Asn1PerDecodeBuffer buffer, long lower, long upper)
        {
            buffer.SetSizeConstraint(lower, upper);
            long n = buffer.DecodeLength();
            mValue = upper >= 65536 ? buffer.ReadFragmented(k => buffer.ReadOctets(k), n) : buffer.ReadOctets(n);
        }

        public virtual void Encode(Asn1PerEncodeBuffer buffer, long lower, long upper)
        {
            if (Length < lower || Length > upper) throw new Asn1ConsVioException("Length", Length);
            if (upper < 65536) { buffer.SetSizeConstraint(lower, upper); buffer.EncodeLength(Length); buffer.WriteOctets(mValue, 0, Length); }
            else buffer.EncodeUnconsOctets(mValue, Length);
        }

        public override void Decode(Asn1PerDecodeBuffer buffer) => mValue = buffer.DecodeUnconsOctets();
        public override void Encode(Asn1PerEncodeBuffer buffer) => buffer.EncodeUnconsOctets(mValue, Length);

        public override void Decode(Asn1OerDecodeBuffer buffer) => mValue = buffer.DecodeLengthOctets();
        public override void Encode(Asn1OerEncodeBuffer buffer) => buffer.EncodeLengthOctets(mValue, Length);

        /// <summary>Fixed-size OER octet string: exactly nbytes octets, no length.</summary>
        public void DecodeContent(Asn1OerDecodeBuffer buffer, int nbytes) => mValue = buffer.ReadOctets(nbytes);
        public void EncodeContent(Asn1OerEncodeBuffer buffer) => buffer.WriteOctets(mValue, 0, Length);

        /// <summary>The octets as upper-case hex digits with no separators.</summary>
        public override string ToString() => Hex(mValue ?? new byte[0], Length);
    }

    public class Asn1BitString : Asn1Type
    {
        /// <summary>Print formats; the codecs use several spellings of binary, hex and named-bit output.</summary>
        public enum StringFormat
        {
            BINARY, HEX, NAMED_BITS, BITS, bit_string_format_brief,
            BIN, Hex, HEXADECIMAL, SEPARATE_BITS, POSITIONAL_NOTATION, PRINT_BINARY_ZERO_FILL, FORMAT_NAMES_LIST
        }

        public byte[] mValue;
        public int numbits;
        protected bool trimZeroBits;
        protected Dictionary<int, string> mPositionsToNames;
        protected StringFormat mStringFormat;

        public Asn1BitString() { mValue = new byte[0]; }
        public Asn1BitString(int numbits, byte[] data) { this.numbits = numbits; mValue = data; }
        public Asn1BitString(bool[] bits) : this(bits.Length, new byte[(bits.Length + 7) / 8])
        {
            for (int i = 0; i < bits.Length; i++) this[i] = bits[i];
        }
        public Asn1BitString(BitArray bits) : this(bits.Length, new byte[(bits.Length + 7) / 8])
        {
            for (int i = 0; i < bits.Length; i++) this[i] = bits[i];
        }
        /// <summary>From ASN.1 value notation: bstring '0101'B or hstring 'AB'H.</summary>
        public Asn1BitString(string text)
        {
            string t = text.Trim();
            bool hex = t.EndsWith("'H");
            if (t.StartsWith("'")) t = t.Substring(1, t.Length - 3);
            string bin = hex ? string.Concat(Array.ConvertAll(t.ToCharArray(), c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0'))) : t;
            numbits = bin.Length;
            mValue = new byte[(numbits + 7) / 8];
            for (int i = 0; i < numbits; i++) this[i] = bin[i] == '1';
        }

        public int Length => numbits;

        public bool this[int bit]
        {
            get => bit < numbits && mValue != null && bit / 8 < mValue.Length && (mValue[bit / 8] & (0x80 >> (bit % 8))) != 0;
            set => Set(bit, value);
        }

        /// <summary>Sets a bit, growing the string when the bit lies beyond its end.</summary>
        public void Set(int bit, bool value)
        {
            if (bit >= numbits) numbits = bit + 1;
            if (mValue == null || mValue.Length < (numbits + 7) / 8) Array.Resize(ref mValue, (numbits + 7) / 8);
            if (value) mValue[bit / 8] |= (byte)(0x80 >> (bit % 8));
            else mValue[bit / 8] &= (byte)~(0x80 >> (bit % 8));
        }

        protected virtual int GetOerEffectiveMin() => 0;

        /// <summary>Bits to encode: with named bits, trailing zeros dropped then padded back to the lower bound (X.691 16.2/16.3).</summary>
        private int EffectiveBits(long lower)
        {
            int n = numbits;
            if (trimZeroBits) while (n > 0 && !this[n - 1]) n--;
            return (int)Math.Max(n, lower);
        }

        private void ReadBits(Asn1DecodeBitBuffer buffer, long n)
        {
            numbits = (int)n;
            mValue = new byte[(numbits + 7) / 8];
            for (int i = 0; i < numbits; i++) if (buffer.DecodeBit()) mValue[i / 8] |= (byte)(0x80 >> (i % 8));
        }

        private void WriteBits(Asn1EncodeBitBuffer buffer, int n)
        {
            for (int i = 0; i < n; i++) buffer.EncodeBit(this[i]);
        }

        /// <summary>SIZE(lower..upper) BIT STRING (X.691 16): no length when fixed, else a length under the bounds.</summary>
        public virtual void Decode(Asn1PerDecodeBuffer buffer, long lower, long upper)
        {
            buffer.SetSizeConstraint(lower, upper);
            long n = buffer.DecodeLength();
            if (n >= 16384 && upper >= 65536) { DecodeFragments(buffer, n); return; }
            ReadBits(buffer, n);
        }

        public virtual void Encode(Asn1PerEncodeBuffer buffer, long lower, long upper)
        {
            int n = EffectiveBits(lower);
            if (n > upper) throw new Asn1ConsVioException("Length", n);
            if (upper >= 65536) { EncodeFragments(buffer, n); return; }
            buffer.SetSizeConstraint(lower, upper);
            buffer.EncodeLength(n);
            WriteBits(buffer, n);
        }

        public override void Decode(Asn1PerDecodeBuffer buffer) => DecodeFragments(buffer, buffer.DecodeUnconsLength());
        public override void Encode(Asn1PerEncodeBuffer buffer) => EncodeFragments(buffer, EffectiveBits(0));

        private void DecodeFragments(Asn1PerDecodeBuffer buffer, long first)
        {
            var bits = new List<bool>();
            long n = first;
            while (true)
            {
                for (long i = 0; i < n; i++) bits.Add(buffer.DecodeBit());
                if (n < 16384) break;
                n = buffer.DecodeUnconsLength();
            }
            numbits = bits.Count;
            mValue = new byte[(numbits + 7) / 8];
            for (int i = 0; i < numbits; i++) if (bits[i]) mValue[i / 8] |= (byte)(0x80 >> (i % 8));
        }

        private void EncodeFragments(Asn1PerEncodeBuffer buffer, int count)
        {
            int off = 0;
            while (true)
            {
                int n = (int)buffer.EncodeUnconsLength(count - off);
                for (int i = 0; i < n; i++) buffer.EncodeBit(this[off + i]);
                off += n;
                if (n < 16384) break;
            }
        }

        /// <summary>Fixed-size OER bit string: nbytes octets whose last unusedBits bits are padding.</summary>
        public void DecodeContent(Asn1OerDecodeBuffer buffer, int nbytes, int unusedBits)
        {
            mValue = buffer.ReadOctets(nbytes);
            numbits = nbytes * 8 - unusedBits;
        }

        public void EncodeContent(Asn1OerEncodeBuffer buffer)
        {
            int n = Math.Max(numbits, GetOerEffectiveMin());
            WriteBits(buffer, n);
            buffer.ByteAlign();
        }

        /// <summary>Hex digits of the octets that hold the bits (upper case, no separators).</summary>
        public string ToHexString() => Hex(mValue ?? new byte[0], Math.Min((numbits + 7) / 8, mValue?.Length ?? 0));

        /// <summary>Compares with an ASN.1 bstring such as '10000000'B; with named bits, trailing zeros don't count.</summary>
        public bool Equals(string bstring)
        {
            var other = new Asn1BitString(bstring) { trimZeroBits = trimZeroBits };
            int a = EffectiveBits(0), b = other.EffectiveBits(0);
            if (a != b) return false;
            for (int i = 0; i < a; i++) if (this[i] != other[i]) return false;
            return true;
        }

        public override string ToString()
        {
            switch (mStringFormat)
            {
                case StringFormat.HEX: case StringFormat.Hex: case StringFormat.HEXADECIMAL:
                    return "'" + ToHexString() + "'H";
                case StringFormat.NAMED_BITS: case StringFormat.FORMAT_NAMES_LIST: case StringFormat.bit_string_format_brief:
                    if (mPositionsToNames != null)
                    {
                        var names = new List<string>();
                        for (int i = 0; i < numbits; i++)
                            if (this[i]) names.Add(mPositionsToNames.TryGetValue(i, out var nm) ? nm : i.ToString());
                        return "{ " + string.Join(", ", names) + " }";
                    }
                    break;
            }
            var sb = new StringBuilder("'");
            for (int i = 0; i < numbits; i++) sb.Append(this[i] ? '1' : '0');
            return sb.Append("'B").ToString();
        }
    }

    // ---------------------------------------------------------------- character strings

    public abstract class Asn1CharacterString : Asn1Type
    {
        public string mValue;

        protected Asn1CharacterString() { }
        protected Asn1CharacterString(string value) { mValue = value; }

        public int Length => mValue == null ? 0 : mValue.Length;

        public override string ToString() => mValue;
    }

    public class Asn1UTF8String : Asn1CharacterString
    {
        public Asn1UTF8String() { }
        public Asn1UTF8String(string value) : base(value) { }

        /// <summary>A size constraint on UTF8String is not PER-visible (X.691): always length + octets.
        /// Both PER overloads share these non-virtual bodies, as a generated subclass overrides the
        /// unbounded one to call the bounded one.</summary>
        public virtual void Decode(Asn1PerDecodeBuffer buffer, long lower, long upper) => DecodePer(buffer);
        public virtual void Encode(Asn1PerEncodeBuffer buffer, long lower, long upper) => EncodePer(buffer);

        public override void Decode(Asn1PerDecodeBuffer buffer) => DecodePer(buffer);
        public override void Encode(Asn1PerEncodeBuffer buffer) => EncodePer(buffer);

        private void DecodePer(Asn1PerDecodeBuffer buffer) => mValue = Encoding.UTF8.GetString(buffer.DecodeUnconsOctets());
        private void EncodePer(Asn1PerEncodeBuffer buffer)
        {
            byte[] b = Encoding.UTF8.GetBytes(mValue ?? "");
            buffer.EncodeUnconsOctets(b, b.Length);
        }

        public override void Decode(Asn1OerDecodeBuffer buffer) => mValue = Encoding.UTF8.GetString(buffer.DecodeLengthOctets());
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            byte[] b = Encoding.UTF8.GetBytes(mValue ?? "");
            buffer.EncodeLengthOctets(b, b.Length);
        }
    }

    public class Asn1IA5String : Asn1CharacterString
    {
        public Asn1IA5String() { }
        public Asn1IA5String(string value) : base(value) { }

        /// <summary>Characters per X.691 30.5.4: 7 bits each, or the index in a permitted alphabet that needs remapping.</summary>
        private static int CharBits(string alphabet, out bool remap)
        {
            remap = false;
            if (alphabet == null) return 7;
            int b = Asn1Bits.BitsFor((ulong)alphabet.Length - 1);
            int max = 0; foreach (char c in alphabet) max = Math.Max(max, c);
            remap = max >= (1 << b);
            return b;
        }

        public virtual void Decode(Asn1PerDecodeBuffer buffer, string alphabet, long lower, long upper)
        {
            int b = CharBits(alphabet, out bool remap);
            buffer.SetSizeConstraint(lower, upper);
            long n = buffer.DecodeLength();
            var sb = new StringBuilder();
            for (long i = 0; i < n; i++)
            {
                int v = (int)buffer.ReadBits(b);
                sb.Append(remap ? alphabet[v] : (char)v);
            }
            mValue = sb.ToString();
        }

        public virtual void Encode(Asn1PerEncodeBuffer buffer, string alphabet, long lower, long upper)
        {
            int b = CharBits(alphabet, out bool remap);
            string s = mValue ?? "";
            if (s.Length < lower || s.Length > upper) throw new Asn1ConsVioException("Length", s.Length);
            buffer.SetSizeConstraint(lower, upper);
            buffer.EncodeLength(s.Length);
            foreach (char c in s) buffer.WriteBits((ulong)(remap ? alphabet.IndexOf(c) : c), b);
        }
    }

    // ---------------------------------------------------------------- constructed types

    public abstract class Asn1Seq : Asn1Type
    {
        protected Asn1Seq() { }
        public abstract int GetElementCount();
        public abstract object GetElementValue(int index);
        public abstract string GetElementName(int index);
    }

    public abstract class Asn1SeqOf : Asn1Type
    {
        protected Asn1SeqOf() { }
        public abstract Asn1Type[] GetElementValues();
    }

    public abstract class Asn1Choice : Asn1Type
    {
        /// <summary>1-based index of the chosen alternative.</summary>
        protected int choiceID;
        protected Asn1Type element;

        protected Asn1Choice() { }

        public abstract string ElemName { get; }
        public int ChoiceID => choiceID;
        public Asn1Type GetElement() => element;

        public void SetElement(int choiceId, Asn1Type element)
        {
            choiceID = choiceId;
            this.element = element;
        }
    }

    // ---------------------------------------------------------------- open types and extensions

    /// <summary>An open type: the inner encoding kept raw in mValue (X.691 11.2 / X.696 30).</summary>
    public class Asn1OpenType : Asn1OctetString
    {
        public Asn1OpenType() { }
        public Asn1OpenType(byte[] data) : base(data) { }
    }

    /// <summary>An unknown CHOICE alternative in OER: its tag plus the length-prefixed contents.</summary>
    public class Asn1ChoiceExt : Asn1OpenType
    {
        public Asn1Tag tag;

        public Asn1ChoiceExt() { }

        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.EncodeTag(tag.mClass, tag.mIDCode);
            base.Encode(buffer);
        }
    }

    /// <summary>The extension additions of a SEQUENCE, one open type per slot (null = absent).</summary>
    public class Asn1OpenExt : Asn1Type
    {
        public List<Asn1OpenType> mValue = new List<Asn1OpenType>();

        private void Put(Asn1OpenType v, int index)
        {
            while (mValue.Count <= index) mValue.Add(null);
            mValue[index] = v;
        }

        public void SetOpenType(Asn1OpenType v, int index) => Put(v, index);

        public bool HasPresentExtensions() => mValue.Exists(o => o != null);

        public void DecodeOpenType(Asn1PerDecodeBuffer buffer, bool extensionBit, int index)
        {
            Asn1OpenType o = null;
            if (extensionBit) { o = new Asn1OpenType(); o.Decode(buffer); }
            Put(o, index);
        }

        public void DecodeOpenType(Asn1OerDecodeBuffer buffer, bool extensionBit, int index)
        {
            Asn1OpenType o = null;
            if (extensionBit) { o = new Asn1OpenType(); o.Decode(buffer); }
            Put(o, index);
        }

        public void EncodeExtBits(Asn1PerEncodeBuffer buffer) { foreach (var o in mValue) buffer.EncodeBit(o != null); }
        public void EncodeExtBits(Asn1OerEncodeBuffer buffer) { foreach (var o in mValue) buffer.EncodeBit(o != null); }

        public override void Encode(Asn1PerEncodeBuffer buffer) { foreach (var o in mValue) o?.Encode(buffer); }
        public override void Encode(Asn1OerEncodeBuffer buffer) { foreach (var o in mValue) o?.Encode(buffer); }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            for (int i = 0; i < mValue.Count; i++)
                if (mValue[i] != null) mValue[i].Print(_out, "[" + i + "]", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    // ---------------------------------------------------------------- small helpers of the generated code

    /// <summary>An OER tag: class (0x80 = context-specific) and number.</summary>
    public class Asn1Tag
    {
        public const short CLASS_CONTEXT = 0x80;
        public const short CONTEXT_SPECIFIC = 0x80;
        public const short PRIMITIVE = 0;
        public const short PC_PRIMITIVE = 0;
        public const short ENUM = 10;

        public short mClass;
        public short mForm;
        public int mIDCode;

        public Asn1Tag() { }

        /// <summary>
        /// The form argument is ignored here, so two tags with the same class and number match
        /// whatever their forms; the library's Asn1Tag.Equals compares the form as well.
        /// </summary>
        public bool Equals(short tagClass, short form, int number) => mClass == tagClass && mIDCode == number;

        public override string ToString() => "[" + (mClass == CLASS_CONTEXT ? "" : "class " + mClass + " ") + mIDCode + "]";
    }

    /// <summary>Key holder of the generated code; carries nothing.</summary>
    public class Asn1Key
    {
        public static explicit operator Asn1Key(byte[] key) => new Asn1Key();
    }

    /// <summary>Parameter type of a generated helper; only null is passed.</summary>
    public class Asn1Identifier { }

    /// <summary>Base of the generated nested PER Decoder classes.</summary>
    public class Asn1PerDecoder { public Asn1PerDecoder() { } }

    /// <summary>Base of the generated nested OER Decoder classes.</summary>
    public class Asn1OerDecoder { public Asn1OerDecoder() { } }
}
