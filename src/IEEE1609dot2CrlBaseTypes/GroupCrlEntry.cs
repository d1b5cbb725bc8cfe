/*
 * Describes a revocation entry built from an iMax value, two LaId values and two LinkageSeed
 * values, and converts it to and from canonical OER bytes. All five fields are required, so the
 * preamble holds only the extension flag. Decode and Encode then process the fields in the fixed
 * order iMax, la1Id, linkageSeed1, la2Id, linkageSeed2. The extension bitmap and contents come
 * only after them. Print and the index accessors expose the fields in that same order.
 */
namespace IEEE1609dot2CrlBaseTypes {

    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;

    public class GroupCrlEntry : Asn1Seq {

        public IEEE1609dot2BaseTypes.Uint16 iMax;
        public IEEE1609dot2BaseTypes.LaId la1Id;
        public IEEE1609dot2BaseTypes.LinkageSeed linkageSeed1;
        public IEEE1609dot2BaseTypes.LaId la2Id;
        public IEEE1609dot2BaseTypes.LinkageSeed linkageSeed2;
        public Asn1OpenExt extElem1;
        
        // Constructors 
        public GroupCrlEntry () {
            Init ();
        }

        /// <summary>
        /// Stores the given references as they are, with no checks. Each must be non-null before
        /// Encode, which calls Encode on every required field directly.
        /// </summary>
        public GroupCrlEntry (IEEE1609dot2BaseTypes.Uint16 iMax_,IEEE1609dot2BaseTypes.LaId la1Id_,IEEE1609dot2BaseTypes.LinkageSeed linkageSeed1_,IEEE1609dot2BaseTypes.LaId la2Id_,IEEE1609dot2BaseTypes.LinkageSeed linkageSeed2_) {
            iMax = iMax_;       
             la1Id = la1Id_;       
             linkageSeed1 = linkageSeed1_;       
             la2Id = la2Id_;       
             linkageSeed2 = linkageSeed2_;       
}

        /// <summary>
        /// Builds each field object from a raw number or byte array through that field type's own
        /// constructor.
        /// </summary>
        public GroupCrlEntry (long iMax_,byte[] la1Id_,byte[] linkageSeed1_,byte[] la2Id_,byte[] linkageSeed2_) {
            iMax = new IEEE1609dot2BaseTypes.Uint16 (iMax_);
            la1Id = new IEEE1609dot2BaseTypes.LaId (la1Id_);
            linkageSeed1 = new IEEE1609dot2BaseTypes.LinkageSeed (linkageSeed1_);
            la2Id = new IEEE1609dot2BaseTypes.LaId (la2Id_);
            linkageSeed2 = new IEEE1609dot2BaseTypes.LinkageSeed (linkageSeed2_);
        }


        // Methods
        static GroupCrlEntry () {
            _SetKey2 (_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation (_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }

       
        public string AsnTypeName {
            get {
                return ("GroupCrlEntry"); // This is type's name as it appears in ASN.1 module
            }
        }

        /// <summary>
        /// Resets every field to null; Decode relies on this before rebuilding the entry.
        /// </summary>
        public void Init () {
            iMax = null;
   la1Id = null;
   linkageSeed1 = null;
   la2Id = null;
   linkageSeed2 = null;
            extElem1 = null;
        }

        
        public override int GetElementCount () {
            return (6);
        }
        
        // Objective system specific methods
        public override object GetElementValue (int index) {
            switch (index) {
                case 0: return iMax;
   case 1: return la1Id;
   case 2: return linkageSeed1;
   case 3: return la2Id;
   case 4: return linkageSeed2;
   case 5: return extElem1;
                default: return null;
            }
        }

        public override string GetElementName (int index) {
            switch (index) {
                case 0: return ("iMax");
   case 1: return ("la1Id");
   case 2: return ("linkageSeed1");
   case 3: return ("la2Id");
   case 4: return ("linkageSeed2");
   // The extension slot at index 5 has no ASN.1 name, so it reports null.
   case 5: return (null);
                default: return null;
            }
        }

        // Codec methods
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode (true);
            Init ();

          // Only one preamble bit is read, because no field in the root is optional. It is the
          // extension flag, and ByteAlign skips the seven padding bits after it.
          bool optionalsPresent = false;
optionalsPresent = buffer.DecodeBit ();
buffer.ByteAlign ();
iMax = new IEEE1609dot2BaseTypes.Uint16 ();
iMax.Decode (buffer);

la1Id = new IEEE1609dot2BaseTypes.LaId ();
la1Id.Decode (buffer);

linkageSeed1 = new IEEE1609dot2BaseTypes.LinkageSeed ();
linkageSeed1.Decode (buffer);

la2Id = new IEEE1609dot2BaseTypes.LaId ();
la2Id.Decode (buffer);

linkageSeed2 = new IEEE1609dot2BaseTypes.LinkageSeed ();
linkageSeed2.Decode (buffer);


// Extensions are read only after all five required fields, in the same position where Encode
// writes them.
if (optionalsPresent) {
long extBitmapSize = buffer.DecodeLength();
int unused = buffer.DecodeBitsToInt (8);
if ((extBitmapSize < 2) || (extBitmapSize > 16777216)) {
throw new Asn1Exception ("extension presence bitmap size is out of range: " + extBitmapSize);
}
if ((unused < 0) || (unused > 7)) {
throw new Asn1Exception ("invalid unused bits:" + unused);
}
// One addition arrives as bitmap size 2 with 7 unused bits, giving (2-1)*8-7 = 1 presence bit.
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
// extElem1 stays null when no presence bits were announced.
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
// The extension flag alone fills the preamble. The required fields then follow with no presence
// bits of their own.
buffer.EncodeBit (haveExtensions);
buffer.ByteAlign ();
iMax.Encode (buffer);

la1Id.Encode (buffer);

linkageSeed1.Encode (buffer);

la2Id.Encode (buffer);

linkageSeed2.Encode (buffer);


if (haveExtensions) {
int dataLength = 0;
    if (extElem1 != null) {
        dataLength += extElem1.mValue.Count;
    }

// Two extension entries give a length of (2+7)/8+1 = 2 and an unused count of (8-2)%8 = 6, so
// Decode recovers 16-6 = 2 bits.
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
            // Null fields are skipped, so a partly built entry still prints.
            if (iMax != null) {
iMax.Print (_out, "iMax", _level + 1);
}
if (la1Id != null) {
la1Id.Print (_out, "la1Id", _level + 1);
}
if (linkageSeed1 != null) {
linkageSeed1.Print (_out, "linkageSeed1", _level + 1);
}
if (la2Id != null) {
la2Id.Print (_out, "la2Id", _level + 1);
}
if (linkageSeed2 != null) {
linkageSeed2.Print (_out, "linkageSeed2", _level + 1);
}
if (extElem1 != null) {
    // Labels the extension with its ASN.1 type name in parentheses when that name is non-empty.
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
