/*
 * Holds one of two issuer alternatives, a HashedId8 value or, for self, a HashAlgorithm, and
 * converts the choice to and from canonical OER. Decode maps the context-specific tag number to a
 * choice id one higher, and Encode maps it back. An unknown tag is kept as an extension element
 * under id 3, so it survives re-encoding and can be printed.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2 {
// ..............................................................
//  IssuerIdentifier
//      1 extensions
//      2 alternatives
//........................................................................
public class IssuerIdentifier : Asn1Choice {

    /// <summary>
    /// Each choice id equals the tag number plus one; _EXTELEM1 marks an unknown extension.
    /// </summary>
    public const byte _SHA256ANDDIGEST = 1;
    public const byte _SELF = 2;
    public const byte _EXTELEM1 = 3;
    public string AsnTypeName {
        get {
            return "IssuerIdentifier";
        }
    }

    static IssuerIdentifier() {
        Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
    }
    
    public IssuerIdentifier() {
    }

        /// <summary>
        /// choiceId_ should be one of the constants above, and the element must be of that
        /// alternative's type, because Encode casts it to that type.
        /// </summary>
        public IssuerIdentifier (byte choiceId_, Asn1Type element_) {
            SetElement((int)choiceId_, element_);
        }
 
        
        /// <summary>
        /// Gives the label Print uses; ids outside 1 to 3 show as UNDEFINED.
        /// </summary>
        public override String ElemName {
           get {
              switch (choiceID) {
                  case 1:
                    return "sha256AndDigest";
                  case 2:
                    return "self";
                  case 3:
                    return "...";
                default:
                  return "UNDEFINED";
              }
           }
        }
    
        public void Set_sha256AndDigest (IEEE1609dot2BaseTypes.HashedId8 value) { SetElement(1, value); }
    
        public void Set_self (IEEE1609dot2BaseTypes.HashAlgorithm value) { SetElement(2, value); }

       
        // Decode & Encode .............................................
        // Decode
        public override void Decode (Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);
        
        
            Asn1Tag tmpTag1 = new Asn1Tag();
            // The tag is read first; the alternative then reads its own body.
            buffer.DecodeTag(tmpTag1);
        
            if (tmpTag1.Equals((short)0x80, (short)0, (int)0)) {
                IEEE1609dot2BaseTypes.HashedId8 value = new IEEE1609dot2BaseTypes.HashedId8();
                value.Decode(buffer);
                SetElement(1, value);
            }
            else 
            if (tmpTag1.Equals((short)0x80, (short)0, (int)1)) {
                // The body of the self alternative is an enumerated value read straight from the
                // buffer and converted to a HashAlgorithm through ValueOf.
                IEEE1609dot2BaseTypes.HashAlgorithm value = IEEE1609dot2BaseTypes.HashAlgorithm.ValueOf(buffer.DecodeEnumValue());
                SetElement(2, value);
            }
            else {
                // Unrecognized tags are kept rather than rejected.
                Asn1ChoiceExt tmp = new Asn1ChoiceExt();
                tmp.tag = tmpTag1;
                tmp.Decode(buffer);
                SetElement(3, tmp);
            }
        } 

        // Encode 
        public override void Encode (Asn1OerEncodeBuffer buffer) {
            buffer.SetCanonicalMode(true);

            // Each case writes the tag number Decode expects; for example, self (id 2) is written
            // as tag 1.
            switch (choiceID) {
              case 1: {
                buffer.EncodeTag((short)0x80, 0);
                ((IEEE1609dot2BaseTypes.HashedId8)(IEEE1609dot2BaseTypes.HashedId8)element).Encode(buffer);
                 break;
              }
              case 2: {
                buffer.EncodeTag((short)0x80, 1);
                ((IEEE1609dot2BaseTypes.HashAlgorithm)(IEEE1609dot2BaseTypes.HashAlgorithm)element).Encode(buffer);
                 break;
              }
              case 3: {
                // Only an Asn1ChoiceExt element can be written for id 3, and no tag is written
                // here before it.
                if (!(element is Asn1ChoiceExt)) {
                    throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                }
                ((Asn1OpenType)(Asn1OpenType)element).Encode(buffer);
                 break;
              }
              default:
                // Any other choice id throws.
                throw new Asn1InvalidChoiceOptionException();
            }
        }

        // Print
        public override void Print (TextWriter _out, String _varName, int _level) { 
            // Prints only the chosen alternative between braces, or just the braces when none is
            // set.
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null) {
                element.Print(_out, ElemName, _level+1);
            }
         
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }

}  // end of class IssuerIdentifier

} // ..(22) End of IEEE1609dot2
