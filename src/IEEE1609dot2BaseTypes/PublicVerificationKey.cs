/*
 * Holds one public verification key as a choice: one of two elliptic-curve point alternatives, or
 * an alternative this code does not recognize, stored as a choice id plus an element. Decode reads
 * a tag, picks the alternative from it, and stores either the decoded EccP256CurvePoint or the raw
 * extension under the matching id. Encode switches on that id to write the same tag back before
 * the element, so a decoded value re-encodes in the same shape. Print labels the single element
 * with ElemName. The static constructor must run before any instance exists, and C# runs it on
 * first use of the type.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class PublicVerificationKey : Asn1Choice
    {
        //Define popular constants, if any......

        public const byte _ECDSANISTP256 = 1;
        public const byte _ECDSABRAINPOOLP256R1 = 2;
        public const byte _EXTELEM1 = 3;


        /// <summary>
        /// AsnTypeName
        /// </summary>
        public String AsnTypeName
        {
            get
            {
                return "PublicVerificationKey";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key gets set before any instantiations)
        /// </summary>
        static PublicVerificationKey()
        {
            _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//PublicVerificationKey

        /// <summary>
        /// default constructor
        /// </summary>
        public PublicVerificationKey()
        {
        }//PublicVerificationKey

        /// <summary>
        /// constructor
        /// </summary>
        public PublicVerificationKey(byte choiceId_, Asn1Type element_)
        {
            // The caller must pair the id with a matching element. Encode casts ids 1 and 2 to
            // EccP256CurvePoint, so any other element type under those ids throws
            // InvalidCastException when encoding.
            SetElement(choiceId_, element_);
        }//PublicVerificationKey

        /// <summary>
        /// ElemName
        /// </summary>
        public override String ElemName
        {
            get
            {
                // Gives Print the label for the stored element. An id outside 1 to 3 prints as
                // UNDEFINED.
                switch (choiceID)
                {
                    case _ECDSANISTP256: return "ecdsaNistP256";
                    case _ECDSABRAINPOOLP256R1: return "ecdsaBrainpoolP256r1";
                    case _EXTELEM1: return "...";
                    default: return "UNDEFINED";
                }
            }
        }//ElemName

    
            public void Set_ecdsaNistP256(EccP256CurvePoint value)
            {
                SetElement(_ECDSANISTP256, value);
            }
    
            public void Set_ecdsaBrainpoolP256r1(EccP256CurvePoint value)
            {
                SetElement(_ECDSABRAINPOOLP256R1, value);
            }
    

        /// <summary>
        /// Decode method
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            // Every Decode and Encode in these types sets canonical mode on the shared buffer
            // before touching it, so each value is read and written under the same rule however it
            // is reached.
            buffer.SetCanonicalMode(true);
            Asn1Tag tag = new Asn1Tag();
            buffer.DecodeTag(tag);

            // Context-specific tag number 0 selects the first curve alternative and number 1 the
            // second. The tag has already been consumed by this point, so the element decode
            // starts at its contents.
            if (tag.Equals(128, 0, 0))
            {
                EccP256CurvePoint val_ = new EccP256CurvePoint();
                val_.Decode(buffer);
                SetElement(_ECDSANISTP256, val_);
            }
            else if (tag.Equals(128, 0, 1))
            {
                EccP256CurvePoint val_ = new EccP256CurvePoint();
                val_.Decode(buffer);
                SetElement(_ECDSABRAINPOOLP256R1, val_);
            }
            else
            {
                // Any other tag is kept rather than rejected, including alternatives added to the
                // standard later. The tag already read is handed over because the buffer has moved
                // past it.
                Asn1ChoiceExt val_ = new Asn1ChoiceExt();
                val_.tag = tag;
                val_.Decode(buffer);
                SetElement(3, val_);
            }
        }//Decode

        /// <summary>
        /// Encode method
        /// </summary>
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);

            switch (choiceID)
            {
                case _ECDSANISTP256:
                    buffer.EncodeTag(128, 0);
                    ((EccP256CurvePoint)element).Encode(buffer);
                    break;
                case _ECDSABRAINPOOLP256R1:
                    buffer.EncodeTag(128, 1);
                    ((EccP256CurvePoint)element).Encode(buffer);
                    break;
                case _EXTELEM1:
                    // encode unknown choice as open type
                    if (!(element is Asn1ChoiceExt))
                    {
                        throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
                    }
                    ((Asn1OpenType)element).Encode(buffer);
                    break;
                // Any id other than 1 to 3 throws, so an instance must hold an element before it
                // is encoded.
                default:
                     throw new Asn1InvalidChoiceOptionException();
            }//end switch
        }//Encode


        /// <summary>
        /// Print method
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // With no element set, only the opening and closing brace lines are written.
            if (element != null)
            {
                element.Print(_out, ElemName, _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }//Print
    }//PublicVerificationKey
}//IEEE1609dot2BaseTypes
