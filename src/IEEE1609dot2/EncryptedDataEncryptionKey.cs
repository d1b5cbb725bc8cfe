/*
 * Represents a choice between two ECIES-encrypted key forms, NIST P-256 and Brainpool P-256r1.
 * Both forms use the same EciesP256EncryptedKey type and differ only in the choice tag. Decode
 * reads a tag and picks the alternative from it, and Encode writes the tag for the stored choiceID
 * and then the value. Unknown tags are kept as an extension element so they can be written back,
 * and Print nests the chosen element under its ElemName.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
using System.Numerics;
using System;
namespace IEEE1609dot2{
    public class EncryptedDataEncryptionKey : Asn1Choice {
        /// <summary>
        /// Choice ids start at 1, and id 3 marks an unrecognized extension alternative, which
        /// prints as "...".
        /// </summary>
        public const byte _ECIESNISTP256 = (byte)1;
        public const byte _ECIESBRAINPOOLP256R1 = (byte)2;
        public const byte _EXTELEM1 = (byte)3;
        public string AsnTypeName { get{return "EncryptedDataEncryptionKey";}}
            static EncryptedDataEncryptionKey() {
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
        }
        public EncryptedDataEncryptionKey() 
        {
        }
        
        public EncryptedDataEncryptionKey(byte choiceId_, Asn1Type element_) {
        SetElement((int)choiceId_, element_);
        }

        public override String ElemName {
            get {
                switch (choiceID) {
                case _ECIESNISTP256: return "eciesNistP256";
                case _ECIESBRAINPOOLP256R1: return "eciesBrainpoolP256r1";
                case _EXTELEM1: return "...";
                default: return "UNDEFINED";
                }
            }
        }
        
        public void Set_eciesNistP256(IEEE1609dot2BaseTypes.EciesP256EncryptedKey value) {
            SetElement(_ECIESNISTP256, value);
        }


        public void Set_eciesBrainpoolP256r1(IEEE1609dot2BaseTypes.EciesP256EncryptedKey value) {
            SetElement(_ECIESBRAINPOOLP256R1, value);
        }


        public override void Decode(Asn1OerDecodeBuffer buffer)   {
            buffer.SetCanonicalMode(true);
            Asn1Tag tag = new Asn1Tag();
            buffer.DecodeTag(tag);
            // Context-specific tag [0], sent as a leading 0x80 octet, selects NIST P-256, and tag
            // [1] (0x81) below selects Brainpool; the key content follows the tag.
            if(tag.Equals((short)128,(short)0,0)) {
                IEEE1609dot2BaseTypes.EciesP256EncryptedKey choiceValue = new IEEE1609dot2BaseTypes.EciesP256EncryptedKey();
                choiceValue.Decode(buffer);
                SetElement(_ECIESNISTP256, choiceValue);
                return;
            }

            if(tag.Equals((short)128,(short)0,1)) {
                IEEE1609dot2BaseTypes.EciesP256EncryptedKey choiceValue = new IEEE1609dot2BaseTypes.EciesP256EncryptedKey();
                choiceValue.Decode(buffer);
                SetElement(_ECIESBRAINPOOLP256R1, choiceValue);
                return;
            }

            // Any other tag is kept rather than rejected: the tag is stored on the extension
            // object so that Encode can write it back, and the content is decoded by
            // Asn1ChoiceExt.
            Asn1ChoiceExt choiceExt = new Asn1ChoiceExt();
            choiceExt.tag = tag;
            choiceExt.Decode(buffer);
            SetElement(_EXTELEM1, choiceExt);
            return;
        }

        public override void Encode(Asn1OerEncodeBuffer buffer){
        buffer.SetCanonicalMode(true);
            switch(choiceID) {
            case _ECIESNISTP256:
                buffer.EncodeTag((short)128,0);
                ((IEEE1609dot2BaseTypes.EciesP256EncryptedKey)element).Encode(buffer);
                return;
            case _ECIESBRAINPOOLP256R1:
                buffer.EncodeTag((short)128,1);
                ((IEEE1609dot2BaseTypes.EciesP256EncryptedKey)element).Encode(buffer);
                return;
            case _EXTELEM1:
                // An extension choice must hold an Asn1ChoiceExt, which is the type Decode
                // creates. A choiceID of 0, as left by the parameterless constructor, or above 3
                // reaches the default branch and throws Asn1InvalidChoiceOptionException.
                if(!(element is Asn1ChoiceExt))
            throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
            ((Asn1OpenType)element).Encode(buffer);
                return;
            default: throw new Asn1InvalidChoiceOptionException();
            }
    }


        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if(element != null)
                element.Print(_out, ElemName, _level + 1);
            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
