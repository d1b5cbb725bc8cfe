/*
 * Holds a hash value as an extensible choice whose only known alternative is a SHA-256 digest of
 * exactly 32 octets. Decode reads the choice tag, takes tag [0] as the digest and keeps any other
 * tag as an Asn1ChoiceExt extension. Encode writes the tag for choiceID and then the content.
 * Print nests the chosen element under its ElemName.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
using System.Numerics;
using System;
namespace IEEE1609dot2{
    public class HashedData : Asn1Choice  {
        /// <summary>
        /// Choice id 1 is the digest, and id 2 marks an unrecognized extension, which prints as
        /// "...".
        /// </summary>
        public const byte _SHA256HASHEDDATA = (byte)1;
        public const byte _EXTELEM1 = (byte)2;
        public string AsnTypeName { get{return "HashedData";}}
            static HashedData() {
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
        }
        public HashedData()  {
        }
        
        public HashedData(byte choiceId_, Asn1Type element_) {
        SetElement((int)choiceId_, element_);
        }

        public override String ElemName {
            get {
                switch (choiceID) {
                case _SHA256HASHEDDATA: return "sha256HashedData";
                case _EXTELEM1: return "...";
                default: return "UNDEFINED";
                }
            }
        }
        
        public void Set_sha256HashedData(Asn1OctetString value) {
            SetElement(_SHA256HASHEDDATA, value);
        }

        public override void Decode(Asn1OerDecodeBuffer buffer) {
            buffer.SetCanonicalMode(true);
            Asn1Tag tag = new Asn1Tag();
            buffer.DecodeTag(tag);
            // Tag [0], sent as a leading 0x80 octet, is the digest. Its 32 octets follow with no
            // length prefix, because the size is fixed.
            if(tag.Equals((short)128,(short)0,0)) {
                Asn1OctetString choiceValue = new Asn1OctetString();
                // sizeConstraint of 32 = max
                choiceValue.DecodeContent(buffer,32);
                // The length is checked again after reading, so any value other than 32 octets
                // fails the decode with the field name in the exception.
                if(choiceValue.Length != 32) throw new Asn1ConsVioException("sha256HashedData.Length",choiceValue.Length);
                SetElement(_SHA256HASHEDDATA, choiceValue);
                return;
            }

            Asn1ChoiceExt choiceExt = new Asn1ChoiceExt();
            choiceExt.tag = tag;
            choiceExt.Decode(buffer);
            SetElement(_EXTELEM1, choiceExt);
            return;
        }


        public override void Encode(Asn1OerEncodeBuffer buffer) {
        buffer.SetCanonicalMode(true);
            switch(choiceID) {
            case _SHA256HASHEDDATA:
                buffer.EncodeTag((short)128,0);
                // A digest of the wrong size, such as 31 or 64 octets, throws Asn1ConsVioException
                // and its content is not written.
                if(((Asn1OctetString)element).Length != 32) throw new Asn1ConsVioException("((Asn1OctetString)element).Length",((Asn1OctetString)element).Length);
                // sizeConstraint of 32 = max
                ((Asn1OctetString)element).EncodeContent(buffer);
                return;
            case _EXTELEM1:
                // As in Decode, the extension element must be the Asn1ChoiceExt that carries its
                // original tag. An unset choiceID reaches the default branch and throws
                // Asn1InvalidChoiceOptionException.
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
