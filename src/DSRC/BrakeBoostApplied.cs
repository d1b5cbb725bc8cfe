/*
 * Represents the brake-boost state (unavailable, off, on) as three shared instances and converts
 * it to and from one constrained number in packed encoding. Decoder.Decode reads the number with
 * DecodeEnumValue and resolves it with ValueOf, and Encode writes it back over the same
 * three-value range. There is no extension bit, so a number outside 0 to 2 throws
 * Asn1InvalidEnumException on reading, in the throwing lookup, and on encoding.
 */
namespace DSRC {
    using System;


    /// <summary>
    /// ASN.1 enumerated type BrakeBoostApplied.
    /// </summary>

    [Serializable]
    public class BrakeBoostApplied : Com.Objsys.Asn1.Runtime.Asn1Enumerated
    {
        public string AsnTypeName {
            get { return "BrakeBoostApplied"; }
        }


	

        public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
        {
            public Com.Objsys.Asn1.Runtime.Asn1Type Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
            {
                return ValueOf(DecodeEnumValue(buffer));
            }
        }

        /// <summary>
        /// Each constant equals its position, so _ON+1 gives the number of values, 3.
        /// </summary>
        public const int _UNAVAILABLE = 0;
        public const int _OFF = 1;
        public const int _ON = 2;

        /// <summary>
        /// One shared instance per state, returned by the accessors and by ValueOf.
        /// </summary>
        private static BrakeBoostApplied _unavailable = new BrakeBoostApplied(_UNAVAILABLE);
        private static BrakeBoostApplied _off = new BrakeBoostApplied(_OFF);
        private static BrakeBoostApplied _on = new BrakeBoostApplied(_ON);

        static BrakeBoostApplied()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /**
         * Constructor
         **/
        protected BrakeBoostApplied(int value_) : base(value_)
        {
        }

        public static BrakeBoostApplied unavailable()
        {
            return _unavailable;
        }

        public static BrakeBoostApplied off()
        {
            return _off;
        }

        public static BrakeBoostApplied on()
        {
            return _on;
        }

        /// <summary>
        /// Throws Asn1InvalidEnumException where ValueOfNoExc would return null. Example:
        /// ValueOf(2) gives on(), and ValueOf(3) throws.
        /// </summary>
        public static BrakeBoostApplied ValueOf(int _value)
        {
            BrakeBoostApplied val = ValueOfNoExc(_value);
            if (null == val)
            {
                throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(_value);
            }

            return val;
        }

        public static BrakeBoostApplied ValueOfNoExc(int _value)
        {
            switch (_value)
            {
                case _UNAVAILABLE:
                    return unavailable();
                case _OFF:
                    return off();
                case _ON:
                    return on();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a constrained number over 3 values, which takes 2 bits. For example, the bits 01
        /// give 1, which the table maps to _OFF; any number the table does not map throws.
        /// </summary>
        public static int DecodeEnumValue(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            int val = (int)buffer.DecodeConsWholeNumber(_ON+1);
            int enumValueIndex;
            switch (val)
            {
                case 0:
                    enumValueIndex = _UNAVAILABLE;
                    break;
                case 1:
                    enumValueIndex = _OFF;
                    break;
                case 2:
                    enumValueIndex = _ON;
                    break;
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(val);
            }
            // Sets TypeCode to 10, the same number the other enumerated decoders shown set.
            buffer.TypeCode = (short)10;



            return enumValueIndex;
        }

        /// <summary>
        /// Mirrors DecodeEnumValue: the stored number is written over the same 3-value range, and
        /// an unknown number throws instead of being written.
        /// </summary>
        public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            int val;

            switch (mValue)
            {
                case _UNAVAILABLE:
                    val = 0;
                    break;
                case _OFF:
                    val = 1;
                    break;
                case _ON:
                    val = 2;
                    break;
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(mValue);
            }
            buffer.EncodeConsWholeNumber(val, _ON+1);
        }

        public static readonly Decoder DECODER = new Decoder();

        /// <summary>
        /// Returns the ASN.1 identifier of the state, or "UNDEFINED" for a number outside 0 to 2.
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case _UNAVAILABLE:
                    return "unavailable";
                case _OFF:
                    return "off";
                case _ON:
                    return "on";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Writes the indentation for _level, then one line such as "boost = on".
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    } // BrakeBoostApplied
}
