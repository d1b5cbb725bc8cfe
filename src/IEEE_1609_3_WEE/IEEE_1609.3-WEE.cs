/*
 * Defines single-value ASN.1 types used in service advertisements: a bounded UTF-8 identifier and
 * three integers limited to 0..255. Each type fixes its constraint once and passes it to the
 * inherited runtime encode and decode routines. For integers, OER uses one unsigned octet guarded
 * by a range check, and PER uses the 0..255 bounds. Each type's static constructor registers the
 * module key before the type is first used.
 */
using Com.Objsys.Asn1.Runtime;


namespace IEEE_1609_3_WEE
{
    /** IEEE 1609.3 
     * ASN.1 TYPE:UTF8String (SIZE(1..32))
     */
    public class AdvertiserIdentifier : Asn1UTF8String {

        public string AsnTypeName {
            get { return "AdvertiserIdentifier";}
        }
        /// <summary>
        /// Runs once per type before first use; the three integer types below repeat the same
        /// registration.
        /// </summary>
        static AdvertiserIdentifier() {
            _SetKey2 (_IEEE_1609_3_WEEValues._rtkey);
        }

        /** Constructor */
        public AdvertiserIdentifier() : base () {}
        /** Constructor */
        public AdvertiserIdentifier(string value_) : base (value_) {}

        /**
         * PER decoding function.
         * @param buffer Asn1PerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // The size constraint 1..32 is passed on every PER decode, so the runtime enforces
            // those limits against the decoded string.
            this.Decode (buffer, 1L, 32L);
            
        }
        /**
         * PER encoding function.
         * @param buffer Asn1PerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            
            // The same 1..32 bounds as Decode, keeping the encoded length field consistent between
            // the two directions.
            this.Encode (buffer, 1L, 32L);
        }
    };

    /** IEEE 1609.3 
     * ASN.1 TYPE:INTEGER (0..255)
     */
    public class ChannelAccess80211 : Asn1Integer {
        /// <summary>
        /// These named values cover only 0..2. The type still accepts any value from 0 to 255, so
        /// other numbers pass through unchanged.
        /// </summary>
        public const int continuous = 0;
        public const int alternatingSCH = 1;
        public const int alternatingCCH = 2;
        

        public string AsnTypeName {
            get { return "ChannelAccess80211";}
        }
        static ChannelAccess80211() {
            _SetKey2 (_IEEE_1609_3_WEEValues._rtkey);
        }

        /** Constructor */
        public ChannelAccess80211() : base () {}
        /** Constructor */
        public ChannelAccess80211(long value_) : base (value_) {}

        /**
         * OER decoding function.
         * @param buffer Asn1OerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            // The value is read as exactly one unsigned octet, which is the same width that Encode
            // writes.
            this.DecodeUnsigned (buffer, 1);
            if ((long) this.mValue < 0 || (long) this.mValue > 255) {
                throw new Asn1ConsVioException ("mValue", this.mValue);
            }
            
        }
        /**
         * OER encoding function.
         * @param buffer Asn1OerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            
            // The range is checked before anything is written. For example, a value of 300 throws
            // Asn1ConsVioException and leaves the buffer unchanged.
            if ((long) this.mValue < 0 || (long) this.mValue > 255) {
                throw new Asn1ConsVioException ("mValue", this.mValue);
            }
            this.EncodeUnsigned (buffer, 1);
        }
        /**
         * PER decoding function.
         * @param buffer Asn1PerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // The 0..255 range covers 256 values, so PER encodes the value in 8 bits. For example,
            // 178 is sent as 10110010.
            this.Decode (buffer, 0L, 255L);
            
        }
        /**
         * PER encoding function.
         * @param buffer Asn1PerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            
            this.Encode (buffer, 0L, 255L);
        }
    };

    /** IEEE 1609.3 
     * ASN.1 TYPE:INTEGER (0..255)
     */
    public class ChannelNumber80211 : Asn1Integer {

        public string AsnTypeName {
            get { return "ChannelNumber80211";}
        }
        static ChannelNumber80211() {
            _SetKey2 (_IEEE_1609_3_WEEValues._rtkey);
        }

        /** Constructor */
        public ChannelNumber80211() : base () {}
        /** Constructor */
        public ChannelNumber80211(long value_) : base (value_) {}

        /**
         * OER decoding function.
         * @param buffer Asn1OerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            // Same one-octet OER layout as ChannelAccess80211; the channel number and its range
            // check follow identical rules.
            this.DecodeUnsigned (buffer, 1);
            if ((long) this.mValue < 0 || (long) this.mValue > 255) {
                throw new Asn1ConsVioException ("mValue", this.mValue);
            }
            
        }
        /**
         * OER encoding function.
         * @param buffer Asn1OerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            
            // Rejects negative values and values above 255 before writing, so nothing partial is
            // ever emitted for this type.
            if ((long) this.mValue < 0 || (long) this.mValue > 255) {
                throw new Asn1ConsVioException ("mValue", this.mValue);
            }
            this.EncodeUnsigned (buffer, 1);
        }
        /**
         * PER decoding function.
         * @param buffer Asn1PerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // PER uses the same 0..255 bounds as the OER check, so either encoding accepts exactly
            // the same set of values.
            this.Decode (buffer, 0L, 255L);
            
        }
        /**
         * PER encoding function.
         * @param buffer Asn1PerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            
            this.Encode (buffer, 0L, 255L);
        }
    };

    /** IEEE 1609.3 
     * ASN.1 TYPE:INTEGER (0..255)
     */
    public class DataRate80211 : Asn1Integer {

        public string AsnTypeName {
            get { return "DataRate80211";}
        }
        static DataRate80211() {
            _SetKey2 (_IEEE_1609_3_WEEValues._rtkey);
        }

        /** Constructor */
        public DataRate80211() : base () {}
        /** Constructor */
        public DataRate80211(long value_) : base (value_) {}

        /**
         * OER decoding function.
         * @param buffer Asn1OerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            // One unsigned octet, read the same way as the other integer types in this module.
            this.DecodeUnsigned (buffer, 1);
            if ((long) this.mValue < 0 || (long) this.mValue > 255) {
                throw new Asn1ConsVioException ("mValue", this.mValue);
            }
            
        }
        /**
         * OER encoding function.
         * @param buffer Asn1OerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            
            // Any rate outside 0..255 throws here rather than being truncated to fit into the
            // single octet.
            if ((long) this.mValue < 0 || (long) this.mValue > 255) {
                throw new Asn1ConsVioException ("mValue", this.mValue);
            }
            this.EncodeUnsigned (buffer, 1);
        }
        /**
         * PER decoding function.
         * @param buffer Asn1PerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // Fixed 0..255 bounds; the encoder and decoder must agree on these for PER bit
            // positions to line up.
            this.Decode (buffer, 0L, 255L);
            
        }
        /**
         * PER encoding function.
         * @param buffer Asn1PerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            
            this.Encode (buffer, 0L, 255L);
        }
    };
}
