/*
 * Models an extensible enumeration of thirteen warning kinds, indices 0 to 12, each backed by one
 * shared instance built in the static constructor, plus a sentinel instance holding -999. Decoding
 * runs through the nested Decoder. DecodeEnumValue reads an extension bit and then either an index
 * over 13 values or a normally small non-negative number, and ValueOf turns the result into an
 * instance. Encode makes the same choice from mValue and writes the extension bit first. ToString
 * and Print render the value's name, with UNDEFINED for anything outside 0 to 12.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
    public class ADASEventType_KOR : Asn1Enumerated
    {
        /// <summary>
        /// Each constant equals the index that Encode writes and DecodeEnumValue returns for that
        /// value.
        /// </summary>
        public const int _NOWARNING = 0;
        public const int _BUS = 1;
        public const int _CAR = 2;
        public const int _TRUCK = 3;
        public const int _MOTORS = 4;
        public const int _SPECIAL = 5;
        public const int _BICYCLE = 6;
        public const int _PEDESTRIAN = 7;
        public const int _POTHOLE = 8;
        public const int _RUBBERCON = 9;
        public const int _LDWSLEFT = 10;
        public const int _LDWSRIGHT = 11;
        public const int _LDWSWARNING = 12;
        /// <summary>
        /// Number held by the sentinel instance that ValueOf returns for any input outside 0 to 12.
        /// </summary>
        public const int __UNDEFINED = -999;
        /// <summary>
        /// Shared instances, one per root value plus the sentinel; the factory methods return these
        /// objects rather than new ones.
        /// </summary>
        private static ADASEventType_KOR _nowarning;
        private static ADASEventType_KOR _bus;
        private static ADASEventType_KOR _car;
        private static ADASEventType_KOR _truck;
        private static ADASEventType_KOR _motors;
        private static ADASEventType_KOR _special;
        private static ADASEventType_KOR _bicycle;
        private static ADASEventType_KOR _pedestrian;
        private static ADASEventType_KOR _pothole;
        private static ADASEventType_KOR _rubbercon;
        private static ADASEventType_KOR _ldwsLeft;
        private static ADASEventType_KOR _ldwsRight;
        private static ADASEventType_KOR _ldwsWarning;
        private static ADASEventType_KOR __undefined;
        public static readonly Decoder DECODER;

        /// <summary>
        /// Each factory returns the shared instance for its value, so results can be compared by
        /// reference.
        /// </summary>
        public static ADASEventType_KOR nowarning() {
            return ADASEventType_KOR._nowarning;
        }

        public static ADASEventType_KOR bus() {
            return ADASEventType_KOR._bus;
        }

        public static ADASEventType_KOR car() {
            return ADASEventType_KOR._car;
        }

        public static ADASEventType_KOR truck() {
            return ADASEventType_KOR._truck;
        }

        public static ADASEventType_KOR motors() {
            return ADASEventType_KOR._motors;
        }

        public static ADASEventType_KOR special() {
            return ADASEventType_KOR._special;
        }

        public static ADASEventType_KOR bicycle() {
            return ADASEventType_KOR._bicycle;
        }

        public static ADASEventType_KOR pedestrian() {
            return ADASEventType_KOR._pedestrian;
        }

        public static ADASEventType_KOR pothole() {
            return ADASEventType_KOR._pothole;
        }

        public static ADASEventType_KOR rubbercon() {
            return ADASEventType_KOR._rubbercon;
        }

        public static ADASEventType_KOR ldwsLeft() {
            return ADASEventType_KOR._ldwsLeft;
        }

        public static ADASEventType_KOR ldwsRight() {
            return ADASEventType_KOR._ldwsRight;
        }

        public static ADASEventType_KOR ldwsWarning() {
            return ADASEventType_KOR._ldwsWarning;
        }

        /// <summary>
        /// Protected, so outside callers reach the sentinel only through ValueOf.
        /// </summary>
        protected static ADASEventType_KOR __undefined_() {
            return ADASEventType_KOR.__undefined;
        }

        /// <summary>
        /// Protected, so instances come only from the static fields built in the static constructor
        /// or from a subclass.
        /// </summary>
        protected ADASEventType_KOR(int n) : base(n) {
        }

        /// <summary>
        /// Unlike SummerTime.ValueOf, this never throws: 0 to 12 map to their shared instances, and
        /// every other number, such as 13 or -1, maps to the -999 sentinel.
        /// </summary>
        public static ADASEventType_KOR ValueOf(int n) {
            switch (n) {
                case 0: {
                    return nowarning();
                }
                case 1: {
                    return bus();
                }
                case 2: {
                    return car();
                }
                case 3: {
                    return truck();
                }
                case 4: {
                    return motors();
                }
                case 5: {
                    return special();
                }
                case 6: {
                    return bicycle();
                }
                case 7: {
                    return pedestrian();
                }
                case 8: {
                    return pothole();
                }
                case 9: {
                    return rubbercon();
                }
                case 10: {
                    return ldwsLeft();
                }
                case 11: {
                    return ldwsRight();
                }
                case 12: {
                    return ldwsWarning();
                }
                default: {
                    return __undefined_();
                }
            }
        }

        public static int DecodeEnumValue(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            int n;
            // The extension bit is read first; when it is set, the value is read in the extension
            // layout instead of the 13-value root layout.
            if (asn1PerDecodeBuffer.DecodeBit("extbit")) {
                // A normally small non-negative whole number: a number up to 63 is a 0 bit
                // followed by a 6-bit field, so 0 010100 reads as 20. That index names no value, so
                // __UNDEFINED is returned.
                int decodeSmallNonNegWholeNumber = asn1PerDecodeBuffer.DecodeSmallNonNegWholeNumber();
                n = __UNDEFINED;
            }
            else {
                int n2;
                // Thirteen root values need a 4-bit field, so bits 1000 decode to 8; any result
                // outside 0 to 12 reaches the default case and throws Asn1InvalidEnumException.
                switch (n2 = (int)asn1PerDecodeBuffer.DecodeConsWholeNumber(13L)) {
                    case 0: {
                        n = 0;
                        break;
                    }
                    case 1: {
                        n = 1;
                        break;
                    }
                    case 2: {
                        n = 2;
                        break;
                    }
                    case 3: {
                        n = 3;
                        break;
                    }
                    case 4: {
                        n = 4;
                        break;
                    }
                    case 5: {
                        n = 5;
                        break;
                    }
                    case 6: {
                        n = 6;
                        break;
                    }
                    case 7: {
                        n = 7;
                        break;
                    }
                    case 8: {
                        n = 8;
                        break;
                    }
                    case 9: {
                        n = 9;
                        break;
                    }
                    case 10: {
                        n = 10;
                        break;
                    }
                    case 11: {
                        n = 11;
                        break;
                    }
                    case 12: {
                        n = 12;
                        break;
                    }
                    default: {
                        throw new Asn1InvalidEnumException(n2);
                    }
                }
            }
            // Both decode paths end here, setting the type code to 10, the universal tag number of
            // ENUMERATED.
            asn1PerDecodeBuffer.TypeCode = (short)10;
            return n;
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            // b records whether mValue lies outside the 13 root values and so needs the extension
            // layout.
            bool b = false;
            int mValue = 0;
            // Values 0 to 12 map to themselves, so the root index written equals mValue.
            switch (this.mValue) {
                case 0: {
                    mValue = 0;
                    break;
                }
                case 1: {
                    mValue = 1;
                    break;
                }
                case 2: {
                    mValue = 2;
                    break;
                }
                case 3: {
                    mValue = 3;
                    break;
                }
                case 4: {
                    mValue = 4;
                    break;
                }
                case 5: {
                    mValue = 5;
                    break;
                }
                case 6: {
                    mValue = 6;
                    break;
                }
                case 7: {
                    mValue = 7;
                    break;
                }
                case 8: {
                    mValue = 8;
                    break;
                }
                case 9: {
                    mValue = 9;
                    break;
                }
                case 10: {
                    mValue = 10;
                    break;
                }
                case 11: {
                    mValue = 11;
                    break;
                }
                case 12: {
                    mValue = 12;
                    break;
                }
                default: {
                    // Any other mValue keeps its own number and switches the encoding to the
                    // extension layout.
                    mValue = this.mValue;
                    b = true;
                    break;
                }
            }
            // The extension bit always goes first, so the decoder can pick between the two layouts
            // before reading more.
            asn1PerEncodeBuffer.EncodeBit(b, "extbit");
            if (b) {
                // For mValue 20 the output is bit 1, then 0 010100 as a normally small number; the
                // return keeps the root encoding from also being written.
                asn1PerEncodeBuffer.EncodeSmallNonNegWholeNumber(mValue);
                return;
            }
            // Root values write bit 0 and then the index in 4 bits, so pothole (8) becomes 0 1000.
            asn1PerEncodeBuffer.EncodeConsWholeNumber(mValue, 13L);
        }

        public override string ToString() {
            switch (this.mValue) {
                case 0: {
                    return "nowarning";
                }
                case 1: {
                    return "bus";
                }
                case 2: {
                    return "car";
                }
                case 3: {
                    return "truck";
                }
                case 4: {
                    return "motors";
                }
                case 5: {
                    return "special";
                }
                case 6: {
                    return "bicycle";
                }
                case 7: {
                    return "pedestrian";
                }
                case 8: {
                    return "pothole";
                }
                case 9: {
                    return "rubbercon";
                }
                case 10: {
                    return "ldwsLeft";
                }
                case 11: {
                    return "ldwsRight";
                }
                case 12: {
                    return "ldwsWarning";
                }
                default: {
                    // Covers the -999 sentinel and every number outside the 13 named values.
                    return "UNDEFINED";
                }
            }
        }

        /// <summary>
        /// Writes one indented line "s = name", for example "type = car" at indent level n.
        /// </summary>
        public override void Print(TextWriter printWriter, string s, int n) {
            this.Indent(printWriter, n);
            printWriter.WriteLine(s + " = " + this.ToString());
        }

        public string AsnTypeName {
            get {
                return "ADASEventType-KOR";
            }
        }

        /// <summary>
        /// Builds every root instance, the sentinel and DECODER before the runtime registration, so
        /// the factory methods and ValueOf never return null.
        /// </summary>
        static ADASEventType_KOR() {
            ADASEventType_KOR._nowarning = new ADASEventType_KOR(0);
            ADASEventType_KOR._bus = new ADASEventType_KOR(1);
            ADASEventType_KOR._car = new ADASEventType_KOR(2);
            ADASEventType_KOR._truck = new ADASEventType_KOR(3);
            ADASEventType_KOR._motors = new ADASEventType_KOR(4);
            ADASEventType_KOR._special = new ADASEventType_KOR(5);
            ADASEventType_KOR._bicycle = new ADASEventType_KOR(6);
            ADASEventType_KOR._pedestrian = new ADASEventType_KOR(7);
            ADASEventType_KOR._pothole = new ADASEventType_KOR(8);
            ADASEventType_KOR._rubbercon = new ADASEventType_KOR(9);
            ADASEventType_KOR._ldwsLeft = new ADASEventType_KOR(10);
            ADASEventType_KOR._ldwsRight = new ADASEventType_KOR(11);
            ADASEventType_KOR._ldwsWarning = new ADASEventType_KOR(12);
            ADASEventType_KOR.__undefined = new ADASEventType_KOR(-999);
            DECODER = new Decoder();
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        public class Decoder : Asn1PerDecoder
        {
            /// <summary>
            /// Chains DecodeEnumValue and ValueOf, so callers get a shared instance rather than a
            /// raw number.
            /// </summary>
            public Asn1Type Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
                return ADASEventType_KOR.ValueOf(ADASEventType_KOR.DecodeEnumValue(asn1PerDecodeBuffer));
            }
        }
    }
}
