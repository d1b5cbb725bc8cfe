/*
 * Siren state of an emergency vehicle: unavailable, notInUse, inUse or reserved; four root values
 * with no extension, so PER writes a 2-bit index.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
public class SirenInUse : Asn1Enumerated {
    public const int _UNAVAILABLE = 0;
    public const int _NOTINUSE = 1;
    public const int _INUSE = 2;
    public const int _RESERVED = 3;

    /// <summary>
    /// Shared instances indexed by value. The static constructor fills all four, and every factory
    /// method and ValueOf hands out these same objects rather than new ones.
    /// </summary>
    private static readonly SirenInUse[] _values = new SirenInUse[4];

    public string AsnTypeName { get {return "SirenInUse"; } }

    static SirenInUse() {
        for (int i = 0; i < 4; i++) _values[i] = new SirenInUse(i);
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Protected, so code outside the class and its subclasses can obtain instances only through
    /// the factory methods, ValueOf or DECODER.
    /// </summary>
    protected SirenInUse (int value_) : base(value_) { }

    public static SirenInUse unavailable() { return _values[_UNAVAILABLE]; }
    public static SirenInUse notInUse() { return _values[_NOTINUSE]; }
    public static SirenInUse inUse() { return _values[_INUSE]; }
    public static SirenInUse reserved() { return _values[_RESERVED]; }

    /// <summary>
    /// Returns the cached instance, so ValueOf(2) gives the one that prints as inUse, while 4 or -1
    /// throws Asn1InvalidEnumException.
    /// </summary>
    public static SirenInUse ValueOf (int _value)
    {
        SirenInUse o_ = ValueOfNoExc(_value);
        if (o_ == null) throw new Asn1InvalidEnumException(_value);
        return o_;
    }

    /// <summary>
    /// Same lookup as ValueOf, but an out-of-range value such as 4 yields null instead of an
    /// exception.
    /// </summary>
    public static SirenInUse ValueOfNoExc (int _value)
    {
        return (_value >= 0 && _value < 4) ? _values[_value] : null;
    }

    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
            // DecodeEnumValue has already rejected anything outside 0..3, so ValueOf here always
            // finds a cached instance.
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
        // A subclass can pass any int to the protected constructor, so the range is checked before
        // anything is written; inUse goes out as the bits 10.
        if (mValue < 0 || mValue >= 4) throw new Asn1InvalidEnumException (mValue);
        buffer.EncodeConsWholeNumber ((long)mValue, 4);
    }

    public override String ToString ()
    {
        switch (mValue)
        {
            case 0 : return "unavailable";
            case 1 : return "notInUse";
            case 2 : return "inUse";
            case 3 : return "reserved";
        }
        // Reached only when mValue lies outside 0..3.
        return "UNDEFINED";
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

}
