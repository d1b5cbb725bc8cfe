/*
 * Models two service-advertisement sequences and the module-wide values they share, and converts
 * them between objects and the OER and PER binary encodings. Each sequence keeps its fields in a
 * fixed order, and every codec path reads and writes them in that order: Init clears the fields,
 * Decode fills them one after another, and Encode writes them back. The PER paths wrap each field
 * in StartElement/EndElement events on the buffer context's dispatcher. The range checks in
 * WsaChInfoDataRate run on both the encode and the decode side, so a value that passes encoding
 * also decodes. Print writes a brace-delimited, indented text dump of whatever fields are set.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;


namespace IEEE_1609_3_WSA
{
    /// <summary>
    /// Sequence of messageID followed by rsvAdvPrtVersion. Both codecs read and write the two
    /// fields in exactly this order, and both fields are required.
    /// </summary>
    public class SrvAdvPrtVersion : Asn1Seq {

            public SrvAdvMessageType messageID;
            public RsvAdvPrtVersion rsvAdvPrtVersion;

        public string AsnTypeName {
            get { return "SrvAdvPrtVersion";}
        }
        /// <summary>
        /// Runs once before the first use of the type and passes the module's _rtkey to _SetKey2,
        /// so every instance shares the same registration.
        /// </summary>
        static SrvAdvPrtVersion() {
            _SetKey2 (_IEEE_1609_3_WSAValues._rtkey);
        }

        /** Constructor */
        public SrvAdvPrtVersion() {
            // Leaves both fields null, so a PER Encode on a default-constructed instance throws
            // Asn1MissingRequiredException until both fields are assigned.
            Init ();
        }
        


        /** Constructor */
        public SrvAdvPrtVersion (SrvAdvMessageType messageID_, RsvAdvPrtVersion rsvAdvPrtVersion_) {
            messageID = messageID_;
            rsvAdvPrtVersion = rsvAdvPrtVersion_;
        }

                /// <summary>
                /// Convenience overload that wraps the raw numbers in their field types. For
                /// example, (0, 3) stores new SrvAdvMessageType(0) and new RsvAdvPrtVersion(3).
                /// </summary>
                public SrvAdvPrtVersion (long messageID_, long rsvAdvPrtVersion_) {
            messageID = new SrvAdvMessageType (messageID_);
            rsvAdvPrtVersion = new RsvAdvPrtVersion (rsvAdvPrtVersion_);
        }
        

        /** Initialize the fields in this class */
        public void Init () {
            // Every Decode calls this first, so no value survives from an earlier decode. If a
            // decode throws partway, the fields read before the failure keep their new values and
            // the rest stay null.
            messageID = null;
            rsvAdvPrtVersion = null;

        }

        
        /** Return number of elements in this sequence */
        public override int GetElementCount() {
            return 2;
        }

        /** Return the value of this sequence element
          * @param index Index of 0-based sequence element whose value is to be retrieved.
         */

        public override Object GetElementValue(int index) {
         // Index 0 is messageID and index 1 is rsvAdvPrtVersion. Any other index returns null,
         // which a caller cannot tell apart from a field that has not been set.
         switch (index) {
             case 0: 
                return messageID;
             case 1: 
                return rsvAdvPrtVersion;

          default:
             return null;
            }
        }

        /** Return the name of this sequence element
          * @param index Index of 0-based sequence element whose name is to be retrieved.
         */

        public override String GetElementName (int index) {
         switch (index) {
             case 0: 
                return "messageID";
             case 1: 
                return "rsvAdvPrtVersion";

          default:
             return null;
            }

        }

        /**
         * OER decoding function.
         * @param buffer Asn1OerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            Init ();

                        // OER carries no field names or tags here, so the fields are taken
                        // back-to-back from the buffer. Reading them in any order other than the
                        // one Encode writes would mis-assign bytes.
                        messageID = new SrvAdvMessageType ();
            ((Asn1Type)messageID).Decode (buffer);
            
            
                        rsvAdvPrtVersion = new RsvAdvPrtVersion ();
            ((Asn1Type)rsvAdvPrtVersion).Decode (buffer);

        }

        /**
         * OER encoding function.
         * @param buffer Asn1OerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1OerEncodeBuffer buffer) { 

                        ((Asn1Type)messageID).Encode (buffer);
            
            
                        ((Asn1Type)rsvAdvPrtVersion).Encode (buffer);
            

        }

        /**
         * PER decoding function.
         * @param buffer Asn1PerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // Same field order as the OER path. Each field is bracketed by dispatcher events so
            // that listeners see element boundaries.
            Init ();

            
                        // If the nested Decode throws, the matching EndElement is never sent, so
                        // listeners can see an unclosed element.
                        buffer.Context.EventDispatcher.StartElement("messageID", -1);
            messageID = new SrvAdvMessageType ();
            ((Asn1Type)messageID).Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("messageID", -1);
            
            
                        buffer.Context.EventDispatcher.StartElement("rsvAdvPrtVersion", -1);
            rsvAdvPrtVersion = new RsvAdvPrtVersion ();
            ((Asn1Type)rsvAdvPrtVersion).Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("rsvAdvPrtVersion", -1);
            


        }
        /**
         * PER encoding function.
         * @param buffer Asn1PerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) { 

                        // A null field fails with Asn1MissingRequiredException before anything is
                        // written for that field.
                        if (messageID != null){
              buffer.Context.EventDispatcher.StartElement("messageID", -1);
              ((Asn1Type)messageID).Encode (buffer);
              buffer.Context.EventDispatcher.EndElement("messageID", -1);
            } else {
              throw new Asn1MissingRequiredException ("messageID");
            }
            
            
                        // messageID is already in the buffer when this check runs, so a missing
                        // rsvAdvPrtVersion leaves a partial encoding behind.
                        if (rsvAdvPrtVersion != null){
              buffer.Context.EventDispatcher.StartElement("rsvAdvPrtVersion", -1);
              ((Asn1Type)rsvAdvPrtVersion).Encode (buffer);
              buffer.Context.EventDispatcher.EndElement("rsvAdvPrtVersion", -1);
            } else {
              throw new Asn1MissingRequiredException ("rsvAdvPrtVersion");
            }


        }
            /// <summary>
            /// Output looks like "name {", then each set field printed one level deeper, then "}"
            /// at the original level.
            /// </summary>
            public override void Print(TextWriter _out, String _varName, int _level){
            this.Indent (_out, _level);

            _out.WriteLine(_varName + " {");

            // Unset fields are skipped silently rather than printed as empty, so a half-decoded
            // value prints with fewer children.
            if (messageID != null) {
                ((Asn1Type)messageID).Print (_out, "messageID", _level + 1);
            }
            if (rsvAdvPrtVersion != null) {
                ((Asn1Type)rsvAdvPrtVersion).Print (_out, "rsvAdvPrtVersion", _level + 1);
            }

            this.Indent (_out, _level);

            _out.WriteLine("}");
        }
    };
    
}




namespace IEEE_1609_3_WSA
{
    /// <summary>
    /// Sequence of a one-bit adaptable flag followed by a dataRate limited to 0..127. The limits
    /// are enforced on both encode and decode in both OER and PER.
    /// </summary>
    public class WsaChInfoDataRate : Asn1Seq {

            public Asn1BitString adaptable;
            public Asn1Integer dataRate;

        public string AsnTypeName {
            get { return "WsaChInfoDataRate";}
        }
        /// <summary>
        /// Same one-time key registration as the other types in this module.
        /// </summary>
        static WsaChInfoDataRate() {
            _SetKey2 (_IEEE_1609_3_WSAValues._rtkey);
        }

        /** Constructor */
        public WsaChInfoDataRate() {
            Init ();
        }
        


        /** Constructor */
        public WsaChInfoDataRate (Asn1BitString adaptable_, Asn1Integer dataRate_) {
            adaptable = adaptable_;
            dataRate = dataRate_;
        }

                /// <summary>
                /// Wraps the raw rate in an Asn1Integer without checking it. The 0..127 limit is
                /// enforced only when the value is encoded.
                /// </summary>
                public WsaChInfoDataRate (Asn1BitString adaptable_, long dataRate_) {
            adaptable = adaptable_;
            dataRate = new Asn1Integer (dataRate_);
        }
        

        /** Initialize the fields in this class */
        public void Init () {
            adaptable = null;
            dataRate = null;

        }

        
        /** Return number of elements in this sequence */
        public override int GetElementCount() {
            return 2;
        }

        /** Return the value of this sequence element
          * @param index Index of 0-based sequence element whose value is to be retrieved.
         */

        public override Object GetElementValue(int index) {
         switch (index) {
             case 0: 
                return adaptable;
             case 1: 
                return dataRate;

          default:
             return null;
            }
        }

        /** Return the name of this sequence element
          * @param index Index of 0-based sequence element whose name is to be retrieved.
         */

        public override String GetElementName (int index) {
         switch (index) {
             case 0: 
                return "adaptable";
             case 1: 
                return "dataRate";

          default:
             return null;
            }

        }

        /**
         * OER decoding function.
         * @param buffer Asn1OerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            // Clears both fields first, so a failed check leaves adaptable set and dataRate null,
            // or both null.
            Init ();

                        adaptable = new Asn1BitString ();
            
                        // Reads the bit string's content straight from the buffer, with no length
                        // prefix in front of it.
                        adaptable.DecodeContent (buffer, 1, 7);
            // Exactly one bit is allowed. Any other decoded length is rejected with the length
            // reported in the exception.
            if (adaptable.Length != 1)
            {
              throw new Asn1ConsVioException ("adaptable.Length", ((long) adaptable.Length));
            }
            
            
                        dataRate = new Asn1Integer ();
            
                        // The value is read as a one-octet unsigned number. For example, a byte
                        // holding 128 decodes as 128 and is then rejected by the check below.
                        dataRate.DecodeUnsigned (buffer, 1);
            // The allowed range is 0..127 inclusive. Both 0 and 127 pass, while 128 and anything
            // above throw Asn1ConsVioException carrying the offending value.
            if (((long) dataRate.mValue < 0) || ((long) dataRate.mValue > 127)){
              throw new Asn1ConsVioException ("dataRate.mValue", dataRate.mValue);
            }

        }

        /**
         * OER encoding function.
         * @param buffer Asn1OerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1OerEncodeBuffer buffer) { 

                        // The size is checked before any bit is written, so a wrong-length flag
                        // leaves the buffer untouched.
                        if (((long) adaptable.Length != 1)){
              throw new Asn1ConsVioException ("adaptable.Length", ((long) adaptable.Length));
            }
            
            
            
                        adaptable.EncodeContent (buffer);
            
            
            
                        // adaptable has already been written when this check runs. A rate such as
                        // 200 throws after the flag bit is in the buffer, leaving a partial
                        // encoding.
                        if ((((long) dataRate.mValue < 0) || ((long) dataRate.mValue > 127))){
              throw new Asn1ConsVioException ("dataRate.mValue", dataRate.mValue);
            }
            
            
            
                        dataRate.EncodeUnsigned (buffer, 1);

        }

        /**
         * PER decoding function.
         * @param buffer Asn1PerDecodeBuffer input stream buffer to decode.
         */
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            Init ();

            
                        buffer.Context.EventDispatcher.StartElement("adaptable", -1);
            adaptable = new Asn1BitString ();
            
                        // The size is fixed at exactly one bit (lower and upper bounds both 1), so
                        // PER writes no length determinant, only the single bit.
                        adaptable.Decode (buffer, 1L, 1L);
            buffer.Context.EventDispatcher.EndElement("adaptable", -1);
            
            
                        buffer.Context.EventDispatcher.StartElement("dataRate", -1);
            dataRate = new Asn1Integer ();
            
                        // The constrained range 0..127 covers 128 values, so PER packs the rate
                        // into 7 bits. For example, 54 is sent as 0110110.
                        dataRate.Decode (buffer, 0L, 127L);
            buffer.Context.EventDispatcher.EndElement("dataRate", -1);

        }
        /**
         * PER encoding function.
         * @param buffer Asn1PerEncodeBuffer output stream buffer to encode to.
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) { 

                        // The PER encoder passes the same bounds the decoder uses. Any mismatch
                        // between the two would shift every later bit in the message.
                        if (adaptable != null){
              buffer.Context.EventDispatcher.StartElement("adaptable", -1);
              adaptable.Encode (buffer, 1L, 1L);
              buffer.Context.EventDispatcher.EndElement("adaptable", -1);
            } else {
              throw new Asn1MissingRequiredException ("adaptable");
            }
            
            
                        // As with the other sequence, the flag has already been written when a
                        // null dataRate is detected.
                        if (dataRate != null){
              buffer.Context.EventDispatcher.StartElement("dataRate", -1);
              dataRate.Encode (buffer, 0L, 127L);
              buffer.Context.EventDispatcher.EndElement("dataRate", -1);
            } else {
              throw new Asn1MissingRequiredException ("dataRate");
            }

        }
            /// <summary>
            /// Same indented brace format as SrvAdvPrtVersion.Print, and null fields are likewise
            /// omitted.
            /// </summary>
            public override void Print(TextWriter _out, String _varName, int _level){
            this.Indent (_out, _level);

            _out.WriteLine(_varName + " {");

            if (adaptable != null) {
                ((Asn1Type)adaptable).Print (_out, "adaptable", _level + 1);
            }
            if (dataRate != null) {
                ((Asn1Type)dataRate).Print (_out, "dataRate", _level + 1);
            }

            this.Indent (_out, _level);

            _out.WriteLine("}");
        }
    };
    
}



namespace IEEE_1609_3_WSA {
    /// <summary>
    /// Holds module-wide values that the types in this namespace read statically.
    /// </summary>
    public class _IEEE_1609_3_WSAValues {
        /* Do not use this  */
        public _IEEE_1609_3_WSAValues() {
        }
        
       
        public static readonly long c_rsvAdvPrtVersionNo = 3L;

        /* Runtime key of the "WSA" module (placeholder) */
        public static readonly byte[] _rtkey = {0, 0, 0, 0, 0, 0, 0, 0};
    }
    
}
