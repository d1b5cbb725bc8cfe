/*
 * Unit of a distance such as a circle radius, from centimeter to mile; eight root values with no
 * extension, so PER writes a 3-bit index.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// The eight values exist as shared instances, reached through the named accessors or ValueOf,
/// because the constructor is protected.
/// </summary>
public class DistanceUnits : Asn1Enumerated {
    public const int _CENTIMETER = 0;
    public const int _CM2_5 = 1;
    public const int _DECIMETER = 2;
    public const int _METER = 3;
    public const int _KILOMETER = 4;
    public const int _FOOT = 5;
    public const int _YARD = 6;
    public const int _MILE = 7;

    /// <summary>
    /// The array is indexed by the value itself and filled once by the static constructor, before
    /// any accessor can run.
    /// </summary>
    private static readonly DistanceUnits[] _values = new DistanceUnits[8];

    public string AsnTypeName { get {return "DistanceUnits"; } }

    static DistanceUnits() {
        for (int i = 0; i < 8; i++) _values[i] = new DistanceUnits(i);
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    protected DistanceUnits (int value_) : base(value_) { }

    public static DistanceUnits centimeter() { return _values[_CENTIMETER]; }
    public static DistanceUnits cm2_5() { return _values[_CM2_5]; }
    public static DistanceUnits decimeter() { return _values[_DECIMETER]; }
    public static DistanceUnits meter() { return _values[_METER]; }
    public static DistanceUnits kilometer() { return _values[_KILOMETER]; }
    public static DistanceUnits foot() { return _values[_FOOT]; }
    public static DistanceUnits yard() { return _values[_YARD]; }
    public static DistanceUnits mile() { return _values[_MILE]; }

    /// <summary>
    /// Anything outside 0..7 throws Asn1InvalidEnumException. For example, ValueOf(3) returns the
    /// meter instance and ValueOf(8) throws.
    /// </summary>
    public static DistanceUnits ValueOf (int _value)
    {
        DistanceUnits o_ = ValueOfNoExc(_value);
        if (o_ == null) throw new Asn1InvalidEnumException(_value);
        return o_;
    }

    /// <summary>
    /// This does the same lookup as ValueOf but returns null for an out-of-range number, so a
    /// caller can test a value without catching.
    /// </summary>
    public static DistanceUnits ValueOfNoExc (int _value)
    {
        return (_value >= 0 && _value < 8) ? _values[_value] : null;
    }

    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
            // The 3-bit index read from the buffer goes to ValueOf, so the result is always one of
            // the shared instances.
            return ValueOf(DecodeEnumValue(buffer));
        }
    }

    public static readonly Decoder DECODER = new Decoder();

    // The root has no extension marker and its indexes equal the values: 8 values take 3 bits.
    public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
    {
        int value_ = (int)buffer.DecodeConsWholeNumber (8);
        if (value_ < 0 || value_ >= 8) throw new Asn1InvalidEnumException (value_);
        buffer.TypeCode = 10;
        return value_;
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        // The range check comes before any write, so a rejected value adds nothing to the buffer.
        // For example, mile (7) is written as the bits 111 and meter (3) as 011.
        if (mValue < 0 || mValue >= 8) throw new Asn1InvalidEnumException (mValue);
        buffer.EncodeConsWholeNumber ((long)mValue, 8);
    }

    public override String ToString ()
    {
        switch (mValue)
        {
            case 0 : return "centimeter";
            // The printed name keeps the hyphen, cm2-5, unlike the accessor name cm2_5.
            case 1 : return "cm2-5";
            case 2 : return "decimeter";
            case 3 : return "meter";
            case 4 : return "kilometer";
            case 5 : return "foot";
            case 6 : return "yard";
            case 7 : return "mile";
        }
        // Values outside 0..7 print as UNDEFINED rather than throwing.
        return "UNDEFINED";
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Writes a single indented line made of the name and the text form, such as "units =
        // foot".
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

}
