/*
 * Represents the vehicle-role enumeration as a fixed set of shared instances, one for each known
 * number, and converts between those instances and packed-encoding (PER) bits. Decoding runs from
 * Decoder.Decode to DecodeEnumValue, which reads a leading extension bit and then either a
 * constrained number from 0 to 22 or an open-ended extension number. ValueOf then returns the
 * matching shared instance, or the -999 placeholder for any other number. Encode reverses this: it
 * clears the extension bit for the 23 root values and sets it for anything else. ToString and
 * Print turn the stored number into its ASN.1 identifier for display.
 */
namespace DSRC {
    using System;


    /// <summary>
    /// ASN.1 enumerated type BasicVehicleRole.
    /// </summary>

    [Serializable]
    public class BasicVehicleRole : Com.Objsys.Asn1.Runtime.Asn1Enumerated
    {
        /// <summary>
        /// Returns the same fixed text for every instance, whatever its value.
        /// </summary>
        public string AsnTypeName {
            get { return "BasicVehicleRole"; }
        }


	

        /// <summary>
        /// Stateless adapter that lets a caller holding only an Asn1PerDecoder read a whole value;
        /// DECODER below is the one shared instance.
        /// </summary>
        public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
        {
            public Com.Objsys.Asn1.Runtime.Asn1Type Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
            {
                // Reading comes first, so the buffer moves past the extension bit and the number.
                // ValueOf never throws here, so an unknown number comes back as the placeholder
                // rather than an exception. A root number out of range still throws inside
                // DecodeEnumValue.
                return ValueOf(DecodeEnumValue(buffer));
            }
        }

        /// <summary>
        /// Root values in ASN.1 order; each constant equals its position in the list, which is why
        /// the decode and encode tables map index n to the constant whose value is n. Inserting a
        /// constant means renumbering the constants, all three tables and the range bound
        /// _MILITARY+1.
        /// </summary>
        public const int _BASICVEHICLE = 0;
        public const int _PUBLICTRANSPORT = 1;
        public const int _SPECIALTRANSPORT = 2;
        public const int _DANGEROUSGOODS = 3;
        public const int _ROADWORK = 4;
        public const int _ROADRESCUE = 5;
        public const int _EMERGENCY = 6;
        public const int _SAFETYCAR = 7;
        public const int _NONE_UNKNOWN = 8;
        public const int _TRUCK = 9;
        public const int _MOTORCYCLE = 10;
        public const int _ROADSIDESOURCE = 11;
        public const int _POLICE = 12;
        public const int _FIRE = 13;
        public const int _AMBULANCE = 14;
        public const int _DOT = 15;
        public const int _TRANSIT = 16;
        public const int _SLOWMOVING = 17;
        public const int _STOPNGO = 18;
        public const int _CYCLIST = 19;
        public const int _PEDESTRIAN = 20;
        public const int _NONMOTORIZED = 21;
        public const int _MILITARY = 22;
        /// <summary>
        /// Marker number for a value outside the root list; it is negative, so it can never equal a
        /// root index of 0 to 22.
        /// </summary>
        public const int __UNDEFINED = -999;

        /// <summary>
        /// One shared instance per constant, built when the type initialises. The accessors and
        /// ValueOf only hand these out, so two values with the same number are the same object.
        /// </summary>
        private static BasicVehicleRole _basicVehicle = new BasicVehicleRole(_BASICVEHICLE);
        private static BasicVehicleRole _publicTransport = new BasicVehicleRole(_PUBLICTRANSPORT);
        private static BasicVehicleRole _specialTransport = new BasicVehicleRole(_SPECIALTRANSPORT);
        private static BasicVehicleRole _dangerousGoods = new BasicVehicleRole(_DANGEROUSGOODS);
        private static BasicVehicleRole _roadWork = new BasicVehicleRole(_ROADWORK);
        private static BasicVehicleRole _roadRescue = new BasicVehicleRole(_ROADRESCUE);
        private static BasicVehicleRole _emergency = new BasicVehicleRole(_EMERGENCY);
        private static BasicVehicleRole _safetyCar = new BasicVehicleRole(_SAFETYCAR);
        private static BasicVehicleRole _none_unknown = new BasicVehicleRole(_NONE_UNKNOWN);
        private static BasicVehicleRole _truck = new BasicVehicleRole(_TRUCK);
        private static BasicVehicleRole _motorcycle = new BasicVehicleRole(_MOTORCYCLE);
        private static BasicVehicleRole _roadSideSource = new BasicVehicleRole(_ROADSIDESOURCE);
        private static BasicVehicleRole _police = new BasicVehicleRole(_POLICE);
        private static BasicVehicleRole _fire = new BasicVehicleRole(_FIRE);
        private static BasicVehicleRole _ambulance = new BasicVehicleRole(_AMBULANCE);
        private static BasicVehicleRole _dot = new BasicVehicleRole(_DOT);
        private static BasicVehicleRole _transit = new BasicVehicleRole(_TRANSIT);
        private static BasicVehicleRole _slowMoving = new BasicVehicleRole(_SLOWMOVING);
        private static BasicVehicleRole _stopNgo = new BasicVehicleRole(_STOPNGO);
        private static BasicVehicleRole _cyclist = new BasicVehicleRole(_CYCLIST);
        private static BasicVehicleRole _pedestrian = new BasicVehicleRole(_PEDESTRIAN);
        private static BasicVehicleRole _nonMotorized = new BasicVehicleRole(_NONMOTORIZED);
        private static BasicVehicleRole _military = new BasicVehicleRole(_MILITARY);
        /// <summary>
        /// Placeholder returned by ValueOf for any number it does not recognise; its ToString gives
        /// "UNDEFINED".
        /// </summary>
        private static BasicVehicleRole __undefined = new BasicVehicleRole(__UNDEFINED);

        /// <summary>
        /// Runs once, before the type is first used. C# runs the field initialisers above ahead of
        /// this body, so the shared instances already exist when it executes.
        /// </summary>
        static BasicVehicleRole()
        {
            // Passes _DSRCValues._rtkey and _DSRCValues._licLocation to the shared Asn1Type
            // runtime. Every type shown here makes the same two calls, so whichever type is
            // touched first performs them.
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /**
         * Constructor
         **/
        protected BasicVehicleRole(int value_) : base(value_)
        {
        }

        /// <summary>
        /// Each accessor returns a shared instance rather than a new object, so callers may compare
        /// the results by reference.
        /// </summary>
        public static BasicVehicleRole basicVehicle()
        {
            return _basicVehicle;
        }

        public static BasicVehicleRole publicTransport()
        {
            return _publicTransport;
        }

        public static BasicVehicleRole specialTransport()
        {
            return _specialTransport;
        }

        public static BasicVehicleRole dangerousGoods()
        {
            return _dangerousGoods;
        }

        public static BasicVehicleRole roadWork()
        {
            return _roadWork;
        }

        public static BasicVehicleRole roadRescue()
        {
            return _roadRescue;
        }

        public static BasicVehicleRole emergency()
        {
            return _emergency;
        }

        public static BasicVehicleRole safetyCar()
        {
            return _safetyCar;
        }

        public static BasicVehicleRole none_unknown()
        {
            return _none_unknown;
        }

        public static BasicVehicleRole truck()
        {
            return _truck;
        }

        public static BasicVehicleRole motorcycle()
        {
            return _motorcycle;
        }

        public static BasicVehicleRole roadSideSource()
        {
            return _roadSideSource;
        }

        public static BasicVehicleRole police()
        {
            return _police;
        }

        public static BasicVehicleRole fire()
        {
            return _fire;
        }

        public static BasicVehicleRole ambulance()
        {
            return _ambulance;
        }

        public static BasicVehicleRole dot()
        {
            return _dot;
        }

        public static BasicVehicleRole transit()
        {
            return _transit;
        }

        public static BasicVehicleRole slowMoving()
        {
            return _slowMoving;
        }

        public static BasicVehicleRole stopNgo()
        {
            return _stopNgo;
        }

        public static BasicVehicleRole cyclist()
        {
            return _cyclist;
        }

        public static BasicVehicleRole pedestrian()
        {
            return _pedestrian;
        }

        public static BasicVehicleRole nonMotorized()
        {
            return _nonMotorized;
        }

        public static BasicVehicleRole military()
        {
            return _military;
        }

        /// <summary>
        /// Protected, so only this class and its subclasses reach the placeholder directly; other
        /// code gets it only through ValueOf.
        /// </summary>
        protected static BasicVehicleRole __undefined_()
        {
            return __undefined;
        }

        /// <summary>
        /// Maps a number to its shared instance. Numbers 0 to 22 give the named roles, and every
        /// other number gives the placeholder. Unlike the sibling types, this lookup has no
        /// throwing path. Example: ValueOf(12) returns police(), and ValueOf(30) returns the -999
        /// instance.
        /// </summary>
        public static BasicVehicleRole ValueOf(int _value)
        {
            switch (_value)
            {
                case _BASICVEHICLE:
                    return basicVehicle();
                case _PUBLICTRANSPORT:
                    return publicTransport();
                case _SPECIALTRANSPORT:
                    return specialTransport();
                case _DANGEROUSGOODS:
                    return dangerousGoods();
                case _ROADWORK:
                    return roadWork();
                case _ROADRESCUE:
                    return roadRescue();
                case _EMERGENCY:
                    return emergency();
                case _SAFETYCAR:
                    return safetyCar();
                case _NONE_UNKNOWN:
                    return none_unknown();
                case _TRUCK:
                    return truck();
                case _MOTORCYCLE:
                    return motorcycle();
                case _ROADSIDESOURCE:
                    return roadSideSource();
                case _POLICE:
                    return police();
                case _FIRE:
                    return fire();
                case _AMBULANCE:
                    return ambulance();
                case _DOT:
                    return dot();
                case _TRANSIT:
                    return transit();
                case _SLOWMOVING:
                    return slowMoving();
                case _STOPNGO:
                    return stopNgo();
                case _CYCLIST:
                    return cyclist();
                case _PEDESTRIAN:
                    return pedestrian();
                case _NONMOTORIZED:
                    return nonMotorized();
                case _MILITARY:
                    return military();
                default:
                    return __undefined_();
            }
        }

        /// <summary>
        /// Reads one value's number from the buffer and returns it without building an instance.
        /// The first bit says whether the value lies in the root list (0) or in the extension (1).
        /// </summary>
        public static int DecodeEnumValue(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            int enumValueIndex;
            int val;
            // The label "extbit" travels with the read; the result is true when the sender set the
            // extension bit.
            if (buffer.DecodeBit("extbit"))
            {
                // In the extension branch, the number read names no root value, so __UNDEFINED is
                // returned instead.
                val = buffer.DecodeSmallNonNegWholeNumber();
                enumValueIndex = __UNDEFINED;
            }
            else
            {
                // A root value is a constrained whole number with 23 possible values
                // (_MILITARY+1), which takes 5 bits. Example: the bits 01100 give 12, which the
                // table below maps to _POLICE.
                val = (int)buffer.DecodeConsWholeNumber(_MILITARY+1);
                switch (val)
                {
                    case 0:
                        enumValueIndex = _BASICVEHICLE;
                        break;
                    case 1:
                        enumValueIndex = _PUBLICTRANSPORT;
                        break;
                    case 2:
                        enumValueIndex = _SPECIALTRANSPORT;
                        break;
                    case 3:
                        enumValueIndex = _DANGEROUSGOODS;
                        break;
                    case 4:
                        enumValueIndex = _ROADWORK;
                        break;
                    case 5:
                        enumValueIndex = _ROADRESCUE;
                        break;
                    case 6:
                        enumValueIndex = _EMERGENCY;
                        break;
                    case 7:
                        enumValueIndex = _SAFETYCAR;
                        break;
                    case 8:
                        enumValueIndex = _NONE_UNKNOWN;
                        break;
                    case 9:
                        enumValueIndex = _TRUCK;
                        break;
                    case 10:
                        enumValueIndex = _MOTORCYCLE;
                        break;
                    case 11:
                        enumValueIndex = _ROADSIDESOURCE;
                        break;
                    case 12:
                        enumValueIndex = _POLICE;
                        break;
                    case 13:
                        enumValueIndex = _FIRE;
                        break;
                    case 14:
                        enumValueIndex = _AMBULANCE;
                        break;
                    case 15:
                        enumValueIndex = _DOT;
                        break;
                    case 16:
                        enumValueIndex = _TRANSIT;
                        break;
                    case 17:
                        enumValueIndex = _SLOWMOVING;
                        break;
                    case 18:
                        enumValueIndex = _STOPNGO;
                        break;
                    case 19:
                        enumValueIndex = _CYCLIST;
                        break;
                    case 20:
                        enumValueIndex = _PEDESTRIAN;
                        break;
                    case 21:
                        enumValueIndex = _NONMOTORIZED;
                        break;
                    case 22:
                        enumValueIndex = _MILITARY;
                        break;
                    // Any number the table does not map stops the decode with
                    // Asn1InvalidEnumException instead of being passed on.
                    default:
                        throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(val);
                }
            }
            // Sets the buffer's TypeCode to 10 after either branch succeeds. It is written through
            // a named constant, but only the number 10 reaches the buffer, and the other
            // enumerated decoders shown set the same 10.
            buffer.TypeCode = _MOTORCYCLE;



            // The caller receives a number, not an instance; passing it to ValueOf gives the
            // shared object.
            return enumValueIndex;
        }

        /// <summary>
        /// Writes the extension bit first and then the number, mirroring DecodeEnumValue so that a
        /// root value round-trips bit for bit.
        /// </summary>
        public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            int val;
            // Stays false for every root value; only the default branch sets it.
            bool extbit = false;

            switch (mValue)
            {
                // Each root constant is written as its own position in the list. The first ten
                // cases spell the number out and the rest reuse the constant, with the same
                // result.
                case _BASICVEHICLE:
                    val = 0;
                    break;
                case _PUBLICTRANSPORT:
                    val = 1;
                    break;
                case _SPECIALTRANSPORT:
                    val = 2;
                    break;
                case _DANGEROUSGOODS:
                    val = 3;
                    break;
                case _ROADWORK:
                    val = 4;
                    break;
                case _ROADRESCUE:
                    val = 5;
                    break;
                case _EMERGENCY:
                    val = 6;
                    break;
                case _SAFETYCAR:
                    val = 7;
                    break;
                case _NONE_UNKNOWN:
                    val = 8;
                    break;
                case _TRUCK:
                    val = 9;
                    break;
                case _MOTORCYCLE:
                    val = _MOTORCYCLE;
                    break;
                case _ROADSIDESOURCE:
                    val = _ROADSIDESOURCE;
                    break;
                case _POLICE:
                    val = _POLICE;
                    break;
                case _FIRE:
                    val = _FIRE;
                    break;
                case _AMBULANCE:
                    val = _AMBULANCE;
                    break;
                case _DOT:
                    val = _DOT;
                    break;
                case _TRANSIT:
                    val = _TRANSIT;
                    break;
                case _SLOWMOVING:
                    val = _SLOWMOVING;
                    break;
                case _STOPNGO:
                    val = _STOPNGO;
                    break;
                case _CYCLIST:
                    val = _CYCLIST;
                    break;
                case _PEDESTRIAN:
                    val = _PEDESTRIAN;
                    break;
                case _NONMOTORIZED:
                    val = _NONMOTORIZED;
                    break;
                case _MILITARY:
                    val = _MILITARY;
                    break;
                // Any number outside 0 to 22 is written as it stands, behind a set extension bit,
                // so this method does not throw for it.
                default:
                    val = this.mValue;
                    extbit = true;
                    break;
            }
            // The extension bit goes out before the number in both cases; the decoder reads it
            // first to choose how to read what follows.
            buffer.EncodeBit(extbit, "extbit");
            if (extbit)
            {
                buffer.EncodeSmallNonNegWholeNumber(val);
            }
            else
            {
                // Uses the same 23-value range as the decoder. Changing one bound without the
                // other shifts every field that follows in the message.
                buffer.EncodeConsWholeNumber(val, _MILITARY+1);
            }
        }

        /// <summary>
        /// Shared, stateless decoder for this type.
        /// </summary>
        public static readonly Decoder DECODER = new Decoder();

        /// <summary>
        /// Gives the ASN.1 identifier of the stored number, not the C# member name. Any number
        /// outside 0 to 22 gives "UNDEFINED".
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case _BASICVEHICLE:
                    return "basicVehicle";
                case _PUBLICTRANSPORT:
                    return "publicTransport";
                case _SPECIALTRANSPORT:
                    return "specialTransport";
                case _DANGEROUSGOODS:
                    return "dangerousGoods";
                case _ROADWORK:
                    return "roadWork";
                case _ROADRESCUE:
                    return "roadRescue";
                case _EMERGENCY:
                    return "emergency";
                case _SAFETYCAR:
                    return "safetyCar";
                // The ASN.1 name keeps its hyphen, unlike the C# member none_unknown.
                case _NONE_UNKNOWN:
                    return "none-unknown";
                case _TRUCK:
                    return "truck";
                case _MOTORCYCLE:
                    return "motorcycle";
                case _ROADSIDESOURCE:
                    return "roadSideSource";
                case _POLICE:
                    return "police";
                case _FIRE:
                    return "fire";
                case _AMBULANCE:
                    return "ambulance";
                case _DOT:
                    return "dot";
                case _TRANSIT:
                    return "transit";
                case _SLOWMOVING:
                    return "slowMoving";
                case _STOPNGO:
                    return "stopNgo";
                case _CYCLIST:
                    return "cyclist";
                case _PEDESTRIAN:
                    return "pedestrian";
                case _NONMOTORIZED:
                    return "nonMotorized";
                case _MILITARY:
                    return "military";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Writes one line: the indentation for _level, then the variable name, " = " and
        /// ToString's text. Example: Print(w, "role", 0) on police writes "role = police".
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    } // BasicVehicleRole
}
