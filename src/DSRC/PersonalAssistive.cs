/*
 * Holds a set of assistance needs as a bit string with six named positions, 0 unavailable through
 * 5 cognition, which are exposed as static fields and mapped to names for printing. The bit string
 * is extensible. Encode writes an extension bit of 0 and exactly six bits when the value is six
 * bits long, and otherwise an extension bit of 1 and a length-prefixed string. Decode reads that
 * same bit to choose between the two forms. Every constructor fills the same position-to-name map
 * and sets the binary text format.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    public class PersonalAssistive:Asn1BitString {
        /// <summary>
        /// These are bit positions, not masks: vision is position 2, so testing for it means
        /// checking bit 2, not comparing with the value 2.
        /// </summary>
        public static readonly int unavailable;
        public static readonly int otherType;
        public static readonly int vision;
        public static readonly int hearing;
        public static readonly int movement;
        public static readonly int cognition;
        public string AsnTypeName {
            get { return "PersonalAssistive"; }
        }
        static PersonalAssistive() {
            unavailable = 0;
            otherType = 1;
            vision = 2;
            hearing = 3;
            movement = 4;
            cognition = 5;
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
        }
        public PersonalAssistive() : base () {
            // Starts with one zero byte of storage, which is room for all six named bits.
            mValue = new byte[1];
            trimZeroBits = true;
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();
            mPositionsToNames[0] = "unavailable";
            mPositionsToNames[1] = "otherType";
            mPositionsToNames[2] = "vision";
            mPositionsToNames[3] = "hearing";
            mPositionsToNames[4] = "movement";
            mPositionsToNames[5] = "cognition";
            mStringFormat = StringFormat.BINARY;
        }
        /// <summary>
        /// Passes data.Length*8 as the bit count, so one byte gives 8 bits rather than the 6 of the
        /// root form.
        /// </summary>
        public PersonalAssistive( byte[] data) : this( data.Length*8, data) {}
        public PersonalAssistive( int numbits_, byte[] data) : base( numbits_, data) {
            trimZeroBits = true;
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();
            mPositionsToNames[0] = "unavailable";
            mPositionsToNames[1] = "otherType";
            mPositionsToNames[2] = "vision";
            mPositionsToNames[3] = "hearing";
            mPositionsToNames[4] = "movement";
            mPositionsToNames[5] = "cognition";
            mStringFormat = StringFormat.BINARY;
        }
        public PersonalAssistive( bool[] bitValues) : base( bitValues) {
            trimZeroBits = true;
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();
            mPositionsToNames[0] = "unavailable";
            mPositionsToNames[1] = "otherType";
            mPositionsToNames[2] = "vision";
            mPositionsToNames[3] = "hearing";
            mPositionsToNames[4] = "movement";
            mPositionsToNames[5] = "cognition";
            mStringFormat = StringFormat.BINARY;
        }
        public PersonalAssistive( string value_) : base( value_) {
            trimZeroBits = true;
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();
            mPositionsToNames[0] = "unavailable";
            mPositionsToNames[1] = "otherType";
            mPositionsToNames[2] = "vision";
            mPositionsToNames[3] = "hearing";
            mPositionsToNames[4] = "movement";
            mPositionsToNames[5] = "cognition";
            mStringFormat = StringFormat.BINARY;
        }
        /// <summary>
        /// Like the other constructors, this one sets trimZeroBits.
        /// </summary>
        public PersonalAssistive( System.Collections.BitArray bitArray) : base( bitArray) {
            trimZeroBits = true;
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
            mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();
            mPositionsToNames[0] = "unavailable";
            mPositionsToNames[1] = "otherType";
            mPositionsToNames[2] = "vision";
            mPositionsToNames[3] = "hearing";
            mPositionsToNames[4] = "movement";
            mPositionsToNames[5] = "cognition";
            mStringFormat = StringFormat.BINARY;
        }
        public override void Decode( Asn1PerDecodeBuffer buffer) {
            // The leading bit chooses the form: 0 means exactly six bits with no length, and 1
            // means a length-prefixed bit string of any size.
            bool hasExtMarkerBit = buffer.DecodeBit ( "extbit"  );
            if (!hasExtMarkerBit) {
                base.Decode( buffer, 6,  6);
            }
            else {
                base.Decode( buffer);
            }
        }
        public override void Encode( Asn1PerEncodeBuffer buffer) {
            bool hasExtMarkerBit;
            // Only a count of exactly 6 uses the root form; 5 or 7 bits both set the extension bit
            // and send a length first.
            if (numbits == 6) {
                hasExtMarkerBit = false;
            }
            else {
                hasExtMarkerBit = true;
            }
            buffer.EncodeBit ( hasExtMarkerBit, "extbit"  );
            if (!hasExtMarkerBit) {
                // Fixed at 6 bits, so no length is written; for example, vision alone is sent as a
                // 0 extension bit followed by 0,0,1,0,0,0.
                base.Encode( buffer, 6,  6);
            }
            else {
                base.Encode( buffer);
            }
        }
    }
}
