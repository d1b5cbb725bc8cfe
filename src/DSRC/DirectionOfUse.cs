/*
 * Direction in which a traveler information region applies: unavailable, forward, reverse or both;
 * four root values with no extension, so PER writes a 2-bit index.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// Each of the four values exists as one shared instance, reached through the named accessors or
/// ValueOf, because the constructor is protected.
/// </summary>
public class DirectionOfUse : Asn1Enumerated {
    public const int _UNAVAILABLE = 0;
    public const int _FORWARD = 1;
    public const int _REVERSE = 2;
    public const int _BOTH = 3;

    /// <summary>
    /// The array is indexed by the value itself and filled once by the static constructor, before
    /// any accessor or ValueOfNoExc can read it.
    /// </summary>
    private static readonly DirectionOfUse[] _values = new DirectionOfUse[4];

    public string AsnTypeName { get {return "DirectionOfUse"; } }

    static DirectionOfUse() {
        for (int i = 0; i < 4; i++) _values[i] = new DirectionOfUse(i);
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    protected DirectionOfUse (int value_) : base(value_) { }

    public static DirectionOfUse unavailable() { return _values[_UNAVAILABLE]; }
    public static DirectionOfUse forward() { return _values[_FORWARD]; }
    public static DirectionOfUse reverse() { return _values[_REVERSE]; }
    public static DirectionOfUse both() { return _values[_BOTH]; }

    /// <summary>
    /// Anything outside 0..3 throws Asn1InvalidEnumException. For example, ValueOf(2) returns the
    /// shared reverse instance, while ValueOf(4) throws.
    /// </summary>
    public static DirectionOfUse ValueOf (int _value)
    {
        DirectionOfUse o_ = ValueOfNoExc(_value);
        if (o_ == null) throw new Asn1InvalidEnumException(_value);
        return o_;
    }

    /// <summary>
    /// This does the same lookup as ValueOf but returns null instead of throwing, so a caller can
    /// test a raw number without catching.
    /// </summary>
    public static DirectionOfUse ValueOfNoExc (int _value)
    {
        return (_value >= 0 && _value < 4) ? _values[_value] : null;
    }

    public class Decoder : Asn1PerDecoder {
        /// <summary>
        /// The 2-bit index read from the buffer goes to ValueOf, so the result is always one of the
        /// shared instances.
        /// </summary>
        public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
            return ValueOf(DecodeEnumValue(buffer));
        }
    }

    public static readonly Decoder DECODER = new Decoder();

    // The root has no extension marker and its indexes equal the values: 4 values take 2 bits.
    public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
    {
        int value_ = (int)buffer.DecodeConsWholeNumber (4);
        if (value_ < 0 || value_ >= 4) throw new Asn1InvalidEnumException (value_);
        buffer.TypeCode = 10;
        return value_;
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        // The range check runs before any write, so a rejected value adds nothing to the buffer.
        // For example, both (3) goes out as the bits 11.
        if (mValue < 0 || mValue >= 4) throw new Asn1InvalidEnumException (mValue);
        buffer.EncodeConsWholeNumber ((long)mValue, 4);
    }

    public override String ToString ()
    {
        switch (mValue)
        {
            case 0 : return "unavailable";
            case 1 : return "forward";
            case 2 : return "reverse";
            case 3 : return "both";
        }
        // Any value outside 0..3 prints as UNDEFINED rather than throwing.
        return "UNDEFINED";
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Writes one indented line made of the name and the text form, such as "dir = forward".
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

}
