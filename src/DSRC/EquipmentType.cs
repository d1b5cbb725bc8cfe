/*
 * Holds the kind of sending equipment as an extensible enumeration with four known values.
 * DecodeEnumValue reads an extension bit, then either a constrained index over the four known
 * values or a small extension index, which yields __UNDEFINED. ValueOf maps the result to one
 * shared instance per value. Encode reverses this mapping, and ToString and Print show its name.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;


namespace DSRC
{

    public class EquipmentType : Asn1Enumerated 
    {
        public const int _UNKNOWN = 0;
        public const int _RSU = 1;
        public const int _OBU = 2;
        public const int _VRU = 3;
        /// <summary>
        /// Marks a value that ValueOf does not recognise, and that value is what ToString reports
        /// as "UNDEFINED".
        /// </summary>
        public const int __UNDEFINED = -999; //indicates unrecognized value

        /// <summary>
        /// There is one shared instance per value. Because ValueOf and the accessors always return
        /// these instances, two equal known values are the same object.
        /// </summary>
        private static EquipmentType _unknown = new EquipmentType(_UNKNOWN);
        private static EquipmentType _rsu = new EquipmentType(_RSU);
        private static EquipmentType _obu = new EquipmentType(_OBU);
        private static EquipmentType _vru = new EquipmentType(_VRU);
        private static EquipmentType __undefined = new EquipmentType(__UNDEFINED);

        public string AsnTypeName {
            get { return "EquipmentType"; }
        }

        static EquipmentType() {
            Asn1Type._SetKey2(_DSRCValues._rtkey); 
            Asn1Type._SetLicLocation(_DSRCValues._licLocation); 
        }
        public static readonly Decoder DECODER = new Decoder();

        /// <summary>
        /// The constructor is protected, so outside code gets instances only through the accessors
        /// or ValueOf.
        /// </summary>
        protected EquipmentType(int value_) : base(value_)
        {
        }

        /// <summary>
        /// Enumerated values:
        /// <pre>
        /// unknown(0)
        /// rsu(1)
        /// obu(2)
        /// vru(3)
        /// </pre>
        /// </summary>

        public static EquipmentType unknown() {return _unknown;}
        public static EquipmentType rsu() {return _rsu;}
        public static EquipmentType obu() {return _obu;}
        public static EquipmentType vru() {return _vru;}
        protected static EquipmentType __undefined_() {return __undefined;}


        /**
         * Gets an instance of this class that represents the specified value.  If the
         * specified value does not correspond to one of the known enumerated values, an
         * instance is returned that has a getValue() value of __UNDEFINED.
         */
        public static EquipmentType ValueOf(int _value)
        {
            switch (_value) {
                case _UNKNOWN: return unknown();
                case _RSU: return rsu();
                case _OBU: return obu();
                case _VRU: return vru();
                // Any other number maps to the undefined instance, so the original number is lost.
                // For example, 7 gives an instance whose value is -999, as does the __UNDEFINED
                // that DecodeEnumValue returns for an extension.
                default: return __undefined;
            }
        }

        /*
         * Decodes the ASN.1 enumerated index and returns 
         * the Asn1Enumerated value.
         */
        public static int DecodeEnumValue
        (
            Asn1PerDecodeBuffer buffer
        ) {
            int val, ret;

            // When the extension bit is set, the number read names no known value, so __UNDEFINED
            // is returned in its place.
            bool _extbit = buffer.DecodeBit("extbit");
            if (_extbit) {
                val = (int)buffer.DecodeSmallNonNegWholeNumber();
                ret = __UNDEFINED;
            }
            else {
                // A root index outside 0 to 3 throws Asn1InvalidEnumException rather than falling
                // back to undefined.
                val = (int)buffer.DecodeConsWholeNumber(4);
                switch (val) {
                    case  0 :
                        ret = _UNKNOWN;
                        break;
                    case  1 :
                        ret = _RSU;
                        break;
                    case  2 :
                        ret = _OBU;
                        break;
                    case  3 :
                        ret = _VRU;
                        break;
                    default: 
                        throw new Asn1InvalidEnumException(val);
                }
            }
            buffer.TypeCode = (short)10;
            return ret;

        }

        //Encode/Decode methods

        /*
         * Encodes the enumerated to the specified buffer.
         */
        public override void Encode
        (
            Asn1PerEncodeBuffer buffer
        )
        {
            bool _extbit = false;
            int _val;
            // Known values are written as a constrained index with the extension bit clear. Any
            // other stored value sets the extension bit and is written as a small non-negative
            // number.
            switch (this.mValue)
            {
            case _UNKNOWN:
                _val = _UNKNOWN;
                break;
            case _RSU:
                _val = _RSU;
                break;
            case _OBU:
                _val = _OBU;
                break;
            case _VRU:
                _val = _VRU;
                break;
            default:
                _val = this.mValue;
                _extbit = true;
                break;
            }

            buffer.EncodeBit(_extbit, "extbit");
            if (_extbit) {
                buffer.EncodeSmallNonNegWholeNumber(_val);
            } else {
                buffer.EncodeConsWholeNumber(_val, 4);
            }
        }
          

        /*
         * Returns the string name of the enumeration.
         */
        public override String ToString()
        {
            switch (this.mValue) {
                case _UNKNOWN: return "unknown";
                case _RSU: return "rsu";
                case _OBU: return "obu";
                case _VRU: return "vru";
            default: return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        /// <summary>
        /// Wraps DecodeEnumValue and ValueOf for callers that expect an Asn1PerDecoder, and the
        /// shared DECODER field holds one instance of it.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return EquipmentType.ValueOf(EquipmentType.DecodeEnumValue(buffer));
            }
        }

    }
}
