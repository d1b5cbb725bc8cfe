/*
 * Represents the choice of what a secured message carries (unsecured bytes, signed data, encrypted
 * data or a signed certificate request) and converts it to and from canonical OER. Decode reads a
 * context-specific tag and stores the decoded value under a choice id one higher than the tag
 * number, and Encode reverses that mapping from choiceID. A tag with no known alternative is kept
 * whole as an extension element under id 5, so it can still be re-encoded and printed.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2 {
// ..............................................................
//  Ieee1609Dot2Content
//      1 extensions
//      4 alternatives
//........................................................................
public class Ieee1609Dot2Content : Asn1Choice {

    /// <summary>
    /// These choice ids are used by SetElement, ElemName and Encode. Each equals the OER tag number
    /// plus one, and _EXTELEM1 marks an unknown extension.
    /// </summary>
    public const byte _UNSECUREDDATA = 1;
    public const byte _SIGNEDDATA = 2;
    public const byte _ENCRYPTEDDATA = 3;
    public const byte _SIGNEDCERTIFICATEREQUEST = 4;
    public const byte _EXTELEM1 = 5;
    public string AsnTypeName {
        get {
            return "Ieee1609Dot2Content";
        }
    }

    static Ieee1609Dot2Content() {
        Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
    }
    
    public Ieee1609Dot2Content() {
    }

        /// <summary>
        /// choiceId_ should be one of the constants above, and the element must be of that
        /// alternative's type, because Encode casts it to that type.
        /// </summary>
        public Ieee1609Dot2Content (byte choiceId_, Asn1Type element_) {
            SetElement((int)choiceId_, element_);
        }
 
        
        /// <summary>
        /// Gives the label Print uses for the held element; any id outside 1 to 5 prints as
        /// UNDEFINED.
        /// </summary>
        public override String ElemName {
           get {
              switch (choiceID) {
                  case 1:
                    return "unsecuredData";
                  case 2:
                    return "signedData";
                  case 3:
                    return "encryptedData";
                  case 4:
                    return "signedCertificateRequest";
                  case 5:
                    return "...";
                default:
                  return "UNDEFINED";
              }
           }
        }
    
        public void Set_unsecuredData (IEEE1609dot2BaseTypes.Opaque value) { SetElement(1, value); }
    
        public void Set_signedData (SignedData value) { SetElement(2, value); }
    
        public void Set_encryptedData (EncryptedData value) { SetElement(3, value); }
    
        public void Set_signedCertificateRequest (IEEE1609dot2BaseTypes.Opaque value) { SetElement(4, value); }

       
        // Decode & Encode .............................................
        // Decode
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);
        
        
            Asn1Tag tmpTag1 = new Asn1Tag();
            // Only the tag is read here; the chosen alternative then reads its own bytes from the
            // buffer.
            buffer.DecodeTag(tmpTag1);
        
            // 0x80 is the context-specific class, and tag number 0 selects unsecuredData.
            if (tmpTag1.Equals((short)0x80, (short)0, (int)0)) {
                IEEE1609dot2BaseTypes.Opaque value = new IEEE1609dot2BaseTypes.Opaque();
                value.Decode(buffer);
                SetElement(1, value);
            }
            else 
            if (tmpTag1.Equals((short)0x80, (short)0, (int)1)) {
                SignedData value = new SignedData();
                value.Decode(buffer);
                SetElement(2, value);
            }
            else 
            if (tmpTag1.Equals((short)0x80, (short)0, (int)2)) {
                EncryptedData value = new EncryptedData();
                value.Decode(buffer);
                SetElement(3, value);
            }
            else 
            if (tmpTag1.Equals((short)0x80, (short)0, (int)3)) {
                IEEE1609dot2BaseTypes.Opaque value = new IEEE1609dot2BaseTypes.Opaque();
                value.Decode(buffer);
                SetElement(4, value);
            }
            else {
                // Any other tag is kept with its content so that decoding continues instead of
                // failing.
                Asn1ChoiceExt tmp = new Asn1ChoiceExt();
                tmp.tag = tmpTag1;
                tmp.Decode(buffer);
                SetElement(5, tmp);
            }
        } 

        // Encode 
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            // The tag written for each case must match the one Decode expects; for example,
            // signedData (id 2) is written as tag number 1.
            switch (choiceID) {
              case 1: {
                buffer.EncodeTag((short)0x80, 0);
                ((IEEE1609dot2BaseTypes.Opaque)(IEEE1609dot2BaseTypes.Opaque)element).Encode(buffer);
                 break;
              }
              case 2: {
                buffer.EncodeTag((short)0x80, 1);
                ((SignedData)(SignedData)element).Encode(buffer);
                 break;
              }
              case 3: {
                buffer.EncodeTag((short)0x80, 2);
                ((EncryptedData)(EncryptedData)element).Encode(buffer);
                 break;
              }
              case 4: {
                buffer.EncodeTag((short)0x80, 3);
                ((IEEE1609dot2BaseTypes.Opaque)(IEEE1609dot2BaseTypes.Opaque)element).Encode(buffer);
                 break;
              }
              case 5: {
                // An extension can only be written from an Asn1ChoiceExt element, and no tag is
                // written for this case before the element is encoded.
                if (!(element is Asn1ChoiceExt)) {
                    throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                }
                ((Asn1OpenType)(Asn1OpenType)element).Encode(buffer);
                 break;
              }
              default:
                // Any other choice id cannot be encoded and throws.
                throw new Asn1InvalidChoiceOptionException();
            }
        }

        // Print
        public override void Print (TextWriter _out, String _varName, int _level) { 
            // Prints only the selected alternative inside braces, labeled by ElemName; when no
            // element is set, only the braces are printed.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null) {
                element.Print(_out, ElemName, _level+1);
            }
         
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }

}  // end of class Ieee1609Dot2Content

} // ..(2) End of IEEE1609dot2
