/*
 * Represents the sixteen brake-pressure levels as shared instances and converts them to and from a
 * single constrained number in packed encoding. Unlike the vehicle-role type, this list has no
 * extension, so there is no leading bit and every value is a number from 0 to 15 sent in 4 bits.
 * Decoder.Decode reads through DecodeEnumValue and then ValueOf, while Encode writes the stored
 * number straight back. A number outside 0 to 15 raises Asn1InvalidEnumException when read, when
 * looked up through ValueOf, or when encoded. ValueOfNoExc reports such a number as null, and
 * ToString shows it as "UNDEFINED".
 */
namespace DSRC {
    using System;


    /// <summary>
    /// ASN.1 enumerated type BrakeAppliedPressure.
    /// </summary>

    [Serializable]
    public class BrakeAppliedPressure : Com.Objsys.Asn1.Runtime.Asn1Enumerated
    {
        /// <summary>
        /// Returns the same fixed text for every instance.
        /// </summary>
        public string AsnTypeName {
            get { return "BrakeAppliedPressure"; }
        }


	

        /// <summary>
        /// Stateless adapter whose Decode throws for a bad number both at the read and, through
        /// ValueOf, at the lookup.
        /// </summary>
        public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
        {
            public Com.Objsys.Asn1.Runtime.Asn1Type Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
            {
                return ValueOf(DecodeEnumValue(buffer));
            }
        }

        /// <summary>
        /// Each level constant equals its position in the list, from _UNAVAILABLE at 0 to
        /// _MAXPRESSURE at 15. The decode and encode tables rely on this, and _MAXPRESSURE+1 gives
        /// the size of the range.
        /// </summary>
        public const int _UNAVAILABLE = 0;
        public const int _MINPRESSURE = 1;
        public const int _BKLVL_2 = 2;
        public const int _BKLVL_3 = 3;
        public const int _BKLVL_4 = 4;
        public const int _BKLVL_5 = 5;
        public const int _BKLVL_6 = 6;
        public const int _BKLVL_7 = 7;
        public const int _BKLVL_8 = 8;
        public const int _BKLVL_9 = 9;
        public const int _BKLVL_10 = 10;
        public const int _BKLVL_11 = 11;
        public const int _BKLVL_12 = 12;
        public const int _BKLVL_13 = 13;
        public const int _BKLVL_14 = 14;
        public const int _MAXPRESSURE = 15;

        /// <summary>
        /// One shared instance per level, built when the type initialises. The accessors and
        /// ValueOf return these, so equal levels are the same object.
        /// </summary>
        private static BrakeAppliedPressure _unavailable = new BrakeAppliedPressure(_UNAVAILABLE);
        private static BrakeAppliedPressure _minPressure = new BrakeAppliedPressure(_MINPRESSURE);
        private static BrakeAppliedPressure _bkLvl_2 = new BrakeAppliedPressure(_BKLVL_2);
        private static BrakeAppliedPressure _bkLvl_3 = new BrakeAppliedPressure(_BKLVL_3);
        private static BrakeAppliedPressure _bkLvl_4 = new BrakeAppliedPressure(_BKLVL_4);
        private static BrakeAppliedPressure _bkLvl_5 = new BrakeAppliedPressure(_BKLVL_5);
        private static BrakeAppliedPressure _bkLvl_6 = new BrakeAppliedPressure(_BKLVL_6);
        private static BrakeAppliedPressure _bkLvl_7 = new BrakeAppliedPressure(_BKLVL_7);
        private static BrakeAppliedPressure _bkLvl_8 = new BrakeAppliedPressure(_BKLVL_8);
        private static BrakeAppliedPressure _bkLvl_9 = new BrakeAppliedPressure(_BKLVL_9);
        private static BrakeAppliedPressure _bkLvl_10 = new BrakeAppliedPressure(_BKLVL_10);
        private static BrakeAppliedPressure _bkLvl_11 = new BrakeAppliedPressure(_BKLVL_11);
        private static BrakeAppliedPressure _bkLvl_12 = new BrakeAppliedPressure(_BKLVL_12);
        private static BrakeAppliedPressure _bkLvl_13 = new BrakeAppliedPressure(_BKLVL_13);
        private static BrakeAppliedPressure _bkLvl_14 = new BrakeAppliedPressure(_BKLVL_14);
        private static BrakeAppliedPressure _maxPressure = new BrakeAppliedPressure(_MAXPRESSURE);

        /// <summary>
        /// Runs once before first use, after the field initialisers, and passes the two _DSRCValues
        /// settings to the Asn1Type runtime, as the other types here do.
        /// </summary>
        static BrakeAppliedPressure()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /**
         * Constructor
         **/
        protected BrakeAppliedPressure(int value_) : base(value_)
        {
        }

        /// <summary>
        /// Each accessor hands out a shared instance; no new objects are made after the type
        /// initialises.
        /// </summary>
        public static BrakeAppliedPressure unavailable()
        {
            return _unavailable;
        }

        public static BrakeAppliedPressure minPressure()
        {
            return _minPressure;
        }

        public static BrakeAppliedPressure bkLvl_2()
        {
            return _bkLvl_2;
        }

        public static BrakeAppliedPressure bkLvl_3()
        {
            return _bkLvl_3;
        }

        public static BrakeAppliedPressure bkLvl_4()
        {
            return _bkLvl_4;
        }

        public static BrakeAppliedPressure bkLvl_5()
        {
            return _bkLvl_5;
        }

        public static BrakeAppliedPressure bkLvl_6()
        {
            return _bkLvl_6;
        }

        public static BrakeAppliedPressure bkLvl_7()
        {
            return _bkLvl_7;
        }

        public static BrakeAppliedPressure bkLvl_8()
        {
            return _bkLvl_8;
        }

        public static BrakeAppliedPressure bkLvl_9()
        {
            return _bkLvl_9;
        }

        public static BrakeAppliedPressure bkLvl_10()
        {
            return _bkLvl_10;
        }

        public static BrakeAppliedPressure bkLvl_11()
        {
            return _bkLvl_11;
        }

        public static BrakeAppliedPressure bkLvl_12()
        {
            return _bkLvl_12;
        }

        public static BrakeAppliedPressure bkLvl_13()
        {
            return _bkLvl_13;
        }

        public static BrakeAppliedPressure bkLvl_14()
        {
            return _bkLvl_14;
        }

        public static BrakeAppliedPressure maxPressure()
        {
            return _maxPressure;
        }

        /// <summary>
        /// Throwing lookup: it delegates to ValueOfNoExc and turns a null result into
        /// Asn1InvalidEnumException carrying the rejected number. Example: ValueOf(15) gives
        /// maxPressure(), and ValueOf(16) throws.
        /// </summary>
        public static BrakeAppliedPressure ValueOf(int _value)
        {
            BrakeAppliedPressure val = ValueOfNoExc(_value);
            if (null == val)
            {
                throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(_value);
            }

            return val;
        }

        /// <summary>
        /// Non-throwing lookup for callers that want to test a number. It returns null for anything
        /// outside 0 to 15, so callers must check the result for null.
        /// </summary>
        public static BrakeAppliedPressure ValueOfNoExc(int _value)
        {
            switch (_value)
            {
                case _UNAVAILABLE:
                    return unavailable();
                case _MINPRESSURE:
                    return minPressure();
                case _BKLVL_2:
                    return bkLvl_2();
                case _BKLVL_3:
                    return bkLvl_3();
                case _BKLVL_4:
                    return bkLvl_4();
                case _BKLVL_5:
                    return bkLvl_5();
                case _BKLVL_6:
                    return bkLvl_6();
                case _BKLVL_7:
                    return bkLvl_7();
                case _BKLVL_8:
                    return bkLvl_8();
                case _BKLVL_9:
                    return bkLvl_9();
                case _BKLVL_10:
                    return bkLvl_10();
                case _BKLVL_11:
                    return bkLvl_11();
                case _BKLVL_12:
                    return bkLvl_12();
                case _BKLVL_13:
                    return bkLvl_13();
                case _BKLVL_14:
                    return bkLvl_14();
                case _MAXPRESSURE:
                    return maxPressure();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the level number read from the buffer, not an instance. The read is a
        /// constrained whole number over 16 values (_MAXPRESSURE+1), which takes 4 bits with no
        /// extension bit in front. Example: the bits 1010 give 10, which the table maps to
        /// _BKLVL_10.
        /// </summary>
        public static int DecodeEnumValue(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            int val = (int)buffer.DecodeConsWholeNumber(_MAXPRESSURE+1);
            int enumValueIndex;
            switch (val)
            {
                case 0:
                    enumValueIndex = _UNAVAILABLE;
                    break;
                case 1:
                    enumValueIndex = _MINPRESSURE;
                    break;
                case 2:
                    enumValueIndex = _BKLVL_2;
                    break;
                case 3:
                    enumValueIndex = _BKLVL_3;
                    break;
                case 4:
                    enumValueIndex = _BKLVL_4;
                    break;
                case 5:
                    enumValueIndex = _BKLVL_5;
                    break;
                case 6:
                    enumValueIndex = _BKLVL_6;
                    break;
                case 7:
                    enumValueIndex = _BKLVL_7;
                    break;
                case 8:
                    enumValueIndex = _BKLVL_8;
                    break;
                case 9:
                    enumValueIndex = _BKLVL_9;
                    break;
                case 10:
                    enumValueIndex = _BKLVL_10;
                    break;
                case 11:
                    enumValueIndex = _BKLVL_11;
                    break;
                case 12:
                    enumValueIndex = _BKLVL_12;
                    break;
                case 13:
                    enumValueIndex = _BKLVL_13;
                    break;
                case 14:
                    enumValueIndex = _BKLVL_14;
                    break;
                case 15:
                    enumValueIndex = _MAXPRESSURE;
                    break;
                // Any number the table does not map stops the decode with
                // Asn1InvalidEnumException.
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(val);
            }
            // Sets the buffer's TypeCode to 10, written through the constant with that number; the
            // other enumerated decoders shown set the same 10.
            buffer.TypeCode = _BKLVL_10;



            return enumValueIndex;
        }

        /// <summary>
        /// Writes the stored level as one constrained number over the same 16-value range the
        /// decoder reads, so values round-trip exactly.
        /// </summary>
        public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            int val;

            switch (mValue)
            {
                // Each level is written as its own number. The first ten cases spell it out and
                // the rest reuse the constant, with the same result.
                case _UNAVAILABLE:
                    val = 0;
                    break;
                case _MINPRESSURE:
                    val = 1;
                    break;
                case _BKLVL_2:
                    val = 2;
                    break;
                case _BKLVL_3:
                    val = 3;
                    break;
                case _BKLVL_4:
                    val = 4;
                    break;
                case _BKLVL_5:
                    val = 5;
                    break;
                case _BKLVL_6:
                    val = 6;
                    break;
                case _BKLVL_7:
                    val = 7;
                    break;
                case _BKLVL_8:
                    val = 8;
                    break;
                case _BKLVL_9:
                    val = 9;
                    break;
                case _BKLVL_10:
                    val = _BKLVL_10;
                    break;
                case _BKLVL_11:
                    val = _BKLVL_11;
                    break;
                case _BKLVL_12:
                    val = _BKLVL_12;
                    break;
                case _BKLVL_13:
                    val = _BKLVL_13;
                    break;
                case _BKLVL_14:
                    val = _BKLVL_14;
                    break;
                case _MAXPRESSURE:
                    val = _MAXPRESSURE;
                    break;
                // A stored number outside 0 to 15 cannot be written in this range, so encoding
                // stops with an exception and writes nothing for this field.
                default:
                    throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(mValue);
            }
            buffer.EncodeConsWholeNumber(val, _MAXPRESSURE+1);
        }

        /// <summary>
        /// Shared, stateless decoder for this type.
        /// </summary>
        public static readonly Decoder DECODER = new Decoder();

        /// <summary>
        /// Returns the ASN.1 identifier of the level, with hyphens where the C# names have
        /// underscores; for example, _BKLVL_7 gives "bkLvl-7". Unknown numbers give "UNDEFINED".
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case _UNAVAILABLE:
                    return "unavailable";
                case _MINPRESSURE:
                    return "minPressure";
                case _BKLVL_2:
                    return "bkLvl-2";
                case _BKLVL_3:
                    return "bkLvl-3";
                case _BKLVL_4:
                    return "bkLvl-4";
                case _BKLVL_5:
                    return "bkLvl-5";
                case _BKLVL_6:
                    return "bkLvl-6";
                case _BKLVL_7:
                    return "bkLvl-7";
                case _BKLVL_8:
                    return "bkLvl-8";
                case _BKLVL_9:
                    return "bkLvl-9";
                case _BKLVL_10:
                    return "bkLvl-10";
                case _BKLVL_11:
                    return "bkLvl-11";
                case _BKLVL_12:
                    return "bkLvl-12";
                case _BKLVL_13:
                    return "bkLvl-13";
                case _BKLVL_14:
                    return "bkLvl-14";
                case _MAXPRESSURE:
                    return "maxPressure";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Writes the indentation for _level, then one line of the form "name = identifier", for
        /// example "pressure = maxPressure".
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    } // BrakeAppliedPressure
}
