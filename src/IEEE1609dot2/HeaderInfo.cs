/*
 * Holds the header fields of a signed message, converts them to and from canonical OER, and prints
 * them as nested text. Decode and Encode mirror each other. A leading byte carries one extension
 * bit and six presence bits for the optional fields. Next comes the mandatory psid, then each
 * present optional field in declaration order, then, if flagged, an extension bitmap followed by
 * the additions kept in extElem1. GetElementCount, GetElementValue and GetElementName expose the
 * same eight slots by index, and Print writes each non-null field one level deeper than the header
 * line.
 */
using IEEE1609dot2BaseTypes;
using Newtonsoft.Json;
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2 {
// ..............................................................
//  HeaderInfo
//      1 extensions
//      7 components (6 optional, 0 default)
//........................................................................
public class HeaderInfo : Asn1Seq {

    /// <summary>
    /// This is the only mandatory field, and Encode writes it unconditionally, so it must be set
    /// before encoding.
    /// </summary>
    public IEEE1609dot2BaseTypes.Psid psid;         // m = psid
    public IEEE1609dot2BaseTypes.Time64 generationTime;        // m = generationTime
    public IEEE1609dot2BaseTypes.Time64 expiryTime;    // m = expiryTime
    public IEEE1609dot2BaseTypes.DOT2ThreeDLocation generationLocation;        // m = generationLocation
    public IEEE1609dot2BaseTypes.HashedId3 p2pcdLearningRequest;   // m = p2pcdLearningRequest
    public MissingCrlIdentifier missingCrlIdentifier;    // m = missingCrlIdentifier
    public IEEE1609dot2BaseTypes.EncryptionKey encryptionKey;     // m = encryptionKey
    /// <summary>
    /// Holds any extension additions found after the known fields. It is null when the decoded
    /// header had no extension bit, and only its present entries make Encode set the extension bit.
    /// </summary>
    public Asn1OpenExt extElem1; //m = extension group

    public string AsnTypeName {
        get {
            return "HeaderInfo";
        }
    }

    /// <summary>
    /// Runs once before the type is first used and passes the values held in _IEEE1609dot2Values to
    /// Asn1Type.
    /// </summary>
    static HeaderInfo() {
        Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
    }
    
    /// <summary>
    /// Starts with every field null, which Encode treats as all optional fields absent.
    /// </summary>
    public HeaderInfo () {
       Init();
    }

    /// <summary>
    /// Assigns the given objects as they are and leaves extElem1 null, so the result encodes with
    /// no extension.
    /// </summary>
    public HeaderInfo (IEEE1609dot2BaseTypes.Psid psid_, IEEE1609dot2BaseTypes.Time64 generationTime_, IEEE1609dot2BaseTypes.Time64 expiryTime_, IEEE1609dot2BaseTypes.DOT2ThreeDLocation generationLocation_, 
        IEEE1609dot2BaseTypes.HashedId3 p2pcdLearningRequest_, MissingCrlIdentifier missingCrlIdentifier_, IEEE1609dot2BaseTypes.EncryptionKey encryptionKey_) {
        
        psid = psid_;
        generationTime = generationTime_;
        expiryTime = expiryTime_;
        generationLocation = generationLocation_;
        p2pcdLearningRequest = p2pcdLearningRequest_;
        missingCrlIdentifier = missingCrlIdentifier_;
        encryptionKey = encryptionKey_;
    }

    
    public HeaderInfo(IEEE1609dot2BaseTypes.Psid psid_) {
        psid = psid_;
    }


    /// <summary>
    /// Wraps the raw psid number and the given bytes. Because p2pcdLearningRequest is always
    /// created here, it always counts as present when encoded.
    /// </summary>
    public HeaderInfo (long psid_, IEEE1609dot2BaseTypes.Time64 generationTime_, IEEE1609dot2BaseTypes.Time64 expiryTime_, IEEE1609dot2BaseTypes.DOT2ThreeDLocation generationLocation_, 
        byte[] p2pcdLearningRequest_, MissingCrlIdentifier missingCrlIdentifier_, IEEE1609dot2BaseTypes.EncryptionKey encryptionKey_) {
        
        psid = new IEEE1609dot2BaseTypes.Psid(psid_);
        generationTime = generationTime_;
        expiryTime = expiryTime_;
        generationLocation = generationLocation_;
        p2pcdLearningRequest = new IEEE1609dot2BaseTypes.HashedId3(p2pcdLearningRequest_);
        missingCrlIdentifier = missingCrlIdentifier_;
        encryptionKey = encryptionKey_;
    }

    
    public HeaderInfo(long psid_) {
        psid = new IEEE1609dot2BaseTypes.Psid(psid_);
    }


    /// <summary>
    /// Resets all eight slots to null. Decode calls this first so that no field from an earlier
    /// decode survives when its presence bit is clear.
    /// </summary>
    public void Init() {
        psid = null;
        generationTime = null;
        expiryTime = null;
        generationLocation = null;
        p2pcdLearningRequest = null;
        missingCrlIdentifier = null;
        encryptionKey = null;
        extElem1 = null; //m = extension group
   }
        
        /// <summary>
        /// The eight slots are the seven named fields plus the extension holder at index 7.
        /// </summary>
        public override int GetElementCount()
        {
            return 8;
        }

        public override Object GetElementValue (int index)
        {
            switch (index) {
              case 0:
                return psid;
              case 1:
                return generationTime;
              case 2:
                return expiryTime;
              case 3:
                return generationLocation;
              case 4:
                return p2pcdLearningRequest;
              case 5:
                return missingCrlIdentifier;
              case 6:
                return encryptionKey;
              case 7:
                return extElem1;
              default:
                return null;
            }
        }

        public override String GetElementName (int index)
        {
            switch (index) {
              case 0:
                return "psid";
              case 1:
                return "generationTime";
              case 2:
                return "expiryTime";
              case 3:
                return "generationLocation";
              case 4:
                return "p2pcdLearningRequest";
              case 5:
                return "missingCrlIdentifier";
              case 6:
                return "encryptionKey";
              // The extension slot has no field name, so index-based walkers get null here.
              case 7:
                return null;
              default:
                return null;
            }
        }

        // .. Decode & Encode ..............................................

        // Decode
    public override void Decode(Asn1OerDecodeBuffer buffer) {
        buffer.SetCanonicalMode(true);
        Init();
    
        // extension
        bool extensionPresent = false;
        // The first preamble bit is the extension flag. The next six are presence bits for
        // generationTime through encryptionKey, in declaration order.
        extensionPresent = ((Asn1DecodeBitBuffer)buffer).DecodeBit();
        bool[] optionPresence = new bool[6];
        for (int i = 0; i < 6; i++) {
            optionPresence[i] = ((Asn1DecodeBitBuffer)buffer).DecodeBit();
        }
        ((Asn1DecodeBitBuffer)buffer).ByteAlign();
        // The preamble is seven bits, so the alignment above skips one padding bit. psid has no
        // presence bit and is always decoded next.
        psid = new IEEE1609dot2BaseTypes.Psid();
        psid.Decode(buffer);
    
        // Optional fields must be read in exactly this order, because each one starts where the
        // previous one ended.
        if (optionPresence[0]) {
            generationTime = new IEEE1609dot2BaseTypes.Time64();
            generationTime.Decode(buffer);
        }
    
        if (optionPresence[1]) {
            expiryTime = new IEEE1609dot2BaseTypes.Time64();
            expiryTime.Decode(buffer);
        }
    
        if (optionPresence[2]) {
            generationLocation = new IEEE1609dot2BaseTypes.DOT2ThreeDLocation();
            generationLocation.Decode(buffer);
        }
    
        if (optionPresence[3]) {
            p2pcdLearningRequest = new IEEE1609dot2BaseTypes.HashedId3();
            p2pcdLearningRequest.Decode(buffer);
        }
    
        if (optionPresence[4]) {
            missingCrlIdentifier = new MissingCrlIdentifier();
            missingCrlIdentifier.Decode(buffer);
        }
    
        if (optionPresence[5]) {
            encryptionKey = new IEEE1609dot2BaseTypes.EncryptionKey();
            encryptionKey.Decode(buffer);
        }
    
        if (extensionPresent) {
            // The extension bitmap is preceded by its length in bytes. Its first byte gives how
            // many trailing bits of the last byte are unused.
            long extensionLength = buffer.DecodeLength();
           
            // decode extension addition present flags
            int unused = ((Asn1DecodeBitBuffer)buffer).DecodeBitsToInt(8);
            // Rejects a bitmap length below 2 or above the given bound, and any unused-bit count
            // outside 0 to 7.
            if (extensionLength < 2 || extensionLength > 16777216L) {
                 throw new Asn1Exception("extension presence bitmap size is out of range: "
                            + extensionLength);
            }
            if (unused < 0 || unused > 7) {
                 throw new Asn1Exception("invalid unused bits:" + unused);
            }
    
            // Gives the number of extension bits. For example, length 2 and unused 6 give
            // (2-1)*8-6 = 2 additions.
            int extCount = (int)(((extensionLength-1)*8)-unused);
            int presenceCount = extCount < 0 ? 0 : extCount;
            bool[] extAdditionPresent = new bool[presenceCount];
            for (int i = 0; i < presenceCount; i++) {
                  extAdditionPresent[i] = ((Asn1DecodeBitBuffer)buffer).DecodeBit();
            }
            ((Asn1DecodeBitBuffer)buffer).ByteAlign();
            Asn1OpenType extElem = new Asn1OpenType();
            // Each addition is passed to extElem1 with its presence flag and index, so absent
            // additions keep their positions. extElem1 is created on the first pass.
            for (int i = 0; i < extCount; i++) {
                if (extElem1 == null && extCount > 0) {
                    extElem1 = new Asn1OpenExt();
                }
                extElem1.DecodeOpenType(buffer, extAdditionPresent[i], i);
            }
        }
    }

       // Encode 
    public override void Encode(Asn1OerEncodeBuffer buffer) {
        buffer.SetCanonicalMode(true);
    
        bool optionPresent = false;
        bool extensionPresent = false;
        // The extension bit is set only when extElem1 holds at least one present addition; an
        // empty holder encodes as no extension.
        if (extElem1 != null) {
            if (extElem1.HasPresentExtensions()) {
                extensionPresent = true;
            }
        }
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(extensionPresent);
        // Presence bits are written in the order Decode reads them, and each must match whether
        // the field is actually written below.
        optionPresent = (generationTime != null);
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(optionPresent);
        optionPresent = (expiryTime != null);
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(optionPresent);
        optionPresent = (generationLocation != null);
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(optionPresent);
        optionPresent = (p2pcdLearningRequest != null);
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(optionPresent);
        optionPresent = (missingCrlIdentifier != null);
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(optionPresent);
        optionPresent = (encryptionKey != null);
        ((Asn1EncodeBitBuffer)buffer).EncodeBit(optionPresent);
        ((Asn1EncodeBitBuffer)buffer).ByteAlign();
        // psid has no presence bit and is written unconditionally.
        psid.Encode(buffer);
    
        if (generationTime != null) {
            generationTime.Encode(buffer);
        }
    
        if (expiryTime != null) {
            expiryTime.Encode(buffer);
        }
    
        if (generationLocation != null) {
            generationLocation.Encode(buffer);
        }
    
        if (p2pcdLearningRequest != null) {
            p2pcdLearningRequest.Encode(buffer);
        }
    
        if (missingCrlIdentifier != null) {
            missingCrlIdentifier.Encode(buffer);
        }
    
        if (encryptionKey != null) {
            encryptionKey.Encode(buffer);
        }
    
      
        
        if (extensionPresent) {
            int extLen = 0;
            if (extElem1 != null) {
                extLen = extElem1.mValue.Count;
            }
            // Writes the bitmap length in bytes plus one for the unused-bit byte. With 3 additions
            // this is (3+7)/8+1 = 2, and the next byte gives (8-3)%8 = 5 unused bits.
            buffer.EncodeLength((extLen+7)/8 + 1);

            ((Asn1EncodeBitBuffer)buffer).EncodeBits((Byte)((8-(extLen%8)) %8), 8);
    
            if (extElem1 != null) {
                // Writes one presence bit per addition; the alignment after it pads the last byte
                // with the unused bits counted above.
                extElem1.EncodeExtBits(buffer);
            }  
    
            ((Asn1EncodeBitBuffer)buffer).ByteAlign();
            Asn1OerEncodeBuffer __tmpExtBuf1 = buffer;
            buffer = (Asn1OerEncodeBuffer)buffer.NewBuffer();
            buffer = __tmpExtBuf1;
            // The addition contents follow the aligned bitmap.
            if (extElem1 != null) {
                extElem1.Encode(buffer);
            }
        }
    }
       // Print 
    public override void Print(TextWriter _out, String _varName, int _level) {
        // Prints the name and an opening brace at the given level, then only non-null fields one
        // level deeper, so absent optional fields produce no line.
        this.Indent(_out, _level);
        _out.WriteLine(_varName + " {");
    
        if (psid != null) {
            psid.Print(_out, "psid", _level+1);
        }
    
        if (generationTime != null) {
            generationTime.Print(_out, "generationTime", _level+1);
        }
    
        if (expiryTime != null) {
            expiryTime.Print(_out, "expiryTime", _level+1);
        }
    
        if (generationLocation != null) {
            generationLocation.Print(_out, "generationLocation", _level+1);
        }
    
        if (p2pcdLearningRequest != null) {
            p2pcdLearningRequest.Print(_out, "p2pcdLearningRequest", _level+1);
        }
    
        if (missingCrlIdentifier != null) {
            missingCrlIdentifier.Print(_out, "missingCrlIdentifier", _level+1);
        }
    
        if (encryptionKey != null) {
            encryptionKey.Print(_out, "encryptionKey", _level+1);
        }
    
        if (extElem1 != null) {
          // The extension label gets the holder's type name in parentheses when it has one,
          // otherwise it is just extElem1.
          String typeName = extElem1.AsnTypeName; 
          if (typeName != null && !typeName.Equals("")) { 
              typeName = " (" + typeName + ")"; 
          }  
          else { 
              typeName = "";   
          } 
          extElem1.Print(_out, "extElem1" + typeName, _level+1); 
        }
      
        this.Indent(_out, _level);
        _out.WriteLine("}");
    }

}  // end of class HeaderInfo

} // ..(28) End of IEEE1609dot2
