/*
 * Models a sixteen-step confidence scale, from unavailable through a500m down to a1cm, as an
 * enumerated type whose values 0 to 15 each map to one shared instance. The static constructor
 * builds all sixteen instances and the DECODER once. The named accessors and ValueOf hand out
 * those instances, and because the constructor is protected, outside callers reach values only
 * through them. DecodeEnumValue and Encode translate between the stored value and the index
 * carried in the packed encoding, which here are the same number for every entry. ToString and
 * Print give the lowercase name used in text dumps.
 */
namespace DSRC;

using System;

public class PositionConfidence : Com.Objsys.Asn1.Runtime.Asn1Enumerated
{
    /// <summary>
    /// Numeric values kept in mValue; the index sent in the encoding equals the value, so _A2M (8)
    /// travels as index 8.
    /// </summary>
    public const Int32 _UNAVAILABLE = 0;
    public const Int32 _A500M = 1;
    public const Int32 _A200M = 2;
    public const Int32 _A100M = 3;
    public const Int32 _A50M = 4;
    public const Int32 _A20M = 5;
    public const Int32 _A10M = 6;
    public const Int32 _A5M = 7;
    public const Int32 _A2M = 8;
    public const Int32 _A1M = 9;
    public const Int32 _A50CM = 10;
    public const Int32 _A20CM = 11;
    public const Int32 _A10CM = 12;
    public const Int32 _A5CM = 13;
    public const Int32 _A2CM = 14;
    public const Int32 _A1CM = 15;

    /// <summary>
    /// One cached instance per value, filled by the static constructor; the accessors return these,
    /// so two lookups of the same value give the same object.
    /// </summary>
    private static PositionConfidence _unavailable;
    private static PositionConfidence _a500m;
    private static PositionConfidence _a200m;
    private static PositionConfidence _a100m;
    private static PositionConfidence _a50m;
    private static PositionConfidence _a20m;
    private static PositionConfidence _a10m;
    private static PositionConfidence _a5m;
    private static PositionConfidence _a2m;
    private static PositionConfidence _a1m;
    private static PositionConfidence _a50cm;
    private static PositionConfidence _a20cm;
    private static PositionConfidence _a10cm;
    private static PositionConfidence _a5cm;
    private static PositionConfidence _a2cm;
    private static PositionConfidence _a1cm;

    /// <summary>
    /// Shared decoder that yields the cached instances; it is created only after all sixteen
    /// instances exist.
    /// </summary>
    public static readonly Decoder DECODER;

    /// <summary>
    /// Runs once before the type is first used, so every cached instance exists before any
    /// accessor, ValueOf or DECODER can hand one out.
    /// </summary>
    static PositionConfidence()
    {
        _unavailable = new PositionConfidence(0);
        _a500m = new PositionConfidence(1);
        _a200m = new PositionConfidence(2);
        _a100m = new PositionConfidence(3);
        _a50m = new PositionConfidence(4);
        _a20m = new PositionConfidence(5);
        _a10m = new PositionConfidence(6);
        _a5m = new PositionConfidence(7);
        _a2m = new PositionConfidence(8);
        _a1m = new PositionConfidence(9);
        _a50cm = new PositionConfidence(_A50CM);
        _a20cm = new PositionConfidence(_A20CM);
        _a10cm = new PositionConfidence(_A10CM);
        _a5cm = new PositionConfidence(_A5CM);
        _a2cm = new PositionConfidence(_A2CM);
        _a1cm = new PositionConfidence(_A1CM);
        DECODER = new Decoder();
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Each accessor returns the cached instance for its value and never allocates.
    /// </summary>
    public static PositionConfidence unavailable() {
        return _unavailable;
    }

    public static PositionConfidence a500m() {
        return _a500m;
    }

    public static PositionConfidence a200m() {
        return _a200m;
    }

    public static PositionConfidence a100m() {
        return _a100m;
    }

    public static PositionConfidence a50m() {
        return _a50m;
    }

    public static PositionConfidence a20m() {
        return _a20m;
    }

    public static PositionConfidence a10m() {
        return _a10m;
    }

    public static PositionConfidence a5m() {
        return _a5m;
    }

    public static PositionConfidence a2m() {
        return _a2m;
    }

    public static PositionConfidence a1m() {
        return _a1m;
    }

    public static PositionConfidence a50cm() {
        return _a50cm;
    }

    public static PositionConfidence a20cm() {
        return _a20cm;
    }

    public static PositionConfidence a10cm() {
        return _a10cm;
    }

    public static PositionConfidence a5cm() {
        return _a5cm;
    }

    public static PositionConfidence a2cm() {
        return _a2cm;
    }

    public static PositionConfidence a1cm() {
        return _a1cm;
    }

    /// <summary>
    /// Strict lookup: ValueOf(15) returns a1cm(), while ValueOf(16) finds no match and throws
    /// Asn1InvalidEnumException carrying 16.
    /// </summary>
    public static PositionConfidence ValueOf(Int32 _value)
    {
        PositionConfidence result = ValueOfNoExc(_value);
        if (result == null) {
            throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException((Int64)_value);
        }
        return result;
    }

    /// <summary>
    /// Returns null instead of throwing for any value outside 0 to 15, so a caller can test a value
    /// without catching an exception.
    /// </summary>
    public static PositionConfidence ValueOfNoExc(Int32 _value)
    {
        switch (_value) {
        case 0 : return unavailable();
        case 1 : return a500m();
        case 2 : return a200m();
        case 3 : return a100m();
        case 4 : return a50m();
        case 5 : return a20m();
        case 6 : return a10m();
        case 7 : return a5m();
        case 8 : return a2m();
        case 9 : return a1m();
        case 10 : return a50cm();
        case 11 : return a20cm();
        case 12 : return a10cm();
        case 13 : return a5cm();
        case 14 : return a2cm();
        case 15 : return a1cm();
        default : return null;
        }
    }

    /// <summary>
    /// Protected, so new instances come only from the static constructor or a subclass.
    /// </summary>
    protected PositionConfidence(Int32 value_) : base(value_)
    {
    }

    /// <summary>
    /// Reads the index as a constrained whole number bounded by 16 and maps it to the stored value;
    /// for example, index 11 gives _A20CM, which is also 11. Any index without a case throws
    /// Asn1InvalidEnumException. The result is a plain Int32, so callers such as
    /// PositionConfidenceSet.Decode pass it to ValueOf to get the shared instance.
    /// </summary>
    public static Int32 DecodeEnumValue(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        Int32 enumIndex = (Int32)buffer.DecodeConsWholeNumber((Int64)16);
        Int32 result;
        switch (enumIndex) {
        case 0 : 
            result = 0;
            break;

        case 1 : 
            result = 1;
            break;

        case 2 : 
            result = 2;
            break;

        case 3 : 
            result = 3;
            break;

        case 4 : 
            result = 4;
            break;

        case 5 : 
            result = 5;
            break;

        case 6 : 
            result = 6;
            break;

        case 7 : 
            result = 7;
            break;

        case 8 : 
            result = 8;
            break;

        case 9 : 
            result = 9;
            break;

        case 10 : 
            result = _A50CM;
            break;

        case 11 : 
            result = _A20CM;
            break;

        case 12 : 
            result = _A10CM;
            break;

        case 13 : 
            result = _A5CM;
            break;

        case 14 : 
            result = _A2CM;
            break;

        case 15 : 
            result = _A1CM;
            break;

        default : 
            throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException((Int64)enumIndex);

        }
        buffer.TypeCode = ((Int16)_A50CM);
        return result;
    }

    /// <summary>
    /// Mirrors DecodeEnumValue: it maps mValue to its index and writes it as a whole number bounded
    /// by 16, so a value written here reads back unchanged. A value with no case throws
    /// Asn1InvalidEnumException before anything is written.
    /// </summary>
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
        Int32 enumIndex;
        switch (mValue) {
        case 0 : 
            enumIndex = 0;
            break;

        case 1 : 
            enumIndex = 1;
            break;

        case 2 : 
            enumIndex = 2;
            break;

        case 3 : 
            enumIndex = 3;
            break;

        case 4 : 
            enumIndex = 4;
            break;

        case 5 : 
            enumIndex = 5;
            break;

        case 6 : 
            enumIndex = 6;
            break;

        case 7 : 
            enumIndex = 7;
            break;

        case 8 : 
            enumIndex = 8;
            break;

        case 9 : 
            enumIndex = 9;
            break;

        case 10 : 
            enumIndex = _A50CM;
            break;

        case 11 : 
            enumIndex = _A20CM;
            break;

        case 12 : 
            enumIndex = _A10CM;
            break;

        case 13 : 
            enumIndex = _A5CM;
            break;

        case 14 : 
            enumIndex = _A2CM;
            break;

        case 15 : 
            enumIndex = _A1CM;
            break;

        default : 
            throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException((Int64)mValue);

        }
        buffer.EncodeConsWholeNumber((Int64)enumIndex, 16);
    }

    /// <summary>
    /// Names match the accessor names; any value outside 0 to 15 prints as UNDEFINED rather than
    /// throwing.
    /// </summary>
    public override String ToString()
    {
        switch (mValue) {
        case 0 : return "unavailable";
        case 1 : return "a500m";
        case 2 : return "a200m";
        case 3 : return "a100m";
        case 4 : return "a50m";
        case 5 : return "a20m";
        case 6 : return "a10m";
        case 7 : return "a5m";
        case 8 : return "a2m";
        case 9 : return "a1m";
        case 10 : return "a50cm";
        case 11 : return "a20cm";
        case 12 : return "a10cm";
        case 13 : return "a5cm";
        case 14 : return "a2cm";
        case 15 : return "a1cm";
        default : return "UNDEFINED";
        }
    }

    /// <summary>
    /// Writes a single line indented by _level; for example, "pos = a5m" when the value is 7 and
    /// _varName is "pos".
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    /// <summary>
    /// Plugs this type into the generic decoder interface; because Decode is declared with new, it
    /// runs only when called through a Decoder reference, while a call through an Asn1PerDecoder
    /// reference reaches the base member.
    /// </summary>
    public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
    {
        /// <summary>
        /// Combines DecodeEnumValue and ValueOf, so a bad index throws from the former before any
        /// lookup is made.
        /// </summary>
        public new Com.Objsys.Asn1.Runtime.Asn1Type Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            return PositionConfidence.ValueOf(PositionConfidence.DecodeEnumValue(buffer));
        }
    }

    public string AsnTypeName { 
        get {
            return "PositionConfidence";
        }
    }
}
