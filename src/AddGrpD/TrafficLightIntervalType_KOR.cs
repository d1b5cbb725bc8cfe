/*
 * Represents an extensible enumeration with two root values, static (0) and variable (1), as
 * shared instances that the static constructor builds once. The protected constructor keeps
 * callers on static_(), variable() and ValueOf, and ValueOf turns any other number into the shared
 * undefined instance. DECODER reads the wire value through DecodeEnumValue and maps it with
 * ValueOf, while Encode writes the instance's own number.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightIntervalType_KOR : Asn1Enumerated
{
    public const int _STATIC_ = 0;
    public const int _VARIABLE = 1;
    public const int __UNDEFINED = -999;

    private static TrafficLightIntervalType_KOR _static_;
    private static TrafficLightIntervalType_KOR _variable;
    private static TrafficLightIntervalType_KOR __undefined;

    static TrafficLightIntervalType_KOR()
    {
        _static_ = new TrafficLightIntervalType_KOR(_STATIC_);
        _variable = new TrafficLightIntervalType_KOR(_VARIABLE);
        __undefined = new TrafficLightIntervalType_KOR(__UNDEFINED);
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    protected TrafficLightIntervalType_KOR(int value_) :
        base(value_)
    {
    }

    public String AsnTypeName {
        get {
            return "TrafficLightIntervalType-KOR";
        }
    }

    public static TrafficLightIntervalType_KOR static_()
    {
        return _static_;
    }

    public static TrafficLightIntervalType_KOR variable()
    {
        return _variable;
    }

    protected static TrafficLightIntervalType_KOR __undefined_()
    {
        return __undefined;
    }

    public static TrafficLightIntervalType_KOR ValueOf(int _value)
    {
        switch (_value) {
            case _STATIC_:
                return static_();
            case _VARIABLE:
                return variable();
            default:
                return __undefined_();
        }
    }

    public new class Decoder : Asn1PerDecoder
    {
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            return (TrafficLightIntervalType_KOR.ValueOf(TrafficLightIntervalType_KOR.DecodeEnumValue(buffer)));
        }
    }
    public static readonly Decoder DECODER = new Decoder();

    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
    {
        int val_;
        int value_;

        // The extension bit comes first: when it is set, the value lies outside the root and is
        // read as a small non-negative whole number, so decoding through DECODER maps every such
        // value to the undefined instance.
        if (buffer.DecodeBit("extbit")) {
            val_ = buffer.DecodeSmallNonNegWholeNumber();
            value_ = __UNDEFINED;
        }
        else {
            // Root values travel as an index in a range of two, one bit on the wire; any index
            // other than 0 or 1 throws Asn1InvalidEnumException.
            val_ = (int)buffer.DecodeConsWholeNumber(2);
            switch (val_) {
                case 0 : value_ = 0; break;
                case 1 : value_ = 1; break;
                default:
                    throw new Asn1InvalidEnumException(val_);
            }
        }
        // 10 is the universal tag number of ENUMERATED, recorded on the buffer after the value is
        // read.
        buffer.TypeCode = (short)10;
        return (value_);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        int val_;
        bool ext_ = false;

        // Chooses the root or extension form from mValue: 0 or 1 writes a clear extension bit and
        // a one-bit index, so variable gives bit 0 and then bit 1.
        switch (mValue) {
            case _STATIC_: val_ = 0; break;
            case _VARIABLE: val_ = 1; break;
            default:
                val_ = mValue;
                ext_ = true;
                break;
        }

        buffer.EncodeBit(ext_, "extbit");
        if (ext_) {
            buffer.EncodeSmallNonNegWholeNumber(val_);
        }
        else {
            buffer.EncodeConsWholeNumber(val_, 2);
        }
    }


    public override String ToString()
    {
        switch (mValue) {
            case _STATIC_:
                return "static";
            case _VARIABLE:
                return "variable";
        }
        return "UNDEFINED";
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

}
}
