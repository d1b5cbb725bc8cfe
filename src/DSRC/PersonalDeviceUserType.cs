/*
 * Represents the kind of road user carrying a personal device as an extensible enumeration with
 * fourteen named values, 0 through 13, plus an undefined marker of -999. One shared instance per
 * value is created in the static constructor and handed out by the factory methods and ValueOf.
 * Decoding goes through the nested Decoder: DecodeEnumValue gives the root number, or -999 for an
 * extension, and ValueOf maps it to its shared instance. Encode writes the reverse form, and
 * ToString and Print supply the readable labels shown in the viewer.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;

namespace DSRC
{
    public class PersonalDeviceUserType : Asn1Enumerated
    {
        /// <summary>
        /// Root values run without gaps from 0 to 13. The packed form relies on this, because root
        /// values travel as a constrained number with 14 possible values.
        /// </summary>
        public const int _UNAVAILABLE = 0;

        public const int _APEDESTRIAN = 1;

        public const int _APEDALCYCLIST = 2;

        public const int _APUBLICSAFETYWORKER = 3;

        public const int _ANANIMAL = 4;

        public const int _AWHEELCHAIR = 5;

        public const int _ASELFBALANCINGDEVICE = 6;

        public const int _ASTANDINGSCOOTER = 7;

        public const int _ASEATEDSCOOTER = 8;

        public const int _ASKATES = 9;

        public const int _ANONEWHEELTRANSPORTER = 10;

        public const int _ACARGOBIKE = 11;

        public const int _ACONSTRUCTIONWORKER = 12;

        public const int _ANOTHER = 13;

        /// <summary>
        /// Marker for numbers that have no name here; ValueOf returns the instance holding it for
        /// anything outside 0 through 13.
        /// </summary>
        public const int __UNDEFINED = -999;

        /// <summary>
        /// One cached instance per named value, built once in the static constructor and returned
        /// by the matching factory method.
        /// </summary>
        private static PersonalDeviceUserType _unavailable;

        private static PersonalDeviceUserType _aPEDESTRIAN;

        private static PersonalDeviceUserType _aPEDALCYCLIST;

        private static PersonalDeviceUserType _aPUBLICSAFETYWORKER;

        private static PersonalDeviceUserType _anANIMAL;

        private static PersonalDeviceUserType _aWheelchair;

        private static PersonalDeviceUserType _aSelfBalancingDevice;

        private static PersonalDeviceUserType _aStandingScooter;

        private static PersonalDeviceUserType _aSeatedScooter;

        private static PersonalDeviceUserType _aSkates;

        private static PersonalDeviceUserType _anOneWheelTransporter;

        private static PersonalDeviceUserType _aCargoBike;

        private static PersonalDeviceUserType _aConstructionWorker;

        private static PersonalDeviceUserType _anOther;

        private static PersonalDeviceUserType __undefined;

        /// <summary>
        /// Shared decoder instance, created once in the static constructor; the nested Decoder
        /// class below does the work.
        /// </summary>
        public static readonly Decoder DECODER;
        public string AsnTypeName
        {
            get { return "PersonalDeviceUserType"; }
        }

        /// <summary>
        /// Runs once before the type is first used, so all fifteen cached instances exist before
        /// any factory method, ValueOf or DECODER can be reached.
        /// </summary>
        static PersonalDeviceUserType()
        {
            _unavailable = new PersonalDeviceUserType(_UNAVAILABLE);
            _aPEDESTRIAN = new PersonalDeviceUserType(_APEDESTRIAN);
            _aPEDALCYCLIST = new PersonalDeviceUserType(_APEDALCYCLIST);
            _aPUBLICSAFETYWORKER = new PersonalDeviceUserType(_APUBLICSAFETYWORKER);
            _anANIMAL = new PersonalDeviceUserType(_ANANIMAL);
            _aWheelchair = new PersonalDeviceUserType(_AWHEELCHAIR);
            _aSelfBalancingDevice = new PersonalDeviceUserType(_ASELFBALANCINGDEVICE);
            _aStandingScooter = new PersonalDeviceUserType(_ASTANDINGSCOOTER);
            _aSeatedScooter = new PersonalDeviceUserType(_ASEATEDSCOOTER);
            _aSkates = new PersonalDeviceUserType(_ASKATES);
            _anOneWheelTransporter = new PersonalDeviceUserType(_ANONEWHEELTRANSPORTER);
            _aCargoBike = new PersonalDeviceUserType(_ACARGOBIKE);
            _aConstructionWorker = new PersonalDeviceUserType(_ACONSTRUCTIONWORKER);
            _anOther = new PersonalDeviceUserType(_ANOTHER);
            __undefined = new PersonalDeviceUserType(__UNDEFINED);
            DECODER = new Decoder();
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Protected, so code outside this class and its subclasses gets values only through the
        /// factory methods and ValueOf, which return the shared instances.
        /// </summary>
        protected PersonalDeviceUserType(int value_) : base(value_)
        {
        }

        /// <summary>
        /// Returns the same shared instance on every call rather than a new object.
        /// </summary>
        public static PersonalDeviceUserType unavailable()
        {
            return _unavailable;
        }

        public static PersonalDeviceUserType aPEDESTRIAN()
        {
            return _aPEDESTRIAN;
        }

        public static PersonalDeviceUserType aPEDALCYCLIST()
        {
            return _aPEDALCYCLIST;
        }

        public static PersonalDeviceUserType aPUBLICSAFETYWORKER()
        {
            return _aPUBLICSAFETYWORKER;
        }

        public static PersonalDeviceUserType anANIMAL()
        {
            return _anANIMAL;
        }

        public static PersonalDeviceUserType aWheelchair()
        {
            return _aWheelchair;
        }

        public static PersonalDeviceUserType aSelfBalancingDevice()
        {
            return _aSelfBalancingDevice;
        }

        public static PersonalDeviceUserType aStandingScooter()
        {
            return _aStandingScooter;
        }

        public static PersonalDeviceUserType aSeatedScooter()
        {
            return _aSeatedScooter;
        }

        public static PersonalDeviceUserType aSkates()
        {
            return _aSkates;
        }

        public static PersonalDeviceUserType anOneWheelTransporter()
        {
            return _anOneWheelTransporter;
        }

        public static PersonalDeviceUserType aCargoBike()
        {
            return _aCargoBike;
        }

        public static PersonalDeviceUserType aConstructionWorker()
        {
            return _aConstructionWorker;
        }

        public static PersonalDeviceUserType anOther()
        {
            return _anOther;
        }

        protected static PersonalDeviceUserType __undefined_()
        {
            return __undefined;
        }

        /// <summary>
        /// Maps a number to its shared instance; for example, 4 gives anANIMAL. Any number outside
        /// 0 through 13, such as 14 or the __UNDEFINED given for an extension, gives the undefined
        /// instance. That instance holds -999, so the original number is not kept.
        /// </summary>
        public static PersonalDeviceUserType ValueOf(int _value)
        {
            switch (_value)
            {

                case _UNAVAILABLE:
                    return unavailable();

                case _APEDESTRIAN:
                    return aPEDESTRIAN();

                case _APEDALCYCLIST:
                    return aPEDALCYCLIST();

                case _APUBLICSAFETYWORKER:
                    return aPUBLICSAFETYWORKER();

                case _ANANIMAL:
                    return anANIMAL();

                case _AWHEELCHAIR:
                    return aWheelchair();

                case _ASELFBALANCINGDEVICE:
                    return aSelfBalancingDevice();

                case _ASTANDINGSCOOTER:
                    return aStandingScooter();

                case _ASEATEDSCOOTER:
                    return aSeatedScooter();

                case _ASKATES:
                    return aSkates();

                case _ANONEWHEELTRANSPORTER:
                    return anOneWheelTransporter();

                case _ACARGOBIKE:
                    return aCargoBike();

                case _ACONSTRUCTIONWORKER:
                    return aConstructionWorker();

                case _ANOTHER:
                    return anOther();
            }
            return __undefined_();
        }

        /// <summary>
        /// Reads the leading extension bit first. When the bit is set, a small non-negative whole
        /// number from the extension range is read, and __UNDEFINED is returned in its place, as
        /// it matches none of the names here.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int num;
            int num2;
            if (buffer.DecodeBit("extbit"))
            {
                num = buffer.DecodeSmallNonNegWholeNumber();
                num2 = __UNDEFINED;
            }
            else
            {
                // Root form: a constrained number with 14 possible values, which takes 4 bits. For
                // example, the bits 0101 give 5, which is aWheelchair.
                num = (int)buffer.DecodeConsWholeNumber(14);
                switch (num)
                {

                    case _UNAVAILABLE:
                        num2 = _UNAVAILABLE;
                        break;

                    case _APEDESTRIAN:
                        num2 = _APEDESTRIAN;
                        break;

                    case _APEDALCYCLIST:
                        num2 = _APEDALCYCLIST;
                        break;

                    case _APUBLICSAFETYWORKER:
                        num2 = _APUBLICSAFETYWORKER;
                        break;

                    case _ANANIMAL:
                        num2 = _ANANIMAL;
                        break;

                    case _AWHEELCHAIR:
                        num2 = _AWHEELCHAIR;
                        break;

                    case _ASELFBALANCINGDEVICE:
                        num2 = _ASELFBALANCINGDEVICE;
                        break;

                    case _ASTANDINGSCOOTER:
                        num2 = _ASTANDINGSCOOTER;
                        break;

                    case _ASEATEDSCOOTER:
                        num2 = _ASEATEDSCOOTER;
                        break;

                    case _ASKATES:
                        num2 = _ASKATES;
                        break;

                    case _ANONEWHEELTRANSPORTER:
                        num2 = _ANONEWHEELTRANSPORTER;
                        break;

                    case _ACARGOBIKE:
                        num2 = _ACARGOBIKE;
                        break;

                    case _ACONSTRUCTIONWORKER:
                        num2 = _ACONSTRUCTIONWORKER;
                        break;

                    case _ANOTHER:
                        num2 = _ANOTHER;
                        break;
                    default:
                        // Reached for 14 or 15, the two 4-bit numbers beyond the last name; the
                        // exception carries the number that was read.
                        throw new Asn1InvalidEnumException(num);
                }
            }
            // Runs on both branches, so the buffer's TypeCode is set to 10 whatever value was
            // decoded.
            buffer.TypeCode = _ANONEWHEELTRANSPORTER;
            return num2;
        }

        /// <summary>
        /// Any value named here goes out in the root form with the extension bit clear. Any other
        /// stored value, including the -999 held by the undefined instance, sets the bit and is
        /// written as a small non-negative whole number. For example, 5 is written as a clear bit
        /// followed by 0101 in 4 bits.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int num;
            bool flag = false;
            switch (mValue)
            {

                case _UNAVAILABLE:
                    num = _UNAVAILABLE;
                    break;

                case _APEDESTRIAN:
                    num = _APEDESTRIAN;
                    break;

                case _APEDALCYCLIST:
                    num = _APEDALCYCLIST;
                    break;

                case _APUBLICSAFETYWORKER:
                    num = _APUBLICSAFETYWORKER;
                    break;

                case _ANANIMAL:
                    num = _ANANIMAL;
                    break;

                case _AWHEELCHAIR:
                    num = _AWHEELCHAIR;
                    break;

                case _ASELFBALANCINGDEVICE:
                    num = _ASELFBALANCINGDEVICE;
                    break;

                case _ASTANDINGSCOOTER:
                    num = _ASTANDINGSCOOTER;
                    break;

                case _ASEATEDSCOOTER:
                    num = _ASEATEDSCOOTER;
                    break;

                case _ASKATES:
                    num = _ASKATES;
                    break;

                case _ANONEWHEELTRANSPORTER:
                    num = _ANONEWHEELTRANSPORTER;
                    break;

                case _ACARGOBIKE:
                    num = _ACARGOBIKE;
                    break;

                case _ACONSTRUCTIONWORKER:
                    num = _ACONSTRUCTIONWORKER;
                    break;

                case _ANOTHER:
                    num = _ANOTHER;
                    break;
                default:
                    num = mValue;
                    flag = true;
                    break;
            }
            // The bit is written before the number because DecodeEnumValue reads it first to
            // choose how to read the rest.
            buffer.EncodeBit(flag, "extbit");
            if (flag)
            {
                buffer.EncodeSmallNonNegWholeNumber(num);
                return;
            }
            buffer.EncodeConsWholeNumber(num, 14);
        }

        /// <summary>
        /// Gives the label for the stored value; anything outside 0 through 13, including -999,
        /// prints as UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {

                case _UNAVAILABLE:
                    return "unavailable";

                case _APEDESTRIAN:
                    return "aPEDESTRIAN";

                case _APEDALCYCLIST:
                    return "aPEDALCYCLIST";

                case _APUBLICSAFETYWORKER:
                    return "aPUBLICSAFETYWORKER";

                case _ANANIMAL:
                    return "anANIMAL";

                case _AWHEELCHAIR:
                    return "aWheelchair";

                case _ASELFBALANCINGDEVICE:
                    return "aSelfBalancingDevice";

                case _ASTANDINGSCOOTER:
                    return "aStandingScooter";

                case _ASEATEDSCOOTER:
                    return "aSeatedScooter";

                case _ASKATES:
                    return "aSkates";

                case _ANONEWHEELTRANSPORTER:
                    return "anOneWheelTransporter";

                case _ACARGOBIKE:
                    return "aCargoBike";

                case _ACONSTRUCTIONWORKER:
                    return "aConstructionWorker";

                case _ANOTHER:
                    return "anOther";
            }
            return "UNDEFINED";
        }

        /// <summary>
        /// Writes one line such as 'userType = aSkates' after indenting to the given nesting level.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
        /// <summary>
        /// Decode entry point reached through DECODER. It reads the number with DecodeEnumValue
        /// and passes it through ValueOf, so every result is one of the cached instances; an
        /// unnamed extension value comes back as the undefined one.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return ValueOf(DecodeEnumValue(buffer));
            }
        }
    }
}
