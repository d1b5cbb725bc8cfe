/*
 * Groups a list of individual revocations under one iMax value and converts the group to and from
 * canonical OER bytes. The preamble holds only the extension flag. iMax comes next, then contents,
 * whose own Decode and Encode handle the list. The extension bitmap and contents follow last when
 * the flag is set. Print nests the list's output one level deeper, so a whole group appears as a
 * single indented tree.
 */
namespace IEEE1609dot2CrlBaseTypes {

    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;

    public class IMaxGroup : Asn1Seq {

        public IEEE1609dot2BaseTypes.Uint16 iMax;
        public SequenceOfIndividualRevocation contents;
        public Asn1OpenExt extElem1;
        
        // Constructors 
        public IMaxGroup () {
            Init ();
        }

        public IMaxGroup (IEEE1609dot2BaseTypes.Uint16 iMax_,SequenceOfIndividualRevocation contents_) {
            iMax = iMax_;       
             contents = contents_;       
}

        /// <summary>
        /// Only iMax is wrapped from a raw number; contents is stored as the given reference.
        /// </summary>
        public IMaxGroup (long iMax_,SequenceOfIndividualRevocation contents_) {
            iMax = new IEEE1609dot2BaseTypes.Uint16 (iMax_);
            contents = contents_;
        }


        // Methods
        static IMaxGroup () {
            _SetKey2 (_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation (_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }

       
        public string AsnTypeName {
            get {
                return ("IMaxGroup"); // This is type's name as it appears in ASN.1 module
            }
        }

        /// <summary>
        /// Clears iMax, contents and extElem1; Decode calls it before reading.
        /// </summary>
        public void Init () {
            iMax = null;
   contents = null;
            extElem1 = null;
        }

        
        public override int GetElementCount () {
            return (3);
        }
        
        // Objective system specific methods
        public override object GetElementValue (int index) {
            switch (index) {
                case 0: return iMax;
   case 1: return contents;
   case 2: return extElem1;
                default: return null;
            }
        }

        public override string GetElementName (int index) {
            switch (index) {
                case 0: return ("iMax");
   case 1: return ("contents");
   // The extension slot at index 2 has no ASN.1 name and reports null.
   case 2: return (null);
                default: return null;
            }
        }

        // Codec methods
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            Init ();

          // The single preamble bit is the extension flag; ByteAlign then skips the padding to the
          // next byte.
          bool optionalsPresent = false;
optionalsPresent = buffer.DecodeBit ();
buffer.ByteAlign ();
iMax = new IEEE1609dot2BaseTypes.Uint16 ();
iMax.Decode (buffer);

// contents starts right after iMax and consumes the whole list encoding before any extension data
// is read.
contents = new SequenceOfIndividualRevocation ();
contents.Decode (buffer);


if (optionalsPresent) {
long extBitmapSize = buffer.DecodeLength();
int unused = buffer.DecodeBitsToInt (8);
if ((extBitmapSize < 2) || (extBitmapSize > 16777216)) {
throw new Asn1Exception ("extension presence bitmap size is out of range: " + extBitmapSize);
}
if ((unused < 0) || (unused > 7)) {
throw new Asn1Exception ("invalid unused bits:" + unused);
}
// Nine additions arrive as bitmap size 3 with 7 unused bits, giving (3-1)*8-7 = 9 presence bits.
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
// extElem1 is allocated only if at least one presence bit exists.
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
            bool haveExtensions = false;
if (extElem1 != null && extElem1.HasPresentExtensions ()) {
haveExtensions = true;
}
// The extension flag fills the preamble. iMax and contents follow and must both be non-null, since
// neither is checked.
buffer.EncodeBit (haveExtensions);
buffer.ByteAlign ();
iMax.Encode (buffer);

contents.Encode (buffer);


if (haveExtensions) {
int dataLength = 0;
    if (extElem1 != null) {
        dataLength += extElem1.mValue.Count;
    }

// Nine extension entries give a length of (9+7)/8+1 = 3 and an unused count of (8-1)%8 = 7, so the
// bitmap spans two bytes with 9 used bits.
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
            // Each part is printed only when set, and the list is printed one level deeper than
            // the group.
            if (iMax != null) {
iMax.Print (_out, "iMax", _level + 1);
}
if (contents != null) {
contents.Print (_out, "contents", _level + 1);
}
if (extElem1 != null) {
    string extTypeStr = extElem1.AsnTypeName;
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
