/*
 * Accuracy class of a time value, from unavailable (0) through 100 s (1) down to 0.01 ns (39); 40
 * root values with no extension, so PER writes the value as a 6-bit index.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// Values map one to one onto cached instances, constants and text names, and decoding cannot
/// produce anything outside 0..39.
/// </summary>
public class TimeConfidence : Asn1Enumerated {
    /// <summary>
    /// Constants run consecutively from 0 to 39, and each one is both the index into _values and
    /// the number written on the wire; renumbering any of them changes the encoding.
    /// </summary>
    public const int _UNAVAILABLE = 0;
    public const int _TIME_100_000 = 1;
    public const int _TIME_050_000 = 2;
    public const int _TIME_020_000 = 3;
    public const int _TIME_010_000 = 4;
    public const int _TIME_002_000 = 5;
    public const int _TIME_001_000 = 6;
    public const int _TIME_000_500 = 7;
    public const int _TIME_000_200 = 8;
    public const int _TIME_000_100 = 9;
    public const int _TIME_000_050 = 10;
    public const int _TIME_000_020 = 11;
    public const int _TIME_000_010 = 12;
    public const int _TIME_000_005 = 13;
    public const int _TIME_000_002 = 14;
    /// <summary>
    /// For example, _TIME_000_001 is 15: time_000_001() returns _values[15], Encode writes 001111
    /// and ToString gives time-000-001.
    /// </summary>
    public const int _TIME_000_001 = 15;
    public const int _TIME_000_000_5 = 16;
    public const int _TIME_000_000_2 = 17;
    public const int _TIME_000_000_1 = 18;
    public const int _TIME_000_000_05 = 19;
    public const int _TIME_000_000_02 = 20;
    public const int _TIME_000_000_01 = 21;
    public const int _TIME_000_000_005 = 22;
    public const int _TIME_000_000_002 = 23;
    public const int _TIME_000_000_001 = 24;
    public const int _TIME_000_000_000_5 = 25;
    public const int _TIME_000_000_000_2 = 26;
    public const int _TIME_000_000_000_1 = 27;
    public const int _TIME_000_000_000_05 = 28;
    public const int _TIME_000_000_000_02 = 29;
    public const int _TIME_000_000_000_01 = 30;
    public const int _TIME_000_000_000_005 = 31;
    public const int _TIME_000_000_000_002 = 32;
    public const int _TIME_000_000_000_001 = 33;
    /// <summary>
    /// _TIME_000_000_000_000_5 is 34; its name prints as time-000-000-000-000-5 and its 6-bit form
    /// is 100010.
    /// </summary>
    public const int _TIME_000_000_000_000_5 = 34;
    public const int _TIME_000_000_000_000_2 = 35;
    public const int _TIME_000_000_000_000_1 = 36;
    public const int _TIME_000_000_000_000_05 = 37;
    public const int _TIME_000_000_000_000_02 = 38;
    public const int _TIME_000_000_000_000_01 = 39;

    /// <summary>
    /// One shared instance per value, filled by the static constructor. The array length must stay
    /// equal to the 40 used by ValueOfNoExc, DecodeEnumValue and Encode.
    /// </summary>
    private static readonly TimeConfidence[] _values = new TimeConfidence[40];

    public string AsnTypeName { get {return "TimeConfidence"; } }

    static TimeConfidence() {
        // The loop runs before any static member is used, so the factory methods and ValueOf never
        // see an empty slot.
        for (int i = 0; i < 40; i++) _values[i] = new TimeConfidence(i);
        // Registration comes after the instances exist and takes its key and location from
        // _DSRCValues, as the other DSRC types in this document do.
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Protected, so code other than subclasses gets instances only from the factory methods,
    /// ValueOf or DECODER.
    /// </summary>
    protected TimeConfidence (int value_) : base(value_) { }

    /// <summary>
    /// Each factory method returns the same cached object on every call, so two results of one
    /// factory method are the same object.
    /// </summary>
    public static TimeConfidence unavailable() { return _values[_UNAVAILABLE]; }
    public static TimeConfidence time_100_000() { return _values[_TIME_100_000]; }
    public static TimeConfidence time_050_000() { return _values[_TIME_050_000]; }
    public static TimeConfidence time_020_000() { return _values[_TIME_020_000]; }
    public static TimeConfidence time_010_000() { return _values[_TIME_010_000]; }
    public static TimeConfidence time_002_000() { return _values[_TIME_002_000]; }
    public static TimeConfidence time_001_000() { return _values[_TIME_001_000]; }
    public static TimeConfidence time_000_500() { return _values[_TIME_000_500]; }
    public static TimeConfidence time_000_200() { return _values[_TIME_000_200]; }
    public static TimeConfidence time_000_100() { return _values[_TIME_000_100]; }
    public static TimeConfidence time_000_050() { return _values[_TIME_000_050]; }
    public static TimeConfidence time_000_020() { return _values[_TIME_000_020]; }
    public static TimeConfidence time_000_010() { return _values[_TIME_000_010]; }
    public static TimeConfidence time_000_005() { return _values[_TIME_000_005]; }
    public static TimeConfidence time_000_002() { return _values[_TIME_000_002]; }
    public static TimeConfidence time_000_001() { return _values[_TIME_000_001]; }
    public static TimeConfidence time_000_000_5() { return _values[_TIME_000_000_5]; }
    public static TimeConfidence time_000_000_2() { return _values[_TIME_000_000_2]; }
    public static TimeConfidence time_000_000_1() { return _values[_TIME_000_000_1]; }
    public static TimeConfidence time_000_000_05() { return _values[_TIME_000_000_05]; }
    public static TimeConfidence time_000_000_02() { return _values[_TIME_000_000_02]; }
    public static TimeConfidence time_000_000_01() { return _values[_TIME_000_000_01]; }
    public static TimeConfidence time_000_000_005() { return _values[_TIME_000_000_005]; }
    public static TimeConfidence time_000_000_002() { return _values[_TIME_000_000_002]; }
    public static TimeConfidence time_000_000_001() { return _values[_TIME_000_000_001]; }
    public static TimeConfidence time_000_000_000_5() { return _values[_TIME_000_000_000_5]; }
    public static TimeConfidence time_000_000_000_2() { return _values[_TIME_000_000_000_2]; }
    public static TimeConfidence time_000_000_000_1() { return _values[_TIME_000_000_000_1]; }
    public static TimeConfidence time_000_000_000_05() { return _values[_TIME_000_000_000_05]; }
    public static TimeConfidence time_000_000_000_02() { return _values[_TIME_000_000_000_02]; }
    public static TimeConfidence time_000_000_000_01() { return _values[_TIME_000_000_000_01]; }
    public static TimeConfidence time_000_000_000_005() { return _values[_TIME_000_000_000_005]; }
    public static TimeConfidence time_000_000_000_002() { return _values[_TIME_000_000_000_002]; }
    public static TimeConfidence time_000_000_000_001() { return _values[_TIME_000_000_000_001]; }
    public static TimeConfidence time_000_000_000_000_5() { return _values[_TIME_000_000_000_000_5]; }
    public static TimeConfidence time_000_000_000_000_2() { return _values[_TIME_000_000_000_000_2]; }
    public static TimeConfidence time_000_000_000_000_1() { return _values[_TIME_000_000_000_000_1]; }
    public static TimeConfidence time_000_000_000_000_05() { return _values[_TIME_000_000_000_000_05]; }
    public static TimeConfidence time_000_000_000_000_02() { return _values[_TIME_000_000_000_000_02]; }
    public static TimeConfidence time_000_000_000_000_01() { return _values[_TIME_000_000_000_000_01]; }

    /// <summary>
    /// Maps a number to its cached instance; 40 or -1 throws Asn1InvalidEnumException instead of
    /// indexing past the array.
    /// </summary>
    public static TimeConfidence ValueOf (int _value)
    {
        TimeConfidence o_ = ValueOfNoExc(_value);
        if (o_ == null) throw new Asn1InvalidEnumException(_value);
        return o_;
    }

    /// <summary>
    /// Same bounds as ValueOf, but an out-of-range number comes back as null, for callers that test
    /// rather than catch.
    /// </summary>
    public static TimeConfidence ValueOfNoExc (int _value)
    {
        // Both bounds are checked here, because a bare array index would throw
        // IndexOutOfRangeException instead of returning null.
        return (_value >= 0 && _value < 40) ? _values[_value] : null;
    }

    /// <summary>
    /// Reads the index with DecodeEnumValue and turns it into the shared instance; the range check
    /// there means ValueOf does not throw here.
    /// </summary>
    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
            return ValueOf(DecodeEnumValue(buffer));
        }
    }

    /// <summary>
    /// A single Decoder shared by all callers; its shown code keeps no state between calls.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();

    // The root has no extension marker and its indexes equal the values: 40 values take 6 bits.
    public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
    {
        // Six bits can carry 40 through 63, and the check that follows turns such input into
        // Asn1InvalidEnumException.
        int value_ = (int)buffer.DecodeConsWholeNumber (40);
        if (value_ < 0 || value_ >= 40) throw new Asn1InvalidEnumException (value_);
        buffer.TypeCode = 10;
        return value_;
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        // A subclass can build any int through the protected constructor, so the range is checked
        // first and a bad value throws before this call writes anything.
        if (mValue < 0 || mValue >= 40) throw new Asn1InvalidEnumException (mValue);
        // The value goes out as a 6-bit constrained number, so 39 becomes 100111 and 0 becomes
        // 000000.
        buffer.EncodeConsWholeNumber ((long)mValue, 40);
    }

    public override String ToString ()
    {
        // Each case returns the ASN.1 name, which is the constant's name in lower case with the
        // leading underscore dropped and the other underscores turned into hyphens.
        switch (mValue)
        {
            // Zero is the only value whose name does not start with time-.
            case 0 : return "unavailable";
            case 1 : return "time-100-000";
            case 2 : return "time-050-000";
            case 3 : return "time-020-000";
            case 4 : return "time-010-000";
            case 5 : return "time-002-000";
            case 6 : return "time-001-000";
            case 7 : return "time-000-500";
            case 8 : return "time-000-200";
            case 9 : return "time-000-100";
            case 10 : return "time-000-050";
            case 11 : return "time-000-020";
            case 12 : return "time-000-010";
            case 13 : return "time-000-005";
            case 14 : return "time-000-002";
            case 15 : return "time-000-001";
            case 16 : return "time-000-000-5";
            case 17 : return "time-000-000-2";
            case 18 : return "time-000-000-1";
            case 19 : return "time-000-000-05";
            case 20 : return "time-000-000-02";
            case 21 : return "time-000-000-01";
            case 22 : return "time-000-000-005";
            case 23 : return "time-000-000-002";
            case 24 : return "time-000-000-001";
            case 25 : return "time-000-000-000-5";
            case 26 : return "time-000-000-000-2";
            case 27 : return "time-000-000-000-1";
            case 28 : return "time-000-000-000-05";
            case 29 : return "time-000-000-000-02";
            case 30 : return "time-000-000-000-01";
            case 31 : return "time-000-000-000-005";
            case 32 : return "time-000-000-000-002";
            case 33 : return "time-000-000-000-001";
            case 34 : return "time-000-000-000-000-5";
            case 35 : return "time-000-000-000-000-2";
            case 36 : return "time-000-000-000-000-1";
            case 37 : return "time-000-000-000-000-05";
            case 38 : return "time-000-000-000-000-02";
            case 39 : return "time-000-000-000-000-01";
        }
        // Reached only for a value outside 0..39, which the cached instances never hold.
        return "UNDEFINED";
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Writes one line, indented to the given level, such as name = time-000-500 for value 7.
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

}
