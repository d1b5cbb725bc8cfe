/*
 * Defines packed-encoding (PER) message types: three fixed-order sequences (antenna offsets,
 * attitude, attitude confidence), two enumerations (brake status, attachment), two bounded
 * integers, and a two-way choice between an approach and a lane number. Each Decode reads its
 * fields from an Asn1PerDecodeBuffer in declaration order, and each Encode writes them in the same
 * order, so the two must change together to keep the wire format intact. Sequences hand each field
 * to its own type and wrap it in StartElement/EndElement events on the buffer's dispatcher.
 * Enumerations hand out shared static instances built in their static constructors. Every static
 * constructor passes values from _DSRCValues to Asn1Type before the type is first used.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    /// <summary>
    /// Sequence of three required offsets, X then Y then Z. The wire format has no presence bits,
    /// so all three must be set before encoding.
    /// </summary>
    public class AntennaOffsetSet : Asn1Seq
    {
        /// <summary>
        /// Leaves all three fields null, so Encode throws until each one has been assigned.
        /// </summary>
        public AntennaOffsetSet()
        {
            Init();
        }

        /// <summary>
        /// Stores the given objects as they are, with no null check; a null here only surfaces
        /// later as an exception from Encode.
        /// </summary>
        public AntennaOffsetSet(Offset_B12 antOffsetX_, Offset_B09 antOffsetY_, Offset_B10 antOffsetZ_)
        {
            antOffsetX = antOffsetX_;
            antOffsetY = antOffsetY_;
            antOffsetZ = antOffsetZ_;
        }

        /// <summary>
        /// Wraps each raw number in its own offset type, so callers can build the set from plain
        /// integers.
        /// </summary>
        public AntennaOffsetSet(long antOffsetX_, long antOffsetY_, long antOffsetZ_)
        {
            antOffsetX = new Offset_B12(antOffsetX_);
            antOffsetY = new Offset_B09(antOffsetY_);
            antOffsetZ = new Offset_B10(antOffsetZ_);
        }

        /// <summary>
        /// Decode calls this first so that, if a field fails partway, the later fields read as null
        /// rather than keeping values from an earlier decode.
        /// </summary>
        public void Init()
        {
            antOffsetX = null;
            antOffsetY = null;
            antOffsetZ = null;
        }

        /// <summary>
        /// The runtime walks fields through this count and the two index methods below; indexes 0
        /// to 2 follow wire order, and any other index yields null.
        /// </summary>
        public override int GetElementCount()
        {
            return 3;
        }

        public override Object GetElementValue(int index)
        {
            switch (index)
            {
                case 0: return antOffsetX;
                case 1: return antOffsetY;
                case 2: return antOffsetZ;
                default: return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "antOffsetX";
                case 1: return "antOffsetY";
                case 2: return "antOffsetZ";
                default: return null;
            }
        }

        /// <summary>
        /// Reads X, Y and Z back to back with nothing between them, because all three are required;
        /// reordering these blocks changes the bits each field consumes.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            buffer.Context.EventDispatcher.StartElement("antOffsetX", -1);
            antOffsetX = new Offset_B12();
            antOffsetX.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("antOffsetX", -1);

            buffer.Context.EventDispatcher.StartElement("antOffsetY", -1);
            antOffsetY = new Offset_B09();
            antOffsetY.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("antOffsetY", -1);

            buffer.Context.EventDispatcher.StartElement("antOffsetZ", -1);
            antOffsetZ = new Offset_B10();
            antOffsetZ.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("antOffsetZ", -1);
        }

        /// <summary>
        /// The first null field raises Asn1MissingRequiredException, but any fields before it have
        /// already been written to the buffer, so a failed encode leaves partial output behind.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            if (antOffsetX != null)
            {
                buffer.Context.EventDispatcher.StartElement("antOffsetX", -1);
                antOffsetX.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("antOffsetX", -1);
            }
            else
                throw new Asn1MissingRequiredException("antOffsetX");

            if (antOffsetY != null)
            {
                buffer.Context.EventDispatcher.StartElement("antOffsetY", -1);
                antOffsetY.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("antOffsetY", -1);
            }
            else
                throw new Asn1MissingRequiredException("antOffsetY");

            if (antOffsetZ != null)
            {
                buffer.Context.EventDispatcher.StartElement("antOffsetZ", -1);
                antOffsetZ.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("antOffsetZ", -1);
            }
            else
                throw new Asn1MissingRequiredException("antOffsetZ");
        }

        /// <summary>
        /// Prints "name {", then each field one level deeper, then "}". Null fields are skipped
        /// without notice, so a printout can look complete for a value that Encode would reject.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (antOffsetX != null)
                antOffsetX.Print(_out, "antOffsetX", _level + 1);
            if (antOffsetY != null)
                antOffsetY.Print(_out, "antOffsetY", _level + 1);
            if (antOffsetZ != null)
                antOffsetZ.Print(_out, "antOffsetZ", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public String AsnTypeName { get { return "AntennaOffsetSet"; } }

        public Offset_B12 antOffsetX;
        public Offset_B09 antOffsetY;
        public Offset_B10 antOffsetZ;

        /// <summary>
        /// Runs once before the type's first use and passes the _DSRCValues members to Asn1Type.
        /// </summary>
        static AntennaOffsetSet()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Four-valued enumeration with no extension marker. The protected constructor means only the
    /// four shared instances built in the static constructor exist here.
    /// </summary>
    public class AntiLockBrakeStatus : Asn1Enumerated
    {
        /// <summary>
        /// Turns decoded bits straight into one of the shared instances. DECODER holds a ready-made
        /// copy.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return ValueOf(DecodeEnumValue(buffer));
            }
        }

        protected AntiLockBrakeStatus(int value_)
            : base(value_)
        {
        }

        public static AntiLockBrakeStatus unavailable()
        {
            return _unavailable;
        }

        public static AntiLockBrakeStatus off()
        {
            return _off;
        }

        public static AntiLockBrakeStatus on()
        {
            return _on;
        }

        public static AntiLockBrakeStatus engaged()
        {
            return _engaged;
        }

        /// <summary>
        /// Throws Asn1InvalidEnumException for anything outside 0 to 3. Use ValueOfNoExc to get
        /// null instead.
        /// </summary>
        public static AntiLockBrakeStatus ValueOf(int _value)
        {
            AntiLockBrakeStatus _val = ValueOfNoExc(_value);
            if (_val == null)
                throw new Asn1InvalidEnumException(_value);
            return _val;
        }

        /// <summary>
        /// Maps 0 to 3 onto the shared instances, so results from repeated calls are the same
        /// objects.
        /// </summary>
        public static AntiLockBrakeStatus ValueOfNoExc(int _value)
        {
            switch (_value)
            {
                case 0: return unavailable();
                case 1: return off();
                case 2: return on();
                case 3: return engaged();
                default: return null;
            }
        }

        /// <summary>
        /// Reads a constrained whole number over a range of 4 values, which takes 2 bits in PER.
        /// For example, bits 11 give 3, which is engaged. Values outside the range throw before
        /// TypeCode is touched.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            long _len = 4;

            int _val = (int)buffer.DecodeConsWholeNumber((long)_len);

            int returnValue;

            switch (_val)
            {
                case 0: returnValue = 0;
                    break;
                case 1: returnValue = 1;
                    break;
                case 2: returnValue = 2;
                    break;
                case 3: returnValue = 3;
                    break;
                default: throw new Asn1InvalidEnumException(_val);
            }

            // Sets TypeCode only after a valid value has been read.
            buffer.TypeCode = 10;
            return returnValue;
        }

        /// <summary>
        /// Writes mValue as a 2-bit constrained number; for example on (2) becomes bits 10. Any
        /// other mValue throws before anything is written.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            long _len = 4;

            int _val;

            switch (mValue)
            {
                case 0: _val = 0; break;
                case 1: _val = 1; break;
                case 2: _val = 2; break;
                case 3: _val = 3; break;
                default: throw new Asn1InvalidEnumException(mValue);
            }

            buffer.EncodeConsWholeNumber(_val, _len);
        }

        /// <summary>
        /// Gives "UNDEFINED" for values outside 0 to 3 rather than throwing, so Print still works
        /// on such values.
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case 0: return "unavailable";
                case 1: return "off";
                case 2: return "on";
                case 3: return "engaged";
                default: return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        public const int _UNAVAILABLE = 0;
        public const int _OFF = 1;
        public const int _ON = 2;
        public const int _ENGAGED = 3;
        private static AntiLockBrakeStatus _unavailable;
        private static AntiLockBrakeStatus _off;
        private static AntiLockBrakeStatus _on;
        private static AntiLockBrakeStatus _engaged;

        public static readonly Decoder DECODER;
        public String AsnTypeName { get { return "AntiLockBrakeStatus"; } }
        static AntiLockBrakeStatus()
        {
            _unavailable = new AntiLockBrakeStatus(_UNAVAILABLE);
            _off = new AntiLockBrakeStatus(_OFF);
            _on = new AntiLockBrakeStatus(_ON);
            _engaged = new AntiLockBrakeStatus(_ENGAGED);

            DECODER = new Decoder();

            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Integer bounded to 0..15, which is 16 values, so PER writes it in 4 bits; for example, 9
    /// becomes 1001. Encode and Decode must use the same bounds.
    /// </summary>
    public class ApproachID : Asn1Integer
    {
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Decode(buffer, 0L, 15L);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            Encode(buffer, 0L, 15L);
        }

        public String AsnTypeName { get { return "ApproachID"; } }

        public ApproachID()
        {
        }

        public ApproachID(long value_)
        : base(value_)
        {
        }


        static ApproachID()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Choice of an approach number or a lane number. choiceID is 1-based (_APPROACH = 1, _LANE =
    /// 2), while the wire index is 0-based.
    /// </summary>
    public class ApproachOrLane : Asn1Choice
    {
        /// <summary>
        /// Name of the current alternative, used both for dispatcher events and as the Print label.
        /// It gives "UNDEFINED" while choiceID matches neither constant.
        /// </summary>
        public override string ElemName
        {
            get
            {
                switch (choiceID)
                {
                    case _APPROACH: return "approach";
                    case _LANE: return "lane";
                    default: return "UNDEFINED";
                }
            }
        }

        /// <summary>
        /// Going through SetElement with the matching constant keeps choiceID and element in step,
        /// which the casts in Encode depend on.
        /// </summary>
        public void Set_approach(ApproachID value)
        {
            SetElement(_APPROACH, value);
        }

        public void Set_lane(LaneID value)
        {
            SetElement(_LANE, value);
        }

        /// <summary>
        /// Reads a 1-bit index (range 2) and stores it plus one as choiceID before StartElement, so
        /// the event carries the correct name. For example, bit 1 gives choiceID 2, "lane", and
        /// then a LaneID is decoded.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            int _idx = (int)buffer.DecodeConsWholeNumber(2L, "index");
            choiceID = _idx + 1;

            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch (_idx)
            {
                case 0:
                    {
                        ApproachID val;
                        element = val = new ApproachID();
                        val.Decode(buffer);
                        break;
                    }
                case 1:
                    {
                        LaneID val;
                        element = val = new LaneID();
                        val.Decode(buffer);
                        break;
                    }
                default: throw new Asn1InvalidChoiceOptionException(buffer, _idx);
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }

        /// <summary>
        /// Writes choiceID minus one as the index, then the element. For example, approach 5
        /// becomes index bit 0 followed by ApproachID bits 0101. element must be the type matching
        /// choiceID, or the cast throws InvalidCastException.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.EncodeConsWholeNumber(choiceID - 1, 2L, "index");

            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch (choiceID)
            {
                case _APPROACH:
                    ((ApproachID)element).Encode(buffer);
                    break;
                case _LANE:
                    ((LaneID)element).Encode(buffer);
                    break;
                default: throw new Asn1InvalidChoiceOptionException();
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }

        /// <summary>
        /// Prints only the chosen element under its alternative name. If no element has been set,
        /// only the empty braces appear.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null)
                element.Print(_out, ElemName, _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public String AsnTypeName { get { return "ApproachOrLane"; } }

        public const byte _APPROACH = 1;
        public const byte _LANE = 2;

        public ApproachOrLane()
        {
        }

        /// <summary>
        /// Accepts any id and element with no check, so the caller must pair _APPROACH with an
        /// ApproachID and _LANE with a LaneID for Encode to succeed.
        /// </summary>
        public ApproachOrLane(byte choiceId_, Asn1Type element_)
        {
            SetElement(choiceId_, element_);
        }

        static ApproachOrLane()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Extensible enumeration with seven root values, 0 to 6. Unknown values map to a shared
    /// placeholder instance instead of throwing.
    /// </summary>
    public class Attachment : Asn1Enumerated
    {
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return ValueOf(DecodeEnumValue(buffer));
            }
        }

        protected Attachment(int value_)
            : base(value_)
        {
        }

        public static Attachment unavailable()
        {
            return _unavailable;
        }

        public static Attachment stroller()
        {
            return _stroller;
        }

        public static Attachment bicycleTrailer()
        {
            return _bicycleTrailer;
        }

        public static Attachment cart()
        {
            return _cart;
        }

        public static Attachment wheelchair()
        {
            return _wheelchair;
        }

        public static Attachment otherWalkAssistAttachments()
        {
            return _otherWalkAssistAttachments;
        }

        public static Attachment pet()
        {
            return _pet;
        }

        /// <summary>
        /// Returns the placeholder holding __UNDEFINED. It is protected, so outside code only
        /// receives it through ValueOf.
        /// </summary>
        protected static Attachment __undefined_()
        {
            return __undefined;
        }

        /// <summary>
        /// Never throws: anything outside 0 to 6, including the __UNDEFINED that DecodeEnumValue
        /// gives for an extension value, yields the shared placeholder; the decoded number is
        /// already dropped by DecodeEnumValue.
        /// </summary>
        public static Attachment ValueOf(int _value)
        {
            switch (_value)
            {
                case 0: return unavailable();
                case 1: return stroller();
                case 2: return bicycleTrailer();
                case 3: return cart();
                case 4: return wheelchair();
                case 5: return otherWalkAssistAttachments();
                case 6: return pet();
                default: return __undefined_();
            }
        }

        /// <summary>
        /// Reads the extension bit first. When it is 0, a root value follows over a range of 7,
        /// which takes 3 bits; for example, bits 0 100 give 4, which is wheelchair. When it is 1, a
        /// small non-negative extension index follows and __UNDEFINED is returned in its place.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            bool _extBit = buffer.DecodeBit("extbit");

            int _val;
            int returnValue;

            if (_extBit == true)
            {
                _val = (int)buffer.DecodeSmallNonNegWholeNumber();
                returnValue = __UNDEFINED;
            }
            else
            {
                long _len2 = 7;
                _val = (int)buffer.DecodeConsWholeNumber((long)_len2);

                switch (_val)
                {
                    case 0: returnValue = 0;
                        break;
                    case 1: returnValue = 1;
                        break;
                    case 2: returnValue = 2;
                        break;
                    case 3: returnValue = 3;
                        break;
                    case 4: returnValue = 4;
                        break;
                    case 5: returnValue = 5;
                        break;
                    case 6: returnValue = 6;
                        break;
                    default: throw new Asn1InvalidEnumException(_val);
                }
            }

            // Set only on the paths that return; an invalid root value throws before reaching
            // this.
            buffer.TypeCode = 10;
            return returnValue;
        }

        /// <summary>
        /// Root values write extension bit 0 and then 3 bits; for example, pet (6) becomes 0 110.
        /// Any other mValue sets the extension bit and is written as a small non-negative whole
        /// number instead.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            long _len = 7;

            int _val;
            bool _ext = false;

            switch (mValue)
            {
                case 0: _val = 0; break;
                case 1: _val = 1; break;
                case 2: _val = 2; break;
                case 3: _val = 3; break;
                case 4: _val = 4; break;
                case 5: _val = 5; break;
                case 6: _val = 6; break;
                default:
                    _val = mValue;
                    _ext = true;
                    break;
            }

            buffer.EncodeBit(_ext, "extbit");

            if (_ext == true)
            {
                buffer.EncodeSmallNonNegWholeNumber(_val);
            }
            else
            {
                buffer.EncodeConsWholeNumber(_val, _len);
            }
        }

        public override String ToString()
        {
            switch (mValue)
            {
                case 0: return "unavailable";
                case 1: return "stroller";
                case 2: return "bicycleTrailer";
                case 3: return "cart";
                case 4: return "wheelchair";
                case 5: return "otherWalkAssistAttachments";
                case 6: return "pet";
                default: return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        public const int _UNAVAILABLE = 0;
        public const int _STROLLER = 1;
        public const int _BICYCLETRAILER = 2;
        public const int _CART = 3;
        public const int _WHEELCHAIR = 4;
        public const int _OTHERWALKASSISTATTACHMENTS = 5;
        public const int _PET = 6;
        /// <summary>
        /// The placeholder value held by the instance that ValueOf returns for numbers outside the
        /// root.
        /// </summary>
        public const int __UNDEFINED = -999;
        private static Attachment _unavailable;
        private static Attachment _stroller;
        private static Attachment _bicycleTrailer;
        private static Attachment _cart;
        private static Attachment _wheelchair;
        private static Attachment _otherWalkAssistAttachments;
        private static Attachment _pet;
        private static Attachment __undefined;

        public static readonly Decoder DECODER;
        public String AsnTypeName { get { return "Attachment"; } }
        static Attachment()
        {
            _unavailable = new Attachment(_UNAVAILABLE);
            _stroller = new Attachment(_STROLLER);
            _bicycleTrailer = new Attachment(_BICYCLETRAILER);
            _cart = new Attachment(_CART);
            _wheelchair = new Attachment(_WHEELCHAIR);
            _otherWalkAssistAttachments = new Attachment(_OTHERWALKASSISTATTACHMENTS);
            _pet = new Attachment(_PET);
            __undefined = new Attachment(__UNDEFINED);

            DECODER = new Decoder();

            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Integer bounded to 0..200, which is 201 values, so PER writes it in 8 bits; for example, 200
    /// becomes 11001000.
    /// </summary>
    public class AttachmentRadius : Asn1Integer
    {
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Decode(buffer, 0L, 200L);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            Encode(buffer, 0L, 200L);
        }

        public String AsnTypeName { get { return "AttachmentRadius"; } }

        public AttachmentRadius()
        {
        }

        public AttachmentRadius(long value_)
        : base(value_)
        {
        }


        static AttachmentRadius()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Sequence of three required angles, in the order pitch, roll, yaw. It is built, decoded,
    /// encoded and printed the same way as AntennaOffsetSet.
    /// </summary>
    public class Attitude : Asn1Seq
    {
        public Attitude()
        {
            Init();
        }

        /// <summary>
        /// Stores the given objects without null checks; Encode reports any that are missing.
        /// </summary>
        public Attitude(PitchDetected pitch_, RollDetected roll_, YawDetected yaw_)
        {
            pitch = pitch_;
            roll = roll_;
            yaw = yaw_;
        }

        /// <summary>
        /// Wraps raw numbers in the three angle types so callers can pass plain integers.
        /// </summary>
        public Attitude(long pitch_, long roll_, long yaw_)
        {
            pitch = new PitchDetected(pitch_);
            roll = new RollDetected(roll_);
            yaw = new YawDetected(yaw_);
        }

        /// <summary>
        /// Clears all fields so that a decode that fails partway leaves the later fields null.
        /// </summary>
        public void Init()
        {
            pitch = null;
            roll = null;
            yaw = null;
        }

        public override int GetElementCount()
        {
            return 3;
        }

        /// <summary>
        /// Indexes 0 to 2 follow wire order; any other index yields null, as does GetElementName
        /// below.
        /// </summary>
        public override Object GetElementValue(int index)
        {
            switch (index)
            {
                case 0: return pitch;
                case 1: return roll;
                case 2: return yaw;
                default: return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "pitch";
                case 1: return "roll";
                case 2: return "yaw";
                default: return null;
            }
        }

        /// <summary>
        /// Reads pitch, roll and yaw back to back with no presence bits; this order must match
        /// Encode.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            buffer.Context.EventDispatcher.StartElement("pitch", -1);
            pitch = new PitchDetected();
            pitch.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("pitch", -1);

            buffer.Context.EventDispatcher.StartElement("roll", -1);
            roll = new RollDetected();
            roll.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("roll", -1);

            buffer.Context.EventDispatcher.StartElement("yaw", -1);
            yaw = new YawDetected();
            yaw.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("yaw", -1);
        }

        /// <summary>
        /// Throws Asn1MissingRequiredException on the first null field, after any earlier fields
        /// have already been written to the buffer.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            if (pitch != null)
            {
                buffer.Context.EventDispatcher.StartElement("pitch", -1);
                pitch.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("pitch", -1);
            }
            else
                throw new Asn1MissingRequiredException("pitch");

            if (roll != null)
            {
                buffer.Context.EventDispatcher.StartElement("roll", -1);
                roll.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("roll", -1);
            }
            else
                throw new Asn1MissingRequiredException("roll");

            if (yaw != null)
            {
                buffer.Context.EventDispatcher.StartElement("yaw", -1);
                yaw.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("yaw", -1);
            }
            else
                throw new Asn1MissingRequiredException("yaw");
        }

        /// <summary>
        /// Skips null fields when printing, so the output can look complete for a value that Encode
        /// rejects.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (pitch != null)
                pitch.Print(_out, "pitch", _level + 1);
            if (roll != null)
                roll.Print(_out, "roll", _level + 1);
            if (yaw != null)
                yaw.Print(_out, "yaw", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public String AsnTypeName { get { return "Attitude"; } }

        public PitchDetected pitch;
        public RollDetected roll;
        public YawDetected yaw;

        static Attitude()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }

    /// <summary>
    /// Sequence of three HeadingConfidence values for pitch, roll and yaw. Unlike Attitude, it has
    /// no constructor taking raw numbers.
    /// </summary>
    public class AttitudeConfidence : Asn1Seq
    {
        public AttitudeConfidence()
        {
            Init();
        }

        /// <summary>
        /// Stores the given values as they are; Encode reports any that are null.
        /// </summary>
        public AttitudeConfidence(HeadingConfidence pitchConfidence_, HeadingConfidence rollConfidence_, HeadingConfidence yawConfidence_)
        {
            pitchConfidence = pitchConfidence_;
            rollConfidence = rollConfidence_;
            yawConfidence = yawConfidence_;
        }

        public void Init()
        {
            pitchConfidence = null;
            rollConfidence = null;
            yawConfidence = null;
        }

        public override int GetElementCount()
        {
            return 3;
        }

        /// <summary>
        /// Indexes 0 to 2 follow wire order; any other index yields null.
        /// </summary>
        public override Object GetElementValue(int index)
        {
            switch (index)
            {
                case 0: return pitchConfidence;
                case 1: return rollConfidence;
                case 2: return yawConfidence;
                default: return null;
            }
        }

        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "pitchConfidence";
                case 1: return "rollConfidence";
                case 2: return "yawConfidence";
                default: return null;
            }
        }

        /// <summary>
        /// Each field is read as an integer through HeadingConfidence.DecodeEnumValue and turned
        /// into an instance through HeadingConfidence.ValueOf, rather than by decoding into a new
        /// object. Any exception from either call ends the decode with the remaining fields null.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            buffer.Context.EventDispatcher.StartElement("pitchConfidence", -1);
            int _xpitchConfidence = HeadingConfidence.DecodeEnumValue(buffer);
            pitchConfidence = HeadingConfidence.ValueOf(_xpitchConfidence);
            buffer.Context.EventDispatcher.EndElement("pitchConfidence", -1);

            buffer.Context.EventDispatcher.StartElement("rollConfidence", -1);
            int _xrollConfidence = HeadingConfidence.DecodeEnumValue(buffer);
            rollConfidence = HeadingConfidence.ValueOf(_xrollConfidence);
            buffer.Context.EventDispatcher.EndElement("rollConfidence", -1);

            buffer.Context.EventDispatcher.StartElement("yawConfidence", -1);
            int _xyawConfidence = HeadingConfidence.DecodeEnumValue(buffer);
            yawConfidence = HeadingConfidence.ValueOf(_xyawConfidence);
            buffer.Context.EventDispatcher.EndElement("yawConfidence", -1);
        }

        /// <summary>
        /// Requires all three fields. A missing one throws after any earlier fields have already
        /// been written.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            if (pitchConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("pitchConfidence", -1);
                pitchConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("pitchConfidence", -1);
            }
            else
                throw new Asn1MissingRequiredException("pitchConfidence");

            if (rollConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("rollConfidence", -1);
                rollConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("rollConfidence", -1);
            }
            else
                throw new Asn1MissingRequiredException("rollConfidence");

            if (yawConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("yawConfidence", -1);
                yawConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("yawConfidence", -1);
            }
            else
                throw new Asn1MissingRequiredException("yawConfidence");
        }

        /// <summary>
        /// Prints each present confidence one level deeper and silently skips null fields.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (pitchConfidence != null)
                pitchConfidence.Print(_out, "pitchConfidence", _level + 1);
            if (rollConfidence != null)
                rollConfidence.Print(_out, "rollConfidence", _level + 1);
            if (yawConfidence != null)
                yawConfidence.Print(_out, "yawConfidence", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public String AsnTypeName { get { return "AttitudeConfidence"; } }

        public HeadingConfidence pitchConfidence;
        public HeadingConfidence rollConfidence;
        public HeadingConfidence yawConfidence;

        /// <summary>
        /// Runs once before first use and passes the _DSRCValues members to Asn1Type.
        /// </summary>
        static AttitudeConfidence()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
    }
}
