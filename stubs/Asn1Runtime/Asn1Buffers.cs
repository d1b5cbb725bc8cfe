// The project's replacement of the ASN.1 runtime: the message buffers, written from the codec
// callers and the public rules of X.691 (unaligned PER) and X.696 (canonical OER).
// Bits are read and written most significant bit first.
using System;

namespace Com.Objsys.Asn1.Runtime
{
    /// <summary>The event dispatcher the codecs report elements to; nothing listens, so both calls do nothing.</summary>
    public sealed class Asn1EventDispatcher
    {
        public void StartElement(string name, int index = -1) { }
        public void EndElement(string name, int index = -1) { }
    }

    /// <summary>The coding context; it carries only the (no-op) event dispatcher.</summary>
    public sealed class Asn1Context
    {
        internal static readonly Asn1Context Shared = new Asn1Context();
        public Asn1EventDispatcher EventDispatcher { get; } = new Asn1EventDispatcher();
    }

    public abstract class Asn1MessageBufferBase
    {
        public const short ENUMERATED_TYPE_CODE = 10;
        public const short ATC_UNIVERSAL_ENUM = 10;

        public Asn1Context Context => Asn1Context.Shared;

        /// <summary>Set by the codecs after an ENUMERATED; kept, never read.</summary>
        public short TypeCode { get; set; }
    }

    public abstract class Asn1DecodeBitBuffer : Asn1MessageBufferBase
    {
        protected readonly byte[] data;
        protected int bitPos;

        protected Asn1DecodeBitBuffer(byte[] data) { this.data = data ?? new byte[0]; }

        public int BitOffset => bitPos;

        public bool DecodeBit()
        {
            if (bitPos >= data.Length * 8) throw new Asn1EndOfBufferException(bitPos);
            bool b = (data[bitPos >> 3] & (0x80 >> (bitPos & 7))) != 0;
            bitPos++;
            return b;
        }

        public bool DecodeBit(string name) => DecodeBit();

        public int DecodeBitsToInt(int nbits) => (int)ReadBits(nbits);

        public virtual void ByteAlign() { bitPos = (bitPos + 7) & ~7; }

        internal ulong ReadBits(int nbits)
        {
            if (bitPos + nbits > data.Length * 8) throw new Asn1EndOfBufferException(bitPos);
            ulong v = 0;
            for (int i = 0; i < nbits; i++) v = (v << 1) | (DecodeBit() ? 1UL : 0UL);
            return v;
        }

        internal byte[] ReadOctets(long n)
        {
            if (n < 0 || bitPos + n * 8 > (long)data.Length * 8) throw new Asn1EndOfBufferException(bitPos);
            var r = new byte[n];
            if ((bitPos & 7) == 0) { Array.Copy(data, bitPos >> 3, r, 0, n); bitPos += (int)n * 8; }
            else for (long i = 0; i < n; i++) r[i] = (byte)ReadBits(8);
            return r;
        }
    }

    public abstract class Asn1EncodeBitBuffer : Asn1MessageBufferBase
    {
        private byte[] buf = new byte[64];
        private int bitLen;

        public int BitOffset => bitLen;

        /// <summary>The bytes written so far (the last octet padded with zero bits).</summary>
        public byte[] MsgCopy
        {
            get { var r = new byte[(bitLen + 7) / 8]; Array.Copy(buf, r, r.Length); return r; }
        }

        public void EncodeBit(bool value)
        {
            if ((bitLen >> 3) >= buf.Length) Array.Resize(ref buf, buf.Length * 2);
            if (value) buf[bitLen >> 3] |= (byte)(0x80 >> (bitLen & 7));
            bitLen++;
        }

        public void EncodeBit(bool value, string name) => EncodeBit(value);

        public void EncodeBits(byte value, int nbits) => WriteBits(value, nbits);

        public virtual void ByteAlign() { while ((bitLen & 7) != 0) EncodeBit(false); }

        internal void WriteBits(ulong value, int nbits)
        {
            for (int i = nbits - 1; i >= 0; i--) EncodeBit(((value >> i) & 1) != 0);
        }

        internal void WriteOctets(byte[] src, long offset, long n)
        {
            for (long i = 0; i < n; i++) WriteBits(src[offset + i], 8);
        }
    }

    /// <summary>Helpers shared by the PER and OER coders: minimal binary integers.</summary>
    internal static class Asn1Bits
    {
        /// <summary>Bits needed for values 0..maxValue (0 for a single value).</summary>
        internal static int BitsFor(ulong maxValue) => maxValue == 0 ? 0 : 64 - System.Numerics.BitOperations.LeadingZeroCount(maxValue);

        internal static byte[] Unsigned(ulong v, int nbytes)
        {
            var r = new byte[nbytes];
            for (int i = nbytes - 1; i >= 0; i--) { r[i] = (byte)v; v >>= 8; }
            return r;
        }

        internal static int UnsignedOctets(ulong v) { int n = 1; while (n < 8 && (v >> (8 * n)) != 0) n++; return n; }

        internal static int SignedOctets(long v) { int n = 1; while (n < 8 && (v < -(1L << (8 * n - 1)) || v >= (1L << (8 * n - 1)))) n++; return n; }

        internal static ulong ToUnsigned(byte[] b)
        {
            if (b.Length > 8) throw new Asn1Exception("integer too large: " + b.Length + " octets");
            ulong v = 0; foreach (var x in b) v = (v << 8) | x; return v;
        }

        internal static long ToSigned(byte[] b)
        {
            if (b.Length == 0) return 0;
            long v = ToUnsignedLong(b);
            int shift = 64 - 8 * b.Length;
            return shift > 0 ? (v << shift) >> shift : v;
        }

        private static long ToUnsignedLong(byte[] b) => (long)ToUnsigned(b);
    }

    /// <summary>X.691 PER decoding. PCAPView always asks for the unaligned variant, which is the one coded here.</summary>
    public class Asn1PerDecodeBuffer : Asn1DecodeBitBuffer
    {
        private long sizeLower = -1, sizeUpper = -1;

        public Asn1PerDecodeBuffer(byte[] data, bool aligned) : base(data) { }

        /// <summary>Unaligned PER pads nowhere, so aligning does nothing.</summary>
        public override void ByteAlign() { }

        /// <summary>Constrained whole number in 0..range-1, in the minimum number of bits (X.691 11.5.6).</summary>
        public long DecodeConsWholeNumber(long range) => (long)ReadBits(Asn1Bits.BitsFor((ulong)range - 1));

        public long DecodeConsWholeNumber(long range, string name) => DecodeConsWholeNumber(range);

        /// <summary>Constrained whole number over lower..upper (the range may exceed 2^32).</summary>
        internal long DecodeConsWholeNumber(long lower, long upper) =>
            (long)((ulong)lower + ReadBits(Asn1Bits.BitsFor((ulong)upper - (ulong)lower)));

        /// <summary>Normally small length n (X.691 11.9.3.4): '0' + 6 bits n-1, or '1' + a general length.</summary>
        public int DecodeSmallLength() => DecodeBit() ? (int)DecodeUnconsLength() : (int)ReadBits(6) + 1;

        /// <summary>Normally small non-negative whole number (X.691 11.6).</summary>
        public int DecodeSmallNonNegWholeNumber()
        {
            if (!DecodeBit()) return (int)ReadBits(6);
            return (int)Asn1Bits.ToUnsigned(ReadOctets(DecodeUnconsLength()));
        }

        /// <summary>Size constraint for the next DecodeLength only.</summary>
        public void SetSizeConstraint(long lower, long upper) { sizeLower = lower; sizeUpper = upper; }

        /// <summary>Length determinant under the size constraint set just before (X.691 11.9.4.1).</summary>
        public long DecodeLength()
        {
            long lo = sizeLower, hi = sizeUpper;
            sizeLower = sizeUpper = -1;
            if (hi >= 0 && hi < 65536)
                return lo == hi ? lo : DecodeConsWholeNumber(lo, hi);
            return DecodeUnconsLength();
        }

        /// <summary>General length determinant (X.691 11.9.3.6-8); a fragment header gives m*16K.</summary>
        public long DecodeUnconsLength()
        {
            if (!DecodeBit()) return (long)ReadBits(7);
            if (!DecodeBit()) return (long)ReadBits(14);
            long m = (long)ReadBits(6);
            if (m < 1 || m > 4) throw new Asn1Exception("invalid fragment count: " + m);
            return m * 16384;
        }

        /// <summary>Octets behind a general (possibly fragmented) length, as for an open type.</summary>
        internal byte[] DecodeUnconsOctets() => ReadFragmented(n => ReadOctets(n), DecodeUnconsLength());

        /// <summary>Reads items of a fragmented length: after each m*16K block another length follows.</summary>
        internal byte[] ReadFragmented(Func<long, byte[]> read, long first)
        {
            var all = new System.Collections.Generic.List<byte>();
            long n = first;
            while (true)
            {
                all.AddRange(read(n));
                if (n < 16384) break;
                n = DecodeUnconsLength();
            }
            return all.ToArray();
        }
    }

    /// <summary>X.691 unaligned PER encoding, the mirror of Asn1PerDecodeBuffer.</summary>
    public class Asn1PerEncodeBuffer : Asn1EncodeBitBuffer
    {
        private long sizeLower = -1, sizeUpper = -1;

        public Asn1PerEncodeBuffer(bool aligned) { }

        public override void ByteAlign() { }

        public void EncodeConsWholeNumber(long value, long range)
        {
            if (value < 0 || (ulong)value >= (ulong)range) throw new Asn1ConsVioException("value", value);
            WriteBits((ulong)value, Asn1Bits.BitsFor((ulong)range - 1));
        }

        public void EncodeConsWholeNumber(long value, long range, string name) => EncodeConsWholeNumber(value, range);

        internal void EncodeConsWholeNumber(long value, long lower, long upper)
        {
            if (value < lower || value > upper) throw new Asn1ConsVioException("value", value);
            WriteBits((ulong)value - (ulong)lower, Asn1Bits.BitsFor((ulong)upper - (ulong)lower));
        }

        public void EncodeSmallLength(int n)
        {
            if (n >= 1 && n <= 64) { EncodeBit(false); WriteBits((ulong)(n - 1), 6); }
            else { EncodeBit(true); EncodeUnconsLength(n); }
        }

        public void EncodeSmallNonNegWholeNumber(int n)
        {
            if (n < 0) throw new Asn1ConsVioException("value", n);
            if (n <= 63) { EncodeBit(false); WriteBits((ulong)n, 6); return; }
            EncodeBit(true);
            int len = Asn1Bits.UnsignedOctets((ulong)n);
            EncodeUnconsLength(len);
            WriteOctets(Asn1Bits.Unsigned((ulong)n, len), 0, len);
        }

        public void SetSizeConstraint(long lower, long upper) { sizeLower = lower; sizeUpper = upper; }

        public void EncodeLength(long n)
        {
            long lo = sizeLower, hi = sizeUpper;
            sizeLower = sizeUpper = -1;
            if (hi >= 0 && hi < 65536)
            {
                if (n < lo || n > hi) throw new Asn1ConsVioException("length", n);
                if (lo != hi) EncodeConsWholeNumber(n, lo, hi);
                return;
            }
            EncodeUnconsLength(n);
        }

        /// <summary>Writes the length (or fragment header) for the remaining items and returns how many it covers.</summary>
        public long EncodeUnconsLength(long remaining)
        {
            if (remaining < 128) { WriteBits((ulong)remaining, 8); return remaining; }
            if (remaining < 16384) { WriteBits(0x8000UL | (ulong)remaining, 16); return remaining; }
            long m = Math.Min(4, remaining / 16384);
            WriteBits(0xC0UL | (ulong)m, 8);
            return m * 16384;
        }

        /// <summary>Octets behind a general length, fragmented above 16K (an open type).</summary>
        internal void EncodeUnconsOctets(byte[] value, long count)
        {
            long off = 0;
            while (true)
            {
                long n = EncodeUnconsLength(count - off);
                WriteOctets(value, off, n);
                off += n;
                if (n < 16384) break;
            }
        }
    }

    /// <summary>X.696 OER decoding (the codecs always select canonical OER).</summary>
    public class Asn1OerDecodeBuffer : Asn1DecodeBitBuffer
    {
        public Asn1OerDecodeBuffer(byte[] data) : base(data) { }

        public void SetCanonicalMode(bool value) { }

        /// <summary>Tag: class in the top two bits, number in the low six, or 63 and base-128 octets (X.696 8.7).</summary>
        public void DecodeTag(Asn1Tag tag)
        {
            int first = (int)ReadBits(8);
            tag.mClass = (short)(first & 0xC0);
            tag.mForm = 0;
            int number = first & 0x3F;
            if (number == 63)
            {
                number = 0;
                int b;
                do { b = (int)ReadBits(8); number = (number << 7) | (b & 0x7F); } while ((b & 0x80) != 0);
            }
            tag.mIDCode = number;
        }

        /// <summary>Length determinant: short form below 128, else 0x80|n then n octets (X.696 8.6).</summary>
        public long DecodeLength()
        {
            int first = (int)ReadBits(8);
            if ((first & 0x80) == 0) return first;
            ulong v = Asn1Bits.ToUnsigned(ReadOctets(first & 0x7F));
            if (v > int.MaxValue) throw new Asn1Exception("length too large: " + v);
            return (long)v;
        }

        /// <summary>Quantity field: a length then that many octets of unsigned count (X.696 8.6 / 20.6).</summary>
        public int DecodeQuantity()
        {
            ulong v = Asn1Bits.ToUnsigned(ReadOctets(DecodeLength()));
            if (v > int.MaxValue) throw new Asn1Exception("quantity too large: " + v);
            return (int)v;
        }

        /// <summary>ENUMERATED: one octet 0..127, or 0x80|n then n octets of two's complement (X.696 11).</summary>
        public int DecodeEnumValue()
        {
            int first = (int)ReadBits(8);
            if ((first & 0x80) == 0) return first;
            return (int)Asn1Bits.ToSigned(ReadOctets(first & 0x7F));
        }

        internal byte[] DecodeLengthOctets() => ReadOctets(DecodeLength());
    }

    /// <summary>X.696 canonical OER encoding, the mirror of Asn1OerDecodeBuffer.</summary>
    public class Asn1OerEncodeBuffer : Asn1EncodeBitBuffer
    {
        private bool canonical;

        public Asn1OerEncodeBuffer() { }

        public void SetCanonicalMode(bool value) { canonical = value; }
        public bool GetCanonicalMode() => canonical;

        public Asn1OerEncodeBuffer NewBuffer()
        {
            var b = new Asn1OerEncodeBuffer();
            b.canonical = canonical;
            return b;
        }

        public void EncodeTag(short tagClass, int number)
        {
            int cls = tagClass & 0xC0;
            if (number < 63) { WriteBits((ulong)(cls | number), 8); return; }
            WriteBits((ulong)(cls | 63), 8);
            int groups = 1;
            while ((number >> (7 * groups)) != 0) groups++;
            for (int g = groups - 1; g >= 0; g--)
                WriteBits((ulong)(((number >> (7 * g)) & 0x7F) | (g > 0 ? 0x80 : 0)), 8);
        }

        public void EncodeLength(long n)
        {
            if (n < 0) throw new Asn1ConsVioException("length", n);
            if (n < 128) { WriteBits((ulong)n, 8); return; }
            int len = Asn1Bits.UnsignedOctets((ulong)n);
            WriteBits(0x80UL | (ulong)len, 8);
            WriteOctets(Asn1Bits.Unsigned((ulong)n, len), 0, len);
        }

        public void EncodeQuantity(long n)
        {
            if (n < 0) throw new Asn1ConsVioException("quantity", n);
            int len = Asn1Bits.UnsignedOctets((ulong)n);
            EncodeLength(len);
            WriteOctets(Asn1Bits.Unsigned((ulong)n, len), 0, len);
        }

        internal void EncodeEnumValue(long v)
        {
            if (v >= 0 && v < 128) { WriteBits((ulong)v, 8); return; }
            int len = Asn1Bits.SignedOctets(v);
            WriteBits(0x80UL | (ulong)len, 8);
            WriteOctets(Asn1Bits.Unsigned((ulong)v, len), 0, len);
        }

        internal void EncodeLengthOctets(byte[] value, int count)
        {
            EncodeLength(count);
            WriteOctets(value, 0, count);
        }
    }
}
