/*
 * Gives C# types for a set of ASN.1 types in the DSRC namespace, each able to encode itself into a
 * PER buffer of the ASN.1 runtime, decode itself from one, and print itself as indented text. Each
 * type reads and writes its own bits in the order its ASN.1 definition fixes. Containers delegate
 * to their members in declaration order and raise StartElement and EndElement events on the buffer
 * context's dispatcher around each member, so listeners can follow the nesting. Integer and
 * bit-string types pass fixed bounds to their runtime base class, while the enumerations handle
 * the extension bit and the root index themselves. Every static constructor passes the values held
 * in _DSRCValues to the runtime before the type is first used. Encode and Decode of each type must
 * stay in step, so any change to the order or bounds on one side must be matched on the other.
 */
using System;

using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

    /// <summary>
    /// SEQUENCE OF RegionalExtension with a size bound of one to four, encoded as a length followed
    /// by each element in array order.
    /// </summary>
    public class AdvisorySpeed_regional : Asn1SeqOf
    {


        /// <summary>
        /// Backing array whose Length is the count that Encode writes. It stays null after the
        /// parameterless constructor until Decode runs or a caller assigns it.
        /// </summary>
        public RegionalExtension[] elements;


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "SEQUENCE OF";
            }
        } //end AsnTypeName

        /// <summary>
        /// Runs once before the type is first used and passes the values held in _DSRCValues to the
        /// runtime, as every type in this namespace does.
        /// </summary>
        static AdvisorySpeed_regional()
        {
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        public AdvisorySpeed_regional()
        {
            elements = null;
        }

        /// <summary>
        /// Allocates numRecords empty slots. Each slot must be filled before Encode, because Encode
        /// calls Encode on every slot.
        /// </summary>
        public AdvisorySpeed_regional(int numRecords)
        {
            elements = new RegionalExtension[numRecords];
        }

        /// <summary>
        /// Keeps the caller's array itself rather than a copy, so later changes to that array show
        /// up here.
        /// </summary>
        public AdvisorySpeed_regional(RegionalExtension[] elements_)
        {
            elements = elements_;
        }
        /// <summary>
        /// Requires elements to be set; after the parameterless constructor it is null until Decode
        /// runs.
        /// </summary>
        public int getLength() { return elements.Length; }

        /// <summary>
        /// Returns the same array, not a copy, typed as the runtime's base type so generic code can
        /// walk the members.
        /// </summary>
        public override Asn1Type[] GetElementValues()
        {
            Asn1Type[] _data = elements;
            return _data;
        } //end GetElementValues

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The bound must be set before the length is read, because it decides how the length
            // is coded. With a range of one to four, the count is written as its offset from one
            // in two bits, so three elements appear as the value 2.
            buffer.SetSizeConstraint(1, 4);
            long tmplength = buffer.DecodeLength();
            // A fresh array replaces any earlier content, so decoding into a reused object leaves
            // no stale elements.
            elements = new RegionalExtension[(int)tmplength];
            for (int i = 0; i < elements.Length; i++)
            {
                // Events carry the element index so listeners can tell repeated items apart. Each
                // StartElement is paired with an EndElement once that element's bits have been
                // read.
                buffer.Context.EventDispatcher.StartElement("elements", i);
                elements[i] = new RegionalExtension();
                // Each element consumes exactly its own bits, which leaves the buffer at the start
                // of the next element.
                elements[i].Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        } //end Decode


        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Must match the bound used in Decode, since the length written here is what Decode
            // uses to size its array.
            buffer.SetSizeConstraint(1, 4);
            buffer.EncodeLength(elements.Length);
            for (int i = 0; i < elements.Length; i++)
            {
                buffer.Context.EventDispatcher.StartElement("elements", i);
                // Elements are written in array order, which is the order in which Decode rebuilds
                // them; a null slot fails here with a NullReferenceException.
                elements[i].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        } //end Encode

        /// <summary>
        /// Writes no header or braces of its own. Each element prints at the same level under the
        /// given name with its index appended, for example "regional [0]"; a null array prints
        /// nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
                for (int i = 0; i < elements.Length; i++)
                {
                    string newVarName = _varName + " [" + i + "]";
                    elements[i].Print(_out, newVarName, _level);
                }
        } //end Print


    } //end AdvisorySpeed_regional

    /// <summary>
    /// Twelve-bit set of flags for what a lane permits. Each named field holds a bit position, and
    /// position 0 is the first bit of the string. A lane that allows straight travel and right
    /// turns sets positions 0 and 2, giving 101000000000.
    /// </summary>
    public class AllowedManeuvers : Asn1BitString
    {

        //positions of the named bits from ASN.1
        public static readonly int maneuverStraightAllowed;
        public static readonly int maneuverLeftAllowed;
        public static readonly int maneuverRightAllowed;
        public static readonly int maneuverUTurnAllowed;
        public static readonly int maneuverLeftTurnOnRedAllowed;
        public static readonly int maneuverRightTurnOnRedAllowed;
        public static readonly int maneuverLaneChangeAllowed;
        public static readonly int maneuverNoStoppingAllowed;
        public static readonly int yieldAllwaysRequired;
        public static readonly int goWithHalt;
        public static readonly int caution;
        public static readonly int reserved1;


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AllowedManeuvers";
            }
        } //end AsnTypeName

        /// <summary>
        /// Fills the position fields once. They match the keys of mPositionsToNames set in each
        /// constructor, so a position and its printed name stay in step only if both lists are
        /// changed together.
        /// </summary>
        static AllowedManeuvers()
        {
            maneuverStraightAllowed = (int)(0);
            maneuverLeftAllowed = (int)(1);
            maneuverRightAllowed = (int)(2);
            maneuverUTurnAllowed = (int)(3);
            maneuverLeftTurnOnRedAllowed = (int)(4);
            maneuverRightTurnOnRedAllowed = (int)(5);
            maneuverLaneChangeAllowed = (int)(6);
            maneuverNoStoppingAllowed = (int)(7);
            yieldAllwaysRequired = (int)(8);
            goWithHalt = (int)(9);
            caution = (int)(10);
            reserved1 = (int)(11);
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Two bytes leave room for all twelve bits, with the last four bits of the second byte
        /// unused. The name map lets the runtime show set bits by name, and BIN selects binary
        /// digits for the string form.
        /// </summary>
        public AllowedManeuvers() : base()
        {
            mValue = new byte[2];
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames.Add(0, "maneuverStraightAllowed");
            mPositionsToNames.Add(1, "maneuverLeftAllowed");
            mPositionsToNames.Add(2, "maneuverRightAllowed");
            mPositionsToNames.Add(3, "maneuverUTurnAllowed");
            mPositionsToNames.Add(4, "maneuverLeftTurnOnRedAllowed");
            mPositionsToNames.Add(5, "maneuverRightTurnOnRedAllowed");
            mPositionsToNames.Add(6, "maneuverLaneChangeAllowed");
            mPositionsToNames.Add(7, "maneuverNoStoppingAllowed");
            mPositionsToNames.Add(8, "yieldAllwaysRequired");
            mPositionsToNames.Add(9, "goWithHalt");
            mPositionsToNames.Add(10, "caution");
            mPositionsToNames.Add(11, "reserved1");
            mStringFormat = StringFormat.BIN;
        }


        /// <summary>
        /// The bit count is taken as eight per byte, so a two-byte array yields a sixteen-bit
        /// value, not a twelve-bit one.
        /// </summary>
        public AllowedManeuvers(byte[] data) : this(data.Length * 8, data)
        {
            ;
        }

        /// <summary>
        /// numbits_ sets how many leading bits of data count as the value.
        /// </summary>
        public AllowedManeuvers(int numbits_, byte[] data) : base(numbits_, data)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames.Add(0, "maneuverStraightAllowed");
            mPositionsToNames.Add(1, "maneuverLeftAllowed");
            mPositionsToNames.Add(2, "maneuverRightAllowed");
            mPositionsToNames.Add(3, "maneuverUTurnAllowed");
            mPositionsToNames.Add(4, "maneuverLeftTurnOnRedAllowed");
            mPositionsToNames.Add(5, "maneuverRightTurnOnRedAllowed");
            mPositionsToNames.Add(6, "maneuverLaneChangeAllowed");
            mPositionsToNames.Add(7, "maneuverNoStoppingAllowed");
            mPositionsToNames.Add(8, "yieldAllwaysRequired");
            mPositionsToNames.Add(9, "goWithHalt");
            mPositionsToNames.Add(10, "caution");
            mPositionsToNames.Add(11, "reserved1");
            mStringFormat = StringFormat.BIN;
        }

        /// <summary>
        /// One bool per bit in position order, so index 0 is maneuverStraightAllowed.
        /// </summary>
        public AllowedManeuvers(bool[] bitValues) : base(bitValues)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames.Add(0, "maneuverStraightAllowed");
            mPositionsToNames.Add(1, "maneuverLeftAllowed");
            mPositionsToNames.Add(2, "maneuverRightAllowed");
            mPositionsToNames.Add(3, "maneuverUTurnAllowed");
            mPositionsToNames.Add(4, "maneuverLeftTurnOnRedAllowed");
            mPositionsToNames.Add(5, "maneuverRightTurnOnRedAllowed");
            mPositionsToNames.Add(6, "maneuverLaneChangeAllowed");
            mPositionsToNames.Add(7, "maneuverNoStoppingAllowed");
            mPositionsToNames.Add(8, "yieldAllwaysRequired");
            mPositionsToNames.Add(9, "goWithHalt");
            mPositionsToNames.Add(10, "caution");
            mPositionsToNames.Add(11, "reserved1");
            mStringFormat = StringFormat.BIN;
        }

        /// <summary>
        /// Parses the text form through the base class; the name map and format are set afterwards,
        /// as in the other constructors.
        /// </summary>
        public AllowedManeuvers(string value_) : base(value_)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames.Add(0, "maneuverStraightAllowed");
            mPositionsToNames.Add(1, "maneuverLeftAllowed");
            mPositionsToNames.Add(2, "maneuverRightAllowed");
            mPositionsToNames.Add(3, "maneuverUTurnAllowed");
            mPositionsToNames.Add(4, "maneuverLeftTurnOnRedAllowed");
            mPositionsToNames.Add(5, "maneuverRightTurnOnRedAllowed");
            mPositionsToNames.Add(6, "maneuverLaneChangeAllowed");
            mPositionsToNames.Add(7, "maneuverNoStoppingAllowed");
            mPositionsToNames.Add(8, "yieldAllwaysRequired");
            mPositionsToNames.Add(9, "goWithHalt");
            mPositionsToNames.Add(10, "caution");
            mPositionsToNames.Add(11, "reserved1");
            mStringFormat = StringFormat.BIN;
        }

        public AllowedManeuvers(System.Collections.BitArray bitArray) : base(bitArray)
        {
            trimZeroBits = true;
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames.Add(0, "maneuverStraightAllowed");
            mPositionsToNames.Add(1, "maneuverLeftAllowed");
            mPositionsToNames.Add(2, "maneuverRightAllowed");
            mPositionsToNames.Add(3, "maneuverUTurnAllowed");
            mPositionsToNames.Add(4, "maneuverLeftTurnOnRedAllowed");
            mPositionsToNames.Add(5, "maneuverRightTurnOnRedAllowed");
            mPositionsToNames.Add(6, "maneuverLaneChangeAllowed");
            mPositionsToNames.Add(7, "maneuverNoStoppingAllowed");
            mPositionsToNames.Add(8, "yieldAllwaysRequired");
            mPositionsToNames.Add(9, "goWithHalt");
            mPositionsToNames.Add(10, "caution");
            mPositionsToNames.Add(11, "reserved1");
            mStringFormat = StringFormat.BIN;
        }

        /// <summary>
        /// Lower and upper size bounds are both 12, so the size is fixed: no length is read, only
        /// the twelve flag bits.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer, 12, 12);
        } //end Decode

        /// <summary>
        /// Uses the same fixed size as Decode. The two calls must keep equal bounds or the bits
        /// would go out of step.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, 12, 12);
        } //end Encode

    } //end AllowedManeuvers

    /// <summary>
    /// Integer constrained to 0..255; the value itself is held by the base class.
    /// </summary>
    public class AmbientAirPressure : Asn1Integer
    {


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AmbientAirPressure";
            }
        } //end AsnTypeName

        static AmbientAirPressure()
        {
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        public AmbientAirPressure() : base()
        {
            ;
        }

        public AmbientAirPressure(long value_) : base(value_)
        {
            ;
        }

        /// <summary>
        /// Reads the value as an offset from 0 in a field sized for 256 values, which is eight
        /// bits.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer, 0, 255);
        } //end Decode

 
        /// <summary>
        /// The bounds passed here fix the width of the field, so they must match the ones in
        /// Decode.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, 0, 255);
        } //end Encode

    } //end AmbientAirPressure

    /// <summary>
    /// Integer constrained to 0..191; the value is held by the base class.
    /// </summary>
    public class AmbientAirTemperature : Asn1Integer
    {


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AmbientAirTemperature";
            }
        } //end AsnTypeName

        static AmbientAirTemperature()
        {
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        public AmbientAirTemperature() : base()
        {
            ;
        }

        public AmbientAirTemperature(long value_) : base(value_)
        {
            ;
        }

        /// <summary>
        /// The range holds 192 values, so the value still takes eight bits, the same width as the
        /// 0..255 pressure field.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer, 0, 191);
        } //end Decode

 
        /// <summary>
        /// Bounds must match Decode, since they decide the width of the field written.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, 0, 191);
        } //end Encode

    } //end AmbientAirTemperature

    /// <summary>
    /// Integer constrained to 0..28800; the value is held by the base class.
    /// </summary>
    public class Angle : Asn1Integer
    {


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "Angle";
            }
        } //end AsnTypeName

        static Angle()
        {
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        public Angle() : base()
        {
            ;
        }

        public Angle(long value_) : base(value_)
        {
            ;
        }

        /// <summary>
        /// With 28801 possible values the field is wider than one octet, unlike the pressure and
        /// temperature fields.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer, 0, 28800);
        } //end Decode

 
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, 0, 28800);
        } //end Encode

    } //end Angle

    /// <summary>
    /// Sequence of two required members, pitchRate then rollRate, with no presence bits, so the
    /// encoding is just the two values back to back.
    /// </summary>
    public class AngularVelocity : Asn1Seq
    {

        /// <summary>
        /// Both fields are required by Encode; null here only means the field has not been set yet.
        /// </summary>
        public PitchRate pitchRate;
        public RollRate rollRate;

        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AngularVelocity";
            }
        } //end AsnTypeName

        static AngularVelocity()
        {
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Leaves both members null, so they must be set before Encode.
        /// </summary>
        public AngularVelocity()
        {
            Init();
        } //end AngularVelocity

        public AngularVelocity(PitchRate pitchRate_, RollRate rollRate_)
        {
            this.pitchRate = pitchRate_;
            this.rollRate = rollRate_;
        }

        /// <summary>
        /// Wraps raw numbers in new PitchRate and RollRate objects.
        /// </summary>
        public AngularVelocity(long pitchRate_, long rollRate_)
        {
            this.pitchRate = new PitchRate(pitchRate_);
            this.rollRate = new RollRate(rollRate_);
        }

        /// <summary>
        /// Clears both members. Decode calls it first, so a reused object never keeps values from
        /// an earlier message.
        /// </summary>
        public void Init()
        {
            pitchRate = null;
            rollRate = null;
        } //end Init

        /// <summary>
        /// Together with GetElementValue and GetElementName, this lets generic runtime code walk
        /// the members by index: 0 for pitchRate and 1 for rollRate.
        /// </summary>
        public override int GetElementCount() { return 2; }

        /// <summary>
        /// An index other than 0 or 1 returns null, the same result as an unset member.
        /// </summary>
        public override System.Object GetElementValue(int index)
        {
            switch (index)
            {
                case 0: return pitchRate;
                case 1: return rollRate;
            } //end switch
            return null;
        } //end GetElementValue

        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "pitchRate";
                case 1: return "rollRate";
            } //end switch
            return null;
        } //end GetElementName

        /// <summary>
        /// Reads pitchRate and then rollRate with no preamble, since neither member is optional;
        /// this order must match Encode.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();
            buffer.Context.EventDispatcher.StartElement("pitchRate", -1);
            pitchRate = new PitchRate();
            pitchRate.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("pitchRate", -1);
            buffer.Context.EventDispatcher.StartElement("rollRate", -1);
            rollRate = new RollRate();
            rollRate.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("rollRate", -1);
        } //end Decode

        /// <summary>
        /// Checks each member just before writing it. A null rollRate therefore raises
        /// Asn1MissingRequiredException after pitchRate's bits are already in the buffer.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            if (pitchRate != null)
            {
                buffer.Context.EventDispatcher.StartElement("pitchRate", -1);
                pitchRate.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("pitchRate", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("pitchRate");
            }
            if (rollRate != null)
            {
                buffer.Context.EventDispatcher.StartElement("rollRate", -1);
                rollRate.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("rollRate", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("rollRate");
            }
        } //end Encode

        /// <summary>
        /// Prints a braced block at _level with each set member one level deeper. An unset member
        /// is skipped rather than printed as empty.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (pitchRate != null)
            {
                pitchRate.Print(_out, "pitchRate", _level + 1);
            }
            if (rollRate != null)
            {
                rollRate.Print(_out, "rollRate", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        } //end Print


    } //end AngularVelocity

    /// <summary>
    /// Sequence of two optional confidence values. Its encoding starts with one presence bit per
    /// member in declaration order, followed only by the members that are present.
    /// </summary>
    public class AngularVelocityConfidence : Asn1Seq
    {

        /// <summary>
        /// Null means the member is absent, and Encode then writes a 0 presence bit for it.
        /// </summary>
        public PitchRateConfidence pitchRateConfidence;
        public RollRateConfidence rollRateConfidence;

        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AngularVelocityConfidence";
            }
        } //end AsnTypeName

        static AngularVelocityConfidence()
        {
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }

        public AngularVelocityConfidence()
        {
            Init();
        } //end AngularVelocityConfidence

        /// <summary>
        /// Either argument may be null to leave that member absent.
        /// </summary>
        public AngularVelocityConfidence(PitchRateConfidence pitchRateConfidence_, RollRateConfidence rollRateConfidence_)
        {
            this.pitchRateConfidence = pitchRateConfidence_;
            this.rollRateConfidence = rollRateConfidence_;
        }

        public void Init()
        {
            pitchRateConfidence = null;
            rollRateConfidence = null;
        } //end Init

        public override int GetElementCount() { return 2; }

        public override System.Object GetElementValue(int index)
        {
            switch (index)
            {
                case 0: return pitchRateConfidence;
                case 1: return rollRateConfidence;
            } //end switch
            return null;
        } //end GetElementValue

        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "pitchRateConfidence";
                case 1: return "rollRateConfidence";
            } //end switch
            return null;
        } //end GetElementName

        /// <summary>
        /// Both presence bits are read before any value, because the encoder writes the whole
        /// preamble first. With only the roll confidence present, the bits are 0 then 1, and
        /// exactly one enumerated value follows.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();
            bool pitchRateConfidencePresent = buffer.DecodeBit("pitchRateConfidencePresent");
            bool rollRateConfidencePresent = buffer.DecodeBit("rollRateConfidencePresent");
            if (pitchRateConfidencePresent)
            {
                buffer.Context.EventDispatcher.StartElement("pitchRateConfidence", -1);
                // The static decode reads the raw enumerated value and ValueOf turns it into an
                // object, so no empty instance is needed first.
                int nativeValue = (int)PitchRateConfidence.DecodeEnumValue(buffer);
                pitchRateConfidence = PitchRateConfidence.ValueOf(nativeValue);
                buffer.Context.EventDispatcher.EndElement("pitchRateConfidence", -1);
            }
            else
            {
                pitchRateConfidence = null;
            }
            if (rollRateConfidencePresent)
            {
                buffer.Context.EventDispatcher.StartElement("rollRateConfidence", -1);
                int nativeValue = (int)RollRateConfidence.DecodeEnumValue(buffer);
                rollRateConfidence = RollRateConfidence.ValueOf(nativeValue);
                buffer.Context.EventDispatcher.EndElement("rollRateConfidence", -1);
            }
            else
            {
                rollRateConfidence = null;
            }
        } //end Decode

        /// <summary>
        /// Presence bits come from the null checks and must precede both values, in the order
        /// Decode reads them. The present values then follow in declaration order.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.EncodeBit(pitchRateConfidence != null, (string)null);
            buffer.EncodeBit(rollRateConfidence != null, (string)null);
            if (pitchRateConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("pitchRateConfidence", -1);
                pitchRateConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("pitchRateConfidence", -1);
            }
            if (rollRateConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("rollRateConfidence", -1);
                rollRateConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("rollRateConfidence", -1);
            }
        } //end Encode

        /// <summary>
        /// Absent members are left out of the printed block.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (pitchRateConfidence != null)
            {
                pitchRateConfidence.Print(_out, "pitchRateConfidence", _level + 1);
            }
            if (rollRateConfidence != null)
            {
                rollRateConfidence.Print(_out, "rollRateConfidence", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        } //end Print


    } //end AngularVelocityConfidence

    /// <summary>
    /// Extensible enumeration with four root values. Instances are created only in the static
    /// constructor, one per value plus one for undefined, and are handed out by the accessors and
    /// ValueOf, so equal values share one object.
    /// </summary>
    public class AnimalPropelledType : Asn1Enumerated
    {

        /// <summary>
        /// Root values in the order of the ASN.1 list. The encoded root index equals the value, so
        /// adding or reordering entries changes the bits on the wire.
        /// </summary>
        public const int _UNAVAILABLE = (int)(0);
        public const int _OTHERTYPES = (int)(1);
        public const int _ANIMALMOUNTED = (int)(2);
        public const int _ANIMALDRAWNCARRIAGE = (int)(3);

        /// <summary>
        /// Value of the instance used for any number outside the root list, such as one decoded
        /// from an extension.
        /// </summary>
        public const int __UNDEFINED = -999;

        private static AnimalPropelledType _unavailable;

        private static AnimalPropelledType _otherTypes;

        private static AnimalPropelledType _animalMounted;

        private static AnimalPropelledType _animalDrawnCarriage;

        private static AnimalPropelledType __undefined;
        /// <summary>
        /// Shared decoder that yields the matching shared instance for a decoded value.
        /// </summary>
        public static readonly Decoder DECODER;


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AnimalPropelledType";
            }
        } //end AsnTypeName


        static AnimalPropelledType()
        {
            _unavailable = new AnimalPropelledType((int)_UNAVAILABLE);
            _otherTypes = new AnimalPropelledType((int)_OTHERTYPES);
            _animalMounted = new AnimalPropelledType((int)_ANIMALMOUNTED);
            _animalDrawnCarriage = new AnimalPropelledType((int)_ANIMALDRAWNCARRIAGE);
            __undefined = new AnimalPropelledType((int)__UNDEFINED);
            DECODER = new Decoder();
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }


        /// <summary>
        /// Protected, so callers outside the type go through the accessors or ValueOf and receive
        /// the shared instances.
        /// </summary>
        protected AnimalPropelledType(int value_) : base(value_)
        {
            ;
        }

        public static AnimalPropelledType unavailable()
        {
            return _unavailable;
        } //end unavailable

        public static AnimalPropelledType otherTypes()
        {
            return _otherTypes;
        } //end otherTypes

        public static AnimalPropelledType animalMounted()
        {
            return _animalMounted;
        } //end animalMounted

        public static AnimalPropelledType animalDrawnCarriage()
        {
            return _animalDrawnCarriage;
        } //end animalDrawnCarriage

        protected static AnimalPropelledType __undefined_()
        {
            return __undefined;
        } //end __undefined

        /// <summary>
        /// Maps a number to its shared instance. Any number outside the root list, including
        /// extension values, yields the undefined instance, whose value is -999, so the original
        /// number is not kept.
        /// </summary>
        public static AnimalPropelledType ValueOf(int _value)
        {
            switch (_value)
            {
                case _UNAVAILABLE:
                    return unavailable();
                case _OTHERTYPES:
                    return otherTypes();
                case _ANIMALMOUNTED:
                    return animalMounted();
                case _ANIMALDRAWNCARRIAGE:
                    return animalDrawnCarriage();
                default:
                    return __undefined_();
            } //end switch
        } //end ValueOf

        /// <summary>
        /// Reads the extension bit first. When it is 0, the value is a root index read as a
        /// constrained whole number over four values, which is two bits; for example, bits 0 then
        /// 11 give 3, animalDrawnCarriage. When it is 1, an extension index is read as a small
        /// non-negative whole number and __UNDEFINED is returned.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int returnValue, nativeValue;
            if (buffer.DecodeBit("extbit"))
            {
                nativeValue = (int)buffer.DecodeSmallNonNegWholeNumber();
                returnValue = __UNDEFINED;
            }
            else
            {
                //decode a constrained whole number with the correct number of bits
                nativeValue = (int)buffer.DecodeConsWholeNumber(4);
                {
                    switch (nativeValue)
                    {
                        case 0:
                            returnValue = (int)_UNAVAILABLE;
                            break;
                        case 1:
                            returnValue = (int)_OTHERTYPES;
                            break;
                        case 2:
                            returnValue = (int)_ANIMALMOUNTED;
                            break;
                        case 3:
                            returnValue = (int)_ANIMALDRAWNCARRIAGE;
                            break;

                        default:
                            throw new Asn1InvalidEnumException(nativeValue);
                    } //end switch
                }
            }
            buffer.TypeCode = Asn1MessageBufferBase.ENUMERATED_TYPE_CODE;
            return (returnValue);
        } //end DecodeEnumValue

        /// <summary>
        /// Mirrors DecodeEnumValue. A root value writes a 0 extension bit and then its index in two
        /// bits. Any other value sets the extension bit and is written as a small non-negative
        /// whole number.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int nativeValue;
            bool extended = false;
            {
                switch (mValue)
                {

                    case _UNAVAILABLE:
                        nativeValue = _UNAVAILABLE;
                        break;
                    case _OTHERTYPES:
                        nativeValue = _OTHERTYPES;
                        break;
                    case _ANIMALMOUNTED:
                        nativeValue = _ANIMALMOUNTED;
                        break;
                    case _ANIMALDRAWNCARRIAGE:
                        nativeValue = _ANIMALDRAWNCARRIAGE;
                        break;

                    default:
                        nativeValue = mValue;
                        extended = true;
                        break;
                } //end switch
                buffer.EncodeBit(extended, "extbit");
                if (extended)
                {
                    buffer.EncodeSmallNonNegWholeNumber(nativeValue);
                }
                else
                {
                    buffer.EncodeConsWholeNumber(nativeValue, 4);
                }
            }
        } //end Encode

        /// <summary>
        /// Gives the ASN.1 name for root values and UNDEFINED for anything else; Print relies on it
        /// through string concatenation.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case _UNAVAILABLE:
                    return "unavailable";
                case _OTHERTYPES:
                    return "otherTypes";
                case _ANIMALMOUNTED:
                    return "animalMounted";
                case _ANIMALDRAWNCARRIAGE:
                    return "animalDrawnCarriage";
                default:
                    return "UNDEFINED";
            } //end switch
        } //end ToString

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Prints one line of the form name = value at the given indent.
            Indent(_out, _level); _out.WriteLine(_varName + " = " + this);

        } //end Print

        /// <summary>
        /// Its Decode is declared with new, so it runs only when called through a Decoder
        /// reference, not through the base type.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public new Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                // Combines the static decode with ValueOf, so an extension value comes back as the
                // undefined instance.
                return AnimalPropelledType.ValueOf(DecodeEnumValue(buffer));
            }
        }


    } //end AnimalPropelledType

    /// <summary>
    /// Extensible enumeration built the same way as AnimalPropelledType: four shared root
    /// instances, one undefined instance, and a decode path that reads an extension bit before the
    /// root index.
    /// </summary>
    public class AnimalType : Asn1Enumerated
    {

        /// <summary>
        /// Root values 0 to 3, each doubling as its two-bit index on the wire, so farm is sent as
        /// 11 after a 0 extension bit.
        /// </summary>
        public const int _UNAVAILABLE = (int)(0);
        public const int _SERVICEUSE = (int)(1);
        public const int _PET = (int)(2);
        public const int _FARM = (int)(3);

        /// <summary>
        /// Value carried by the instance that ValueOf returns for unknown numbers.
        /// </summary>
        public const int __UNDEFINED = -999;

        private static AnimalType _unavailable;

        private static AnimalType _serviceUse;

        private static AnimalType _pet;

        private static AnimalType _farm;

        private static AnimalType __undefined;
        public static readonly Decoder DECODER;


        /*
		*    Metadata that applies to this type.
		*/

        public string AsnTypeName
        {
            get
            {
                return "AnimalType";
            }
        } //end AsnTypeName


        /// <summary>
        /// Creates every shared instance before any accessor can be called, so the accessors never
        /// return null.
        /// </summary>
        static AnimalType()
        {
            _unavailable = new AnimalType((int)_UNAVAILABLE);
            _serviceUse = new AnimalType((int)_SERVICEUSE);
            _pet = new AnimalType((int)_PET);
            _farm = new AnimalType((int)_FARM);
            __undefined = new AnimalType((int)__UNDEFINED);
            DECODER = new Decoder();
            _SetKey2(_DSRCValues._rtkey); _SetLicLocation(_DSRCValues._licLocation);
        }


        protected AnimalType(int value_) : base(value_)
        {
            ;
        }

        public static AnimalType unavailable()
        {
            return _unavailable;
        } //end unavailable

        public static AnimalType serviceUse()
        {
            return _serviceUse;
        } //end serviceUse

        public static AnimalType pet()
        {
            return _pet;
        } //end pet

        public static AnimalType farm()
        {
            return _farm;
        } //end farm

        protected static AnimalType __undefined_()
        {
            return __undefined;
        } //end __undefined

        /// <summary>
        /// Unknown numbers, such as the __UNDEFINED DecodeEnumValue gives for an extension, all map
        /// to the one undefined instance.
        /// </summary>
        public static AnimalType ValueOf(int _value)
        {
            switch (_value)
            {
                case _UNAVAILABLE:
                    return unavailable();
                case _SERVICEUSE:
                    return serviceUse();
                case _PET:
                    return pet();
                case _FARM:
                    return farm();
                default:
                    return __undefined_();
            } //end switch
        } //end ValueOf

        /// <summary>
        /// A 1 extension bit means an index follows as a small non-negative whole number and
        /// __UNDEFINED is returned. Otherwise two bits select a root value; for example, 10 is pet.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            int returnValue, nativeValue;
            if (buffer.DecodeBit("extbit"))
            {
                nativeValue = (int)buffer.DecodeSmallNonNegWholeNumber();
                returnValue = __UNDEFINED;
            }
            else
            {
                //decode a constrained whole number with the correct number of bits
                nativeValue = (int)buffer.DecodeConsWholeNumber(4);
                {
                    switch (nativeValue)
                    {
                        case 0:
                            returnValue = (int)_UNAVAILABLE;
                            break;
                        case 1:
                            returnValue = (int)_SERVICEUSE;
                            break;
                        case 2:
                            returnValue = (int)_PET;
                            break;
                        case 3:
                            returnValue = (int)_FARM;
                            break;

                        default:
                            throw new Asn1InvalidEnumException(nativeValue);
                    } //end switch
                }
            }
            buffer.TypeCode = Asn1MessageBufferBase.ENUMERATED_TYPE_CODE;
            return (returnValue);
        } //end DecodeEnumValue

        /// <summary>
        /// A root value is written as a 0 extension bit and a two-bit index; any other value takes
        /// the extension branch. The branch chosen here must be the one DecodeEnumValue expects
        /// from the extension bit.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int nativeValue;
            bool extended = false;
            {
                switch (mValue)
                {

                    case _UNAVAILABLE:
                        nativeValue = _UNAVAILABLE;
                        break;
                    case _SERVICEUSE:
                        nativeValue = _SERVICEUSE;
                        break;
                    case _PET:
                        nativeValue = _PET;
                        break;
                    case _FARM:
                        nativeValue = _FARM;
                        break;

                    default:
                        nativeValue = mValue;
                        extended = true;
                        break;
                } //end switch
                buffer.EncodeBit(extended, "extbit");
                if (extended)
                {
                    buffer.EncodeSmallNonNegWholeNumber(nativeValue);
                }
                else
                {
                    buffer.EncodeConsWholeNumber(nativeValue, 4);
                }
            }
        } //end Encode

        /// <summary>
        /// Uses the same case values as ValueOf, so extension values print as UNDEFINED.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case _UNAVAILABLE:
                    return "unavailable";
                case _SERVICEUSE:
                    return "serviceUse";
                case _PET:
                    return "pet";
                case _FARM:
                    return "farm";
                default:
                    return "UNDEFINED";
            } //end switch
        } //end ToString

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + this);

        } //end Print

        /// <summary>
        /// Hides the base Decode with new, so only callers holding a Decoder reference reach this
        /// version.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public new Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return AnimalType.ValueOf(DecodeEnumValue(buffer));
            }
        }


    } //end AnimalType
} //end namespace DSRC
