/*
 * Defines the two permitted values of the CracaType enumeration, 0 for isCraca and 1 for
 * issuerIsCraca, as shared instances. It also provides lookups from a decoded integer and a
 * printable name. ValueOf and the nested Decoder reject any other number with
 * Asn1InvalidEnumException, while ValueOfNoExc returns null instead.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE1609dot2CrlSsp
{

    public class CracaType : Asn1Enumerated
    {
        /* NamedNumbers */ 
        public const int _ISCRACA = 0;
        public const int _ISSUERISCRACA = 1;

        /* Constructors */   
        static CracaType()
        {
            Asn1Type._SetKey2(_IEEE1609dot2CrlSspValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2CrlSspValues._licLocation);
        }
    
        /// <summary>
        /// Protected, so outside subclasses, instances come only from the shared ones below.
        /// </summary>
        protected CracaType(int value_)
            : base(value_)
        {
        }

      
        /* Class methods */
        private static readonly CracaType _isCraca = new CracaType(_ISCRACA);
        /// <summary>
        /// Each value has one shared instance, so every lookup and decode returns the same object
        /// for the same number.
        /// </summary>
        private static readonly CracaType _issuerIsCraca = new CracaType(_ISSUERISCRACA);
        public static CracaType isCraca() { return _isCraca; }
        public static CracaType issuerIsCraca() { return _issuerIsCraca; }
        public static readonly Decoder DECODER = new Decoder();
        public static CracaType ValueOf(int _value)
        {
            CracaType retVal = ValueOfNoExc(_value);
            if(retVal == null) {
                throw new Asn1InvalidEnumException(_value);
            }
            return retVal;
        }
        public static CracaType ValueOfNoExc(int _value)
        {
            switch (_value) {
                case _ISCRACA: return isCraca();
                case _ISSUERISCRACA: return issuerIsCraca();
                default: return null;
            }
        }
        
        /// <summary>
        /// Maps mValue back to its name; any value other than 0 or 1 prints as UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            switch (mValue) {
                case _ISCRACA: return "isCraca";
                case _ISSUERISCRACA: return "issuerIsCraca";
                default: return "UNDEFINED";
            }
        }

        /* Reflection methods */
        public string AsnTypeName
        {
            get { return "CracaType"; }
        }

        
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            // Prints one indented line such as "associatedCraca = isCraca".
            _out.WriteLine(_varName + " = " + ToString());
        }
        
        public class Decoder : Asn1OerDecoder
        {
             public Asn1Type Decode(Asn1OerDecodeBuffer buffer)
                {
                    buffer.SetCanonicalMode(true);
                   // Sets canonical mode, reads the enumeration number and returns the shared
                   // instance, throwing for numbers other than 0 and 1.
                   return CracaType.ValueOf(buffer.DecodeEnumValue());
                }
        }
    }

} // end of package IEEE1609dot2CrlSsp
