/*
 * Holds an optional priority value for a revocation list and converts it to and from canonical OER
 * bytes. Any unknown extension additions are carried in extElem1. Decode and Encode mirror each
 * other. A one-byte preamble carries the extension flag and the priority presence bit. The
 * priority follows if present. Only when the flag is set do an extension bitmap and the extension
 * contents come after it. Print walks the same fields to build an indented text tree.
 */
namespace IEEE1609dot2CrlBaseTypes {

    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;

    public class CrlPriorityInfo : Asn1Seq {

        public IEEE1609dot2BaseTypes.Uint8 priority;
        public Asn1OpenExt extElem1;
        
        // Constructors 
        public CrlPriorityInfo () {
            Init ();
        }

        public CrlPriorityInfo (IEEE1609dot2BaseTypes.Uint8 priority_) {
            priority = priority_;
        }

        public CrlPriorityInfo (long priority_) {
            priority = new IEEE1609dot2BaseTypes.Uint8 (priority_);
        }


        // Methods
        static CrlPriorityInfo () {
            _SetKey2 (_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation (_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }

       
        public string AsnTypeName {
            get {
                return ("CrlPriorityInfo"); // This is type's name as it appears in ASN.1 module
            }
        }

        /// <summary>
        /// Clears both fields; Decode calls it first so that a reused object keeps nothing from an
        /// earlier decode.
        /// </summary>
        public void Init () {
            priority = null;
            extElem1 = null;
        }

        
        public override int GetElementCount () {
            return (2);
        }
        
        // Objective system specific methods
        public override object GetElementValue (int index) {
            switch (index) {
                case 0: return priority;
   case 1: return extElem1;
                default: return null;
            }
        }

        public override string GetElementName (int index) {
            switch (index) {
                case 0: return ("priority");
   // The extension slot has no ASN.1 name, so index 1 yields null.
   case 1: return (null);
                default: return null;
            }
        }

        // Codec methods
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            Init ();

          // The first bit read is the extension flag, even though the variable is called
          // optionalsPresent. The next bit is the priority presence bit, and ByteAlign skips the
          // rest of the preamble byte.
          bool optionalsPresent = false;
optionalsPresent = buffer.DecodeBit ();
bool[] pr = new bool [1];
for (int i = 0; i < 1; i++) {
pr[i] = buffer.DecodeBit ();
}
buffer.ByteAlign ();
if (pr[0]) {
priority = new IEEE1609dot2BaseTypes.Uint8 ();
priority.Decode (buffer);
}

if (optionalsPresent) {
long extBitmapSize = buffer.DecodeLength();
int unused = buffer.DecodeBitsToInt (8);
if ((extBitmapSize < 2) || (extBitmapSize > 16777216)) {
throw new Asn1Exception ("extension presence bitmap size is out of range: " + extBitmapSize);
}
if ((unused < 0) || (unused > 7)) {
throw new Asn1Exception ("invalid unused bits:" + unused);
}
// The bitmap length counts its leading unused-bits byte. Three additions arrive as size 2 with 5
// unused bits, which gives (2-1)*8-5 = 3 presence bits.
int extBits = ((int) (extBitmapSize - 1) * 8 - unused);
int extElemCount;
if (extBits < 0) {
extElemCount = 0;
} else {
extElemCount = extBits;
}
bool[] extPr = new bool [extBits];
for (int i = 0; i < extBits; i++) {
extPr[i] = buffer.DecodeBit ();
}
buffer.ByteAlign ();
Asn1OpenType td = new Asn1OpenType ();
// extElem1 is created only when at least one presence bit was announced. Each bit then tells
// DecodeOpenType whether a value follows for extension index i.
if (extElem1 == null && extElemCount > 0) {
extElem1 = new Asn1OpenExt ();
}
for (int i = 0; i < extElemCount; i++) {
extElem1.DecodeOpenType (buffer, extPr[i], i);
}
}

        }

        
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            bool optionalsPresent = false;
            bool haveExtensions = false;
if (extElem1 != null && extElem1.HasPresentExtensions ()) {
haveExtensions = true;
}
buffer.EncodeBit (haveExtensions);

// The second preamble bit records whether priority is set. It matches the pr[0] bit that Decode
// reads.
optionalsPresent = (priority != null);
buffer.EncodeBit (optionalsPresent);
buffer.ByteAlign ();
if (priority != null) {
priority.Encode (buffer);
}

if (haveExtensions) {
int dataLength = 0;
    if (extElem1 != null) {
        // The bitmap holds one presence bit per entry in extElem1.mValue.
        dataLength += extElem1.mValue.Count;
    }

// The length covers the bitmap bytes plus the unused-bits byte. With 3 extension entries it is
// (3+7)/8+1 = 2 and the unused count is (8-3)%8 = 5, which Decode turns back into 3 bits.
buffer.EncodeLength ((long) ((dataLength + 7) / 8 + 1));
buffer.EncodeBits ((byte) ((8 - (dataLength % 8)) % 8), 8);
if (extElem1 != null) {
    extElem1.EncodeExtBits (buffer);
}
buffer.ByteAlign ();
Asn1OerEncodeBuffer dataBuffer = buffer;
buffer = dataBuffer.NewBuffer ();
buffer = dataBuffer;
if (extElem1 != null) {
    extElem1.Encode (buffer);
}
}

        }

        public override void Print (TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (priority != null) {
priority.Print (_out, "priority", _level + 1);
}
if (extElem1 != null) {
    string extTypeStr = extElem1.AsnTypeName;
    // The ASN.1 type name is appended in parentheses only when it is non-empty.
    if (extTypeStr != null && (!extTypeStr.Equals (""))) {
        extTypeStr = " (" + extTypeStr + ")";
    } else {
        extTypeStr = "";
    }
    extElem1.Print (_out, "extElem1" + extTypeStr, _level + 1);
}

            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    
    }

}
