/*
 * The turn a vehicle under control may take, an extensible ENUMERATED with eight root values:
 * reserved (0), straight (1), leftTurn (2), pedestrian (3), bicycle (4), rightTurn (5), bus (6) and
 * uTurn (7), the last group of named numbers in _AddGrpDValues. PER writes an extension bit, then a
 * root value as a 3-bit index or any other value as a normally small non-negative number.
 * VehicleControlInfo_KOR.turning reads it through DecodeEnumValue and ValueOf, and Print writes the
 * value's name.
 */
namespace AddGrpD
{
    using System;
    using Com.Objsys.Asn1.Runtime;

    /// <summary>
    /// Enumerated type with eight root values, reserved (0) to uTurn (7), that also allows
    /// extensions. Values outside the root are read and written after a set extension bit.
    /// </summary>
    public class PossibleTurn_KOR : Asn1Enumerated
    {
        /// <summary>
        /// Lets generic decoding code get a PossibleTurn_KOR from a buffer; it reads the value and
        /// maps it to a shared instance.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Decoder()
            {
            }

            public virtual Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                int value = PossibleTurn_KOR.DecodeEnumValue(buffer);
                return PossibleTurn_KOR.ValueOf(value);
            }
        }

        public const int _RESERVED = 0;
        public const int _STRAIGHT = 1;
        public const int _LEFTTURN = 2;
        public const int _PEDESTRIAN = 3;
        public const int _BICYCLE = 4;
        public const int _RIGHTTURN = 5;
        public const int _BUS = 6;
        public const int _UTURN = 7;
        public const int __UNDEFINED = -999;
        /// <summary>
        /// One shared instance per value. ValueOf always returns one of these, so every decode of
        /// the same value yields the same object.
        /// </summary>
        private static PossibleTurn_KOR _reserved = new PossibleTurn_KOR(0);
        private static PossibleTurn_KOR _straight = new PossibleTurn_KOR(1);
        private static PossibleTurn_KOR _leftTurn = new PossibleTurn_KOR(2);
        private static PossibleTurn_KOR _pedestrian = new PossibleTurn_KOR(3);
        private static PossibleTurn_KOR _bicycle = new PossibleTurn_KOR(4);
        private static PossibleTurn_KOR _rightTurn = new PossibleTurn_KOR(5);
        private static PossibleTurn_KOR _bus = new PossibleTurn_KOR(6);
        private static PossibleTurn_KOR _uTurn = new PossibleTurn_KOR(7);
        private static PossibleTurn_KOR __undefined = new PossibleTurn_KOR(-999);
        /// <summary>
        /// Single shared decoder, created when the type is initialized.
        /// </summary>
        public static readonly PossibleTurn_KOR.Decoder DECODER = new PossibleTurn_KOR.Decoder();

        static PossibleTurn_KOR()
        {
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        protected PossibleTurn_KOR(int value_) : base(value_)
        {
        }

        public static PossibleTurn_KOR reserved()
        {
            return _reserved;
        }

        public static PossibleTurn_KOR straight()
        {
            return _straight;
        }

        public static PossibleTurn_KOR leftTurn()
        {
            return _leftTurn;
        }

        public static PossibleTurn_KOR pedestrian()
        {
            return _pedestrian;
        }

        public static PossibleTurn_KOR bicycle()
        {
            return _bicycle;
        }

        public static PossibleTurn_KOR rightTurn()
        {
            return _rightTurn;
        }

        public static PossibleTurn_KOR bus()
        {
            return _bus;
        }

        public static PossibleTurn_KOR uTurn()
        {
            return _uTurn;
        }

        protected static PossibleTurn_KOR __undefined_()
        {
            return __undefined;
        }

        /// <summary>
        /// Maps 0 to 7 to their shared instances; every other value, including the __UNDEFINED
        /// DecodeEnumValue passes in for an extension, maps to the undefined instance holding -999.
        /// </summary>
        public static PossibleTurn_KOR ValueOf(int _value)
        {
            switch (_value)
            {
                case 0:
                    return PossibleTurn_KOR.reserved();
                case 1:
                    return PossibleTurn_KOR.straight();
                case 2:
                    return PossibleTurn_KOR.leftTurn();
                case 3:
                    return PossibleTurn_KOR.pedestrian();
                case 4:
                    return PossibleTurn_KOR.bicycle();
                case 5:
                    return PossibleTurn_KOR.rightTurn();
                case 6:
                    return PossibleTurn_KOR.bus();
                case 7:
                    return PossibleTurn_KOR.uTurn();
                default:
                    return PossibleTurn_KOR.__undefined_();
            }
        }

        /// <summary>
        /// Reads the extension bit, then either the root index or an extension index, which gives
        /// __UNDEFINED. It returns a number only; callers turn it into an instance with ValueOf.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int wholeNum;
            int result;
            if (buffer.DecodeBit("extbit"))
            {
                wholeNum = buffer.DecodeSmallNonNegWholeNumber();
                result = __UNDEFINED;
            }
            else
            {
                // Root values use a constrained whole number over a range of eight, which takes
                // three bits.
                wholeNum = (int)buffer.DecodeConsWholeNumber(8L);
                switch (wholeNum)
                {
                    case 0:
                        result = 0;
                        break;
                    case 1:
                        result = 1;
                        break;
                    case 2:
                        result = 2;
                        break;
                    case 3:
                        result = 3;
                        break;
                    case 4:
                        result = 4;
                        break;
                    case 5:
                        result = 5;
                        break;
                    case 6:
                        result = 6;
                        break;
                    case 7:
                        result = 7;
                        break;
                    default:
                        throw new Asn1InvalidEnumException((long)wholeNum);
                }
            }

            buffer.TypeCode = 10;
            return result;
        }

        /// <summary>
        /// Root values 0 to 7 are written as a clear extension bit plus three bits; for example,
        /// leftTurn gives bits 0,0,1,0. Any other value sets the extension bit and is written as a
        /// small non-negative whole number.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int value;
            bool flag;
            switch (this.mValue)
            {
                case 0:
                    value = 0;
                    flag = false;
                    break;
                case 1:
                    value = 1;
                    flag = false;
                    break;
                case 2:
                    value = 2;
                    flag = false;
                    break;
                case 3:
                    value = 3;
                    flag = false;
                    break;
                case 4:
                    value = 4;
                    flag = false;
                    break;
                case 5:
                    value = 5;
                    flag = false;
                    break;
                case 6:
                    value = 6;
                    flag = false;
                    break;
                case 7:
                    value = 7;
                    flag = false;
                    break;
                default:
                    value = this.mValue;
                    flag = true;
                    break;
            }
            buffer.EncodeBit(flag, "extbit");
            if (flag)
            {
                buffer.EncodeSmallNonNegWholeNumber(value);
                return;
            }
            buffer.EncodeConsWholeNumber((long)value, 8L);
        }

        /// <summary>
        /// Returns the root value name, or "UNDEFINED" for any value outside the root. Print uses
        /// this text.
        /// </summary>
        public override string ToString()
        {
            string result;
            switch (this.mValue)
            {
                case 0:
                    result = "reserved";
                    break;
                case 1:
                    result = "straight";
                    break;
                case 2:
                    result = "leftTurn";
                    break;
                case 3:
                    result = "pedestrian";
                    break;
                case 4:
                    result = "bicycle";
                    break;
                case 5:
                    result = "rightTurn";
                    break;
                case 6:
                    result = "bus";
                    break;
                case 7:
                    result = "uTurn";
                    break;
                default:
                    result = "UNDEFINED";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Prints one line, for example "name = leftTurn", at the given indent level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }

        public string AsnTypeName
        {
            get
            {
                return "PossibleTurn-KOR";
            }
        }
    }
}
