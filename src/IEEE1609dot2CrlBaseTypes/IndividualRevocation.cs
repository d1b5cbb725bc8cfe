/*
 * Carries the two LinkageSeed values of one revoked entry and converts them to and from canonical
 * OER bytes. Extension additions are held in extElem1. The preamble byte holds only the extension
 * flag. The two seeds follow in order, then the extension bitmap and contents when that flag is
 * set. Print emits the same fields as an indented block.
 */
namespace IEEE1609dot2CrlBaseTypes {

    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;

    public class IndividualRevocation : Asn1Seq {

        public IEEE1609dot2BaseTypes.LinkageSeed linkage_seed1;
        public IEEE1609dot2BaseTypes.LinkageSeed linkage_seed2;
        public Asn1OpenExt extElem1;
        
        // Constructors 
        public IndividualRevocation () {
            Init ();
        }

        /// <summary>
        /// Stores both seed references as given; both must be non-null before Encode.
        /// </summary>
        public IndividualRevocation (IEEE1609dot2BaseTypes.LinkageSeed linkage_seed1_,IEEE1609dot2BaseTypes.LinkageSeed linkage_seed2_) {
            linkage_seed1 = linkage_seed1_;       
             linkage_seed2 = linkage_seed2_;       
}

        /// <summary>
        /// Wraps each byte array in a new LinkageSeed through that type's constructor.
        /// </summary>
        public IndividualRevocation (byte[] linkage_seed1_,byte[] linkage_seed2_) {
            linkage_seed1 = new IEEE1609dot2BaseTypes.LinkageSeed (linkage_seed1_);
            linkage_seed2 = new IEEE1609dot2BaseTypes.LinkageSeed (linkage_seed2_);
        }


        // Methods
        static IndividualRevocation () {
            _SetKey2 (_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation (_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }

       
        public string AsnTypeName {
            get {
                return ("IndividualRevocation"); // This is type's name as it appears in ASN.1 module
            }
        }

        /// <summary>
        /// Clears both seeds and the extension holder so that Decode begins from a blank object.
        /// </summary>
        public void Init () {
            linkage_seed1 = null;
   linkage_seed2 = null;
            extElem1 = null;
        }

        
        public override int GetElementCount () {
            return (3);
        }
        
        // Objective system specific methods
        public override object GetElementValue (int index) {
            switch (index) {
                case 0: return linkage_seed1;
   case 1: return linkage_seed2;
   case 2: return extElem1;
                default: return null;
            }
        }

        public override string GetElementName (int index) {
            switch (index) {
                // The ASN.1 element names use hyphens. The C# fields, and the labels Print writes,
                // use underscores instead.
                case 0: return ("linkage-seed1");
   case 1: return ("linkage-seed2");
   // The extension slot at index 2 has no ASN.1 name and yields null.
   case 2: return (null);
                default: return null;
            }
        }

        // Codec methods
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            Init ();

          // Both seeds are required, so the only preamble bit is the extension flag, followed by
          // padding that ByteAlign skips.
          bool optionalsPresent = false;
optionalsPresent = buffer.DecodeBit ();
buffer.ByteAlign ();
linkage_seed1 = new IEEE1609dot2BaseTypes.LinkageSeed ();
linkage_seed1.Decode (buffer);

linkage_seed2 = new IEEE1609dot2BaseTypes.LinkageSeed ();
linkage_seed2.Decode (buffer);


if (optionalsPresent) {
long extBitmapSize = buffer.DecodeLength();
int unused = buffer.DecodeBitsToInt (8);
if ((extBitmapSize < 2) || (extBitmapSize > 16777216)) {
throw new Asn1Exception ("extension presence bitmap size is out of range: " + extBitmapSize);
}
if ((unused < 0) || (unused > 7)) {
throw new Asn1Exception ("invalid unused bits:" + unused);
}
// Two additions arrive as bitmap size 2 with 6 unused bits, giving (2-1)*8-6 = 2 presence bits.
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
// extElem1 is created only when the bitmap announced at least one bit. Each bit then tells
// DecodeOpenType whether a value follows for index i.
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
// The extension flag is written first. The seeds follow in the order Decode reads them.
buffer.EncodeBit (haveExtensions);
buffer.ByteAlign ();
linkage_seed1.Encode (buffer);

linkage_seed2.Encode (buffer);


if (haveExtensions) {
int dataLength = 0;
    if (extElem1 != null) {
        dataLength += extElem1.mValue.Count;
    }

// The bitmap length adds one byte for the unused-bits count. Two extension entries give a length
// of 2 and an unused count of (8-2)%8 = 6.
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
            // Seeds that are null are skipped, and the labels use the underscore field names.
            if (linkage_seed1 != null) {
linkage_seed1.Print (_out, "linkage_seed1", _level + 1);
}
if (linkage_seed2 != null) {
linkage_seed2.Print (_out, "linkage_seed2", _level + 1);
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
