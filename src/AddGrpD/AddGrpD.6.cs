/*
 * Encodes and decodes several extension structures of road messages in ASN.1 packed encoding
 * (PER), and prints each one as indented text. The two sequence types write an extension bit and
 * one presence bit per optional field, then each present field in declaration order. Any unknown
 * extension additions come after that and are kept as open types. The enumerated, bit string and
 * integer types wrap the runtime base classes and fix the constraints that both Encode and Decode
 * must use. Each type's static constructor passes the values held by _AddGrpDValues to the runtime
 * before the type is first used. Print walks the same fields, so its output matches the field
 * order of the encoding.
 */
namespace AddGrpD
{
    using System;
    using Com.Objsys.Asn1.Runtime;

    /// <summary>
    /// Sequence of three optional fields (mode, turning, angle) plus an extension container; a null
    /// field means "absent", and that presence decides the preamble bits written by Encode.
    /// </summary>
    public class VehicleControlInfo_KOR : Asn1Seq
    {
        /// <summary>
        /// Starts with every field null, so encoding a fresh instance writes only the preamble
        /// bits, all of them false.
        /// </summary>
        public VehicleControlInfo_KOR()
        {
            this.Init();
        }

        /// <summary>
        /// Stores the given objects as they are; any of them may be null to leave that field
        /// absent, and extElem1 stays at its default null.
        /// </summary>
        public VehicleControlInfo_KOR(VehicleControlMode_KOR mode_, PossibleTurn_KOR turning_, DSRC.DrivingWheelAngle angle_)
        {
            this.mode = mode_;
            this.turning = turning_;
            this.angle = angle_;
        }

        /// <summary>
        /// Same as the object overload, but wraps the raw angle number in a new DrivingWheelAngle,
        /// so the angle field is always present.
        /// </summary>
        public VehicleControlInfo_KOR(VehicleControlMode_KOR mode_, PossibleTurn_KOR turning_, long angle_)
        {
            this.mode = mode_;
            this.turning = turning_;
            this.angle = new DSRC.DrivingWheelAngle(angle_);
        }

        /// <summary>
        /// Runs once per type before first use, handing the shared _AddGrpDValues values to the
        /// runtime like every other type in this namespace.
        /// </summary>
        static VehicleControlInfo_KOR()
        {
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// Reads the preamble, then the present fields in the same order Encode writes them. For
        /// example, preamble bits 0,1,0,1 mean no extensions, mode present, turning absent, angle
        /// present, so the next bits are the mode enum followed by the angle.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Clears any fields left from an earlier decode, so a reused instance never keeps
            // values that are absent in this message.
            this.Init();
            // The four preamble bits must be read before any field value; their order (extension
            // bit first, then mode, turning, angle) has to match Encode exactly.
            bool flag = buffer.DecodeBit("extbit");
            bool z = buffer.DecodeBit("modePresent");
            bool z2 = buffer.DecodeBit("turningPresent");
            bool z3 = buffer.DecodeBit("anglePresent");
            if (z)
            {
                buffer.Context.EventDispatcher.StartElement("mode", -1);
                // The enum value is decoded by the static helper and mapped to one of the shared
                // instances, so no new enum object is created here.
                int value = VehicleControlMode_KOR.DecodeEnumValue(buffer);
                this.mode = VehicleControlMode_KOR.ValueOf(value);
                buffer.Context.EventDispatcher.EndElement("mode", -1);
            }
            else
            {
                this.mode = null;
            }
            if (z2)
            {
                buffer.Context.EventDispatcher.StartElement("turning", -1);
                int value2 = PossibleTurn_KOR.DecodeEnumValue(buffer);
                this.turning = PossibleTurn_KOR.ValueOf(value2);
                buffer.Context.EventDispatcher.EndElement("turning", -1);
            }
            else
            {
                this.turning = null;
            }
            if (z3)
            {
                buffer.Context.EventDispatcher.StartElement("angle", -1);
                // A new DrivingWheelAngle is created for each decode, and it reads its own
                // constrained value from the buffer.
                this.angle = new DSRC.DrivingWheelAngle();
                this.angle.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("angle", -1);
            }
            else
            {
                this.angle = null;
            }
            // Extension additions follow the root fields: a small length n, then n presence bits,
            // then one open-type value for each set bit.
            if (flag)
            {
                int num = buffer.DecodeSmallLength();
                int num2 = 0;
                int bitOffset = buffer.BitOffset;
                // All n presence bits are read first, because they sit together in the stream
                // before any extension value.
                bool[] array = new bool[num];
                while (num2 < num)
                {
                    array[num2++] = buffer.DecodeBit("unknown");
                }
                num2 = 0;
                // Each slot keeps its index even when absent. With n = 3 and bits 1,0,1, slots 0
                // and 2 are decoded as open types and slot 1 is stored as null.
                if (num2 < num)
                {
                    this.extElem1 = new Asn1OpenExt();
                    int num3 = 0;
                    while (num2 < num)
                    {
                        if (array[num2])
                        {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            this.extElem1.DecodeOpenType(buffer, true, num3++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            this.extElem1.SetOpenType(null, num3++);
                        }
                        num2++;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors Decode: the preamble first, then the present root fields in order, then the
        /// extensions. Any change to field order or presence rules must be made in both methods.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // The extension bit is set only when extElem1 exists and holds at least one slot. An
            // empty container is written exactly like a null one.
            bool flag = this.extElem1 != null && this.extElem1.mValue.Count != 0;
            buffer.EncodeBit(flag, "extbit");
            // Presence bits follow the field order mode, turning, angle, and they come from null
            // checks alone, so a field is written exactly when its bit is true.
            buffer.EncodeBit(this.mode != null, null);
            buffer.EncodeBit(this.turning != null, null);
            buffer.EncodeBit(this.angle != null, null);
            if (this.mode != null)
            {
                buffer.Context.EventDispatcher.StartElement("mode", -1);
                this.mode.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("mode", -1);
            }
            if (this.turning != null)
            {
                buffer.Context.EventDispatcher.StartElement("turning", -1);
                this.turning.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("turning", -1);
            }
            if (this.angle != null)
            {
                buffer.Context.EventDispatcher.StartElement("angle", -1);
                this.angle.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("angle", -1);
            }
            if (flag)
            {
                int num = 0;
                if (this.extElem1 != null)
                {
                    num += this.extElem1.mValue.Count;
                }
                // The count written here is the number of slots, including null ones, so the
                // decoder reads the same number of presence bits.
                buffer.EncodeSmallLength(num);
                if (this.extElem1 != null && this.extElem1.mValue.Count > 0)
                {
                    // Writes one presence bit per slot; then Encode on the container writes each
                    // non-null slot as an open type.
                    this.extElem1.EncodeExtBits(buffer);
                }
                if (this.extElem1 != null && this.extElem1.mValue.Count > 0)
                {
                    this.extElem1.Encode(buffer);
                }
            }
        }

        /// <summary>
        /// Three root fields plus the extension container; GetElementValue and GetElementName use
        /// the same indices 0 to 3.
        /// </summary>
        public override int GetElementCount()
        {
            return 4;
        }

        /// <summary>
        /// Index access in field order. Index 3 returns the extension container, and any index
        /// outside 0 to 3 returns null.
        /// </summary>
        public override object GetElementValue(int index)
        {
            switch (index)
            {
                case 0:
                    return this.mode;
                case 1:
                    return this.turning;
                case 2:
                    return this.angle;
                case 3:
                    return this.extElem1;
                default:
                    return null;
            }
        }

        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "mode";
                case 1:
                    return "turning";
                case 2:
                    return "angle";
                case 3:
                    // The extension container has no element name, so callers get null here for
                    // both index 3 and an out-of-range index.
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Resets every field, extensions included, to the absent state.
        /// </summary>
        public void Init()
        {
            this.mode = null;
            this.turning = null;
            this.angle = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Writes "name {" at the given level, then each present field one level deeper, then "}"
        /// back at the original level. Absent fields print nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.mode != null)
            {
                this.mode.Print(_out, "mode", _level + 1);
            }
            if (this.turning != null)
            {
                this.turning.Print(_out, "turning", _level + 1);
            }
            if (this.angle != null)
            {
                this.angle.Print(_out, "angle", _level + 1);
            }
            if (this.extElem1 != null)
            {
                // The container's type name is added in brackets only when it is non-empty, giving
                // "extElem1 (Name)"; otherwise the label is plain "extElem1".
                string text = this.extElem1.AsnTypeName;
                if (text != null && !text.Equals(""))
                {
                    text = " (" + text + ")";
                }
                else
                {
                    text = "";
                }
                this.extElem1.Print(_out, "extElem1" + text, _level + 1);
            }
            base.Indent(_out, _level);
            _out.WriteLine("}");
        }

        /// <summary>
        /// Holds one of the shared VehicleControlMode_KOR instances after a decode; null means the
        /// field is absent.
        /// </summary>
        public VehicleControlMode_KOR mode;
        public PossibleTurn_KOR turning;
        public DSRC.DrivingWheelAngle angle;
        /// <summary>
        /// Unknown extension additions, kept as open types indexed by their position; null or empty
        /// means none are encoded.
        /// </summary>
        public Asn1OpenExt extElem1;
        public string AsnTypeName
        {
            get
            {
                return "VehicleControlInfo-KOR";
            }
        }
    }
    /// <summary>
    /// Enumerated type with two root values, manual (0) and auto (1), that also allows extensions.
    /// Values outside the root are read and written after a set extension bit.
    /// </summary>
    public class VehicleControlMode_KOR : Asn1Enumerated
    {
        /// <summary>
        /// Lets generic decoding code get a VehicleControlMode_KOR from a buffer; it reads the
        /// value and maps it to a shared instance.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Decoder()
            {
            }

            public virtual Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                int value = VehicleControlMode_KOR.DecodeEnumValue(buffer);
                return VehicleControlMode_KOR.ValueOf(value);
            }
        }

        public const int _MANUAL = 0;
        public const int _AUTO = 1;
        public const int __UNDEFINED = -999;
        /// <summary>
        /// One shared instance per value. ValueOf always returns one of these three, so every
        /// decode of the same value yields the same object.
        /// </summary>
        private static VehicleControlMode_KOR _manual = new VehicleControlMode_KOR(0);
        private static VehicleControlMode_KOR _auto = new VehicleControlMode_KOR(1);
        private static VehicleControlMode_KOR __undefined = new VehicleControlMode_KOR(-999);
        /// <summary>
        /// Single shared decoder, created when the type is initialized.
        /// </summary>
        public static readonly VehicleControlMode_KOR.Decoder DECODER = new VehicleControlMode_KOR.Decoder();

        static VehicleControlMode_KOR()
        {
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        protected VehicleControlMode_KOR(int value_) : base(value_)
        {
        }

        public static VehicleControlMode_KOR manual()
        {
            return _manual;
        }

        public static VehicleControlMode_KOR auto()
        {
            return _auto;
        }

        protected static VehicleControlMode_KOR __undefined_()
        {
            return __undefined;
        }

        /// <summary>
        /// Maps 0 to manual and 1 to auto; every other value, including extension values passed in
        /// from DecodeEnumValue, maps to the undefined instance holding -999.
        /// </summary>
        public static VehicleControlMode_KOR ValueOf(int _value)
        {
            switch (_value)
            {
                case 0:
                    return VehicleControlMode_KOR.manual();
                case 1:
                    return VehicleControlMode_KOR.auto();
                default:
                    return VehicleControlMode_KOR.__undefined_();
            }
        }

        /// <summary>
        /// Reads the extension bit, then either the root index or an extension value. It returns
        /// the number only, and callers turn it into an instance with ValueOf.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int wholeNum;
            int result;
            // A set extension bit means the value is outside the root, and it is read as a small
            // non-negative whole number.
            if (buffer.DecodeBit("extbit"))
            {
                wholeNum = buffer.DecodeSmallNonNegWholeNumber();
                result = __UNDEFINED;
            }
            else
            {
                // Root values use a constrained whole number over a range of two, which takes one
                // bit. Any result other than 0 or 1 raises an invalid-enum exception.
                wholeNum = (int)buffer.DecodeConsWholeNumber(2L);
                switch (wholeNum)
                {
                    case 0:
                        result = 0;
                        break;
                    case 1:
                        result = 1;
                        break;
                    default:
                        throw new Asn1InvalidEnumException((long)wholeNum);
                }
            }

            buffer.TypeCode = 10;
            return result;
        }

        /// <summary>
        /// Root values 0 and 1 are written as a clear extension bit plus one bit. For example, auto
        /// gives bits 0,1. Any other value sets the extension bit and is written as a small
        /// non-negative whole number.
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
            buffer.EncodeConsWholeNumber((long)value, 2L);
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
                    result = "manual";
                    break;
                case 1:
                    result = "auto";
                    break;
                default:
                    result = "UNDEFINED";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Prints one line, "name = manual" or "name = auto", at the given indent level.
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
                return "VehicleControlMode-KOR";
            }
        }
    }
    /// <summary>
    /// Fixed-size bit string of exactly 8 named flags. Bit position 0 is airbagOpening and position
    /// 7 is reserved, and the static position fields give those indices to callers.
    /// </summary>
    public class VehicleEventFlags_KOR : Asn1BitString
    {
        public VehicleEventFlags_KOR()
        {
            // One zero byte gives the 8 flag bits, all cleared.
            this.mValue = new byte[1];
            this.trimZeroBits = true;
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            // Each constructor fills the same position-to-name table, so that the NAMED_BITS
            // string format can print set bits by name.
            this.mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            this.mPositionsToNames[0] = "airbagOpening";
            this.mPositionsToNames[1] = "tireAirPressureError";
            this.mPositionsToNames[2] = "batteryDischarge";
            this.mPositionsToNames[3] = "highTemperature";
            this.mPositionsToNames[4] = "exteriorLightsAbnormal";
            this.mPositionsToNames[5] = "otherEvents";
            this.mPositionsToNames[6] = "wiperChange";
            this.mPositionsToNames[7] = "reserved";
            this.mStringFormat = Asn1BitString.StringFormat.NAMED_BITS;
        }

        /// <summary>
        /// The bit count is taken from the array length. For example, a one-byte array gives 8
        /// bits, which matches the fixed size that Encode uses.
        /// </summary>
        public VehicleEventFlags_KOR(byte[] data) : this(data.Length * 8, data)
        {
        }

        public VehicleEventFlags_KOR(int numbits_, byte[] data) : base(numbits_, data)
        {
            this.trimZeroBits = true;
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            this.mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            this.mPositionsToNames[0] = "airbagOpening";
            this.mPositionsToNames[1] = "tireAirPressureError";
            this.mPositionsToNames[2] = "batteryDischarge";
            this.mPositionsToNames[3] = "highTemperature";
            this.mPositionsToNames[4] = "exteriorLightsAbnormal";
            this.mPositionsToNames[5] = "otherEvents";
            this.mPositionsToNames[6] = "wiperChange";
            this.mPositionsToNames[7] = "reserved";
            this.mStringFormat = Asn1BitString.StringFormat.NAMED_BITS;
        }

        public VehicleEventFlags_KOR(bool[] bitValues) : base(bitValues)
        {
            this.trimZeroBits = true;
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            this.mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            this.mPositionsToNames[0] = "airbagOpening";
            this.mPositionsToNames[1] = "tireAirPressureError";
            this.mPositionsToNames[2] = "batteryDischarge";
            this.mPositionsToNames[3] = "highTemperature";
            this.mPositionsToNames[4] = "exteriorLightsAbnormal";
            this.mPositionsToNames[5] = "otherEvents";
            this.mPositionsToNames[6] = "wiperChange";
            this.mPositionsToNames[7] = "reserved";
            this.mStringFormat = Asn1BitString.StringFormat.NAMED_BITS;
        }

        public VehicleEventFlags_KOR(string value_) : base(value_)
        {
            this.trimZeroBits = true;
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            this.mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            this.mPositionsToNames[0] = "airbagOpening";
            this.mPositionsToNames[1] = "tireAirPressureError";
            this.mPositionsToNames[2] = "batteryDischarge";
            this.mPositionsToNames[3] = "highTemperature";
            this.mPositionsToNames[4] = "exteriorLightsAbnormal";
            this.mPositionsToNames[5] = "otherEvents";
            this.mPositionsToNames[6] = "wiperChange";
            this.mPositionsToNames[7] = "reserved";
            this.mStringFormat = Asn1BitString.StringFormat.NAMED_BITS;
        }

        /// <summary>
        /// Like the other constructors, this one sets trimZeroBits.
        /// </summary>
        public VehicleEventFlags_KOR(System.Collections.BitArray bitArray) : base(bitArray)
        {
            this.trimZeroBits = true;
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
            this.mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            this.mPositionsToNames[0] = "airbagOpening";
            this.mPositionsToNames[1] = "tireAirPressureError";
            this.mPositionsToNames[2] = "batteryDischarge";
            this.mPositionsToNames[3] = "highTemperature";
            this.mPositionsToNames[4] = "exteriorLightsAbnormal";
            this.mPositionsToNames[5] = "otherEvents";
            this.mPositionsToNames[6] = "wiperChange";
            this.mPositionsToNames[7] = "reserved";
            this.mStringFormat = Asn1BitString.StringFormat.NAMED_BITS;
        }

        /// <summary>
        /// Both size bounds are 8, so the bit string has a fixed size of 8 and is read as exactly 8
        /// bits, with no length field.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer, 8L, 8L);
        }

        /// <summary>
        /// Uses the same fixed 8-bit size as Decode. A value holding some other number of bits does
        /// not fit this constraint.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, 8L, 8L);
        }

        public string AsnTypeName
        {
            get
            {
                return "VehicleEventFlags-KOR";
            }
        }

        /// <summary>
        /// Bit positions for the named flags, set in the static constructor. For example,
        /// highTemperature is 3, the fourth bit from the start of the string.
        /// </summary>
        public static readonly int airbagOpening;
        public static readonly int tireAirPressureError;
        public static readonly int batteryDischarge;
        public static readonly int highTemperature;
        public static readonly int exteriorLightsAbnormal;
        public static readonly int otherEvents;
        public static readonly int wiperChange;
        public static readonly int reserved;

        static VehicleEventFlags_KOR()
        {
            VehicleEventFlags_KOR.airbagOpening = 0;
            VehicleEventFlags_KOR.tireAirPressureError = 1;
            VehicleEventFlags_KOR.batteryDischarge = 2;
            VehicleEventFlags_KOR.highTemperature = 3;
            VehicleEventFlags_KOR.exteriorLightsAbnormal = 4;
            VehicleEventFlags_KOR.otherEvents = 5;
            VehicleEventFlags_KOR.wiperChange = 6;
            VehicleEventFlags_KOR.reserved = 7;
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }
    }
    /// <summary>
    /// Integer limited to the range -101 to 100, which gives 202 possible values. Encode and Decode
    /// must use the same bounds.
    /// </summary>
    public class VerticalHeading_KOR : Asn1Integer
    {
        public VerticalHeading_KOR()
        {
        }

        public VerticalHeading_KOR(long value_) : base(value_)
        {
        }

        static VerticalHeading_KOR()
        {
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// The value is read as an offset from -101 in an 8-bit field. For example, a field value
        /// of 101 decodes to 0, and 201 decodes to 100.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer, -101L, 100L);
        }

        /// <summary>
        /// Writes the value minus the lower bound. For example, -101 is written as 0, and 100 is
        /// written as 201.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, -101L, 100L);
        }

        public string AsnTypeName
        {
            get
            {
                return "VerticalHeading-KOR";
            }
        }
    }
    /// <summary>
    /// Sequence of five optional weather readings plus an extension container, encoded with the
    /// same preamble-then-fields pattern as the vehicle control sequence.
    /// </summary>
    public class WeatherInfo_KOR : Asn1Seq
    {
        public WeatherInfo_KOR()
        {
            this.Init();
        }

        /// <summary>
        /// Stores the given objects as they are. A null argument leaves that reading absent, and
        /// extElem1 stays at its default null.
        /// </summary>
        public WeatherInfo_KOR(DSRC.AmbientAirTemperature temp_, NTCIP.EssPrecipRate rainfall_, Asn1Integer humidity_, DSRC.HeadingSlice windDir_, Asn1Integer windSpd_)
        {
            this.temp = temp_;
            this.rainfall = rainfall_;
            this.humidity = humidity_;
            this.windDir = windDir_;
            this.windSpd = windSpd_;
        }

        /// <summary>
        /// Wraps each raw number in its field type; windDir is passed through as an object, so only
        /// it can be left absent through this constructor.
        /// </summary>
        public WeatherInfo_KOR(long temp_, long rainfall_, long humidity_, DSRC.HeadingSlice windDir_, long windSpd_)
        {
            this.temp = new DSRC.AmbientAirTemperature(temp_);
            this.rainfall = new NTCIP.EssPrecipRate(rainfall_);
            this.humidity = new Asn1Integer(humidity_);
            this.windDir = windDir_;
            this.windSpd = new Asn1Integer(windSpd_);
        }

        static WeatherInfo_KOR()
        {
            Asn1Type._SetKey2(_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// Reads six preamble bits, then each present reading in the order temp, rainfall,
        /// humidity, windDir, windSpd. For example, bits 0,1,0,0,0,1 mean that only temp and
        /// windSpd follow.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            this.Init();
            // The extension bit comes first and the five presence bits follow in field order. This
            // order must match Encode.
            bool flag = buffer.DecodeBit("extbit");
            bool z = buffer.DecodeBit("tempPresent");
            bool z2 = buffer.DecodeBit("rainfallPresent");
            bool z3 = buffer.DecodeBit("humidityPresent");
            bool z4 = buffer.DecodeBit("windDirPresent");
            bool z5 = buffer.DecodeBit("windSpdPresent");
            if (z)
            {
                buffer.Context.EventDispatcher.StartElement("temp", -1);
                this.temp = new DSRC.AmbientAirTemperature();
                this.temp.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("temp", -1);
            }
            else
            {
                this.temp = null;
            }
            if (z2)
            {
                buffer.Context.EventDispatcher.StartElement("rainfall", -1);
                this.rainfall = new NTCIP.EssPrecipRate();
                this.rainfall.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("rainfall", -1);
            }
            else
            {
                this.rainfall = null;
            }
            if (z3)
            {
                buffer.Context.EventDispatcher.StartElement("humidity", -1);
                this.humidity = new Asn1Integer();
                // Humidity is a plain integer whose 0 to 100 constraint is given here and in
                // Encode. The 101 possible values fit in 7 bits.
                this.humidity.Decode(buffer, 0L, 100L);
                buffer.Context.EventDispatcher.EndElement("humidity", -1);
            }
            else
            {
                this.humidity = null;
            }
            if (z4)
            {
                buffer.Context.EventDispatcher.StartElement("windDir", -1);
                this.windDir = new DSRC.HeadingSlice();
                this.windDir.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("windDir", -1);
            }
            else
            {
                this.windDir = null;
            }
            if (z5)
            {
                buffer.Context.EventDispatcher.StartElement("windSpd", -1);
                this.windSpd = new Asn1Integer();
                // Wind speed is constrained to 0 to 10000, also given only here and in Encode. A
                // value of 250, for example, is written as an offset of 250 from the lower bound
                // 0.
                this.windSpd.Decode(buffer, 0L, 10000L);
                buffer.Context.EventDispatcher.EndElement("windSpd", -1);
            }
            else
            {
                this.windSpd = null;
            }
            // Extension handling is the same as in VehicleControlInfo_KOR: a count, all presence
            // bits, then open-type values, with absent slots kept as nulls so that indices stay
            // aligned.
            if (flag)
            {
                int num = buffer.DecodeSmallLength();
                int num2 = 0;
                int bitOffset = buffer.BitOffset;
                bool[] array = new bool[num];
                while (num2 < num)
                {
                    array[num2++] = buffer.DecodeBit("unknown");
                }
                num2 = 0;
                if (num2 < num)
                {
                    this.extElem1 = new Asn1OpenExt();
                    int num3 = 0;
                    while (num2 < num)
                    {
                        if (array[num2])
                        {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            this.extElem1.DecodeOpenType(buffer, true, num3++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            this.extElem1.SetOpenType(null, num3++);
                        }
                        num2++;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the preamble from null checks, then each present reading, then the extensions.
        /// The field order and the integer bounds must stay in step with Decode.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            bool flag = this.extElem1 != null && this.extElem1.mValue.Count != 0;
            buffer.EncodeBit(flag, "extbit");
            buffer.EncodeBit(this.temp != null, null);
            buffer.EncodeBit(this.rainfall != null, null);
            buffer.EncodeBit(this.humidity != null, null);
            buffer.EncodeBit(this.windDir != null, null);
            buffer.EncodeBit(this.windSpd != null, null);
            if (this.temp != null)
            {
                buffer.Context.EventDispatcher.StartElement("temp", -1);
                this.temp.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("temp", -1);
            }
            if (this.rainfall != null)
            {
                buffer.Context.EventDispatcher.StartElement("rainfall", -1);
                this.rainfall.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("rainfall", -1);
            }
            if (this.humidity != null)
            {
                buffer.Context.EventDispatcher.StartElement("humidity", -1);
                // The bounds must equal those used in Decode; a value outside 0 to 100 does not
                // fit the constraint.
                this.humidity.Encode(buffer, 0L, 100L);
                buffer.Context.EventDispatcher.EndElement("humidity", -1);
            }
            if (this.windDir != null)
            {
                buffer.Context.EventDispatcher.StartElement("windDir", -1);
                this.windDir.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("windDir", -1);
            }
            if (this.windSpd != null)
            {
                buffer.Context.EventDispatcher.StartElement("windSpd", -1);
                this.windSpd.Encode(buffer, 0L, 10000L);
                buffer.Context.EventDispatcher.EndElement("windSpd", -1);
            }
            if (flag)
            {
                int num = 0;
                if (this.extElem1 != null)
                {
                    num += this.extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(num);
                if (this.extElem1 != null && this.extElem1.mValue.Count > 0)
                {
                    this.extElem1.EncodeExtBits(buffer);
                }
                if (this.extElem1 != null && this.extElem1.mValue.Count > 0)
                {
                    this.extElem1.Encode(buffer);
                }
            }
        }

        /// <summary>
        /// Five readings plus the extension container, indexed 0 to 5 by GetElementValue and
        /// GetElementName.
        /// </summary>
        public override int GetElementCount()
        {
            return 6;
        }

        /// <summary>
        /// Index access in field order. Index 5 is the extension container, and any other index
        /// outside 0 to 5 returns null.
        /// </summary>
        public override object GetElementValue(int index)
        {
            switch (index)
            {
                case 0:
                    return this.temp;
                case 1:
                    return this.rainfall;
                case 2:
                    return this.humidity;
                case 3:
                    return this.windDir;
                case 4:
                    return this.windSpd;
                case 5:
                    return this.extElem1;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The extension slot at index 5 has no name, so the result is null there and for any
        /// out-of-range index.
        /// </summary>
        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "temp";
                case 1:
                    return "rainfall";
                case 2:
                    return "humidity";
                case 3:
                    return "windDir";
                case 4:
                    return "windSpd";
                case 5:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Marks all readings and extensions absent; Decode calls this first so that fields from an
        /// earlier message are cleared.
        /// </summary>
        public void Init()
        {
            this.temp = null;
            this.rainfall = null;
            this.humidity = null;
            this.windDir = null;
            this.windSpd = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Prints the present readings one level deeper inside "name { ... }", labelling the
        /// extension container with its type name when it has one.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.temp != null)
            {
                this.temp.Print(_out, "temp", _level + 1);
            }
            if (this.rainfall != null)
            {
                this.rainfall.Print(_out, "rainfall", _level + 1);
            }
            if (this.humidity != null)
            {
                this.humidity.Print(_out, "humidity", _level + 1);
            }
            if (this.windDir != null)
            {
                this.windDir.Print(_out, "windDir", _level + 1);
            }
            if (this.windSpd != null)
            {
                this.windSpd.Print(_out, "windSpd", _level + 1);
            }
            if (this.extElem1 != null)
            {
                string text = this.extElem1.AsnTypeName;
                if (text != null && !text.Equals(""))
                {
                    text = " (" + text + ")";
                }
                else
                {
                    text = "";
                }
                this.extElem1.Print(_out, "extElem1" + text, _level + 1);
            }
            base.Indent(_out, _level);
            _out.WriteLine("}");
        }

        /// <summary>
        /// Each reading is null when it is absent from the message; the Asn1Integer fields carry no
        /// bounds of their own, since these come from Encode and Decode.
        /// </summary>
        public DSRC.AmbientAirTemperature temp;
        public NTCIP.EssPrecipRate rainfall;
        public Asn1Integer humidity;
        public DSRC.HeadingSlice windDir;
        public Asn1Integer windSpd;
        public Asn1OpenExt extElem1;
        public string AsnTypeName
        {
            get
            {
                return "WeatherInfo-KOR";
            }
        }
    }
}
