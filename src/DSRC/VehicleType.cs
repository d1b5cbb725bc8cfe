/*
 * Represents a vehicle category as an extensible enumeration with sixteen root values, 0 to 15,
 * each held as a single shared instance. The static constructor builds all of these instances and
 * the Decoder. The accessors and ValueOf hand out the same instances, so equal codes give the same
 * object. DecodeEnumValue reads an extension bit and then either a constrained index or a small
 * whole number, and Encode writes them the same way from the stored value. ToString and Print give
 * the value's name.
 */
namespace DSRC {
using System;
using System.Text;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Asn1Boolean = Com.Objsys.Asn1.Runtime.Asn1Boolean;
using Asn1Integer = Com.Objsys.Asn1.Runtime.Asn1Integer;
using Asn1Real = Com.Objsys.Asn1.Runtime.Asn1Real;

/**
 * Type definition for ENUMERATED.
 */
public class VehicleType : Asn1Enumerated {

    public string AsnTypeName {
        get {
            return "VehicleType";
        }
    }

    /// <summary>
    /// The integer codes of the root values are also their encoded indexes, so the switches below
    /// rely on them running from 0 to 15 without gaps.
    /// </summary>
    public const int _NONE = 0;
    public const int _UNKNOWN = 1;
    public const int _SPECIAL = 2;
    public const int _MOTO = 3;
    public const int _CAR = 4;
    public const int _CAROTHER = 5;
    public const int _BUS = 6;
    public const int _AXLECNT2 = 7;
    public const int _AXLECNT3 = 8;
    public const int _AXLECNT4 = 9;
    public const int _AXLECNT4TRAILER = 10;
    public const int _AXLECNT5TRAILER = 11;
    public const int _AXLECNT6TRAILER = 12;
    public const int _AXLECNT5MULTITRAILER = 13;
    public const int _AXLECNT6MULTITRAILER = 14;
    public const int _AXLECNT7MULTITRAILER = 15;
    /// <summary>
    /// Code for the shared instance that ValueOf returns for anything outside 0 to 15; ToString
    /// shows it as UNDEFINED.
    /// </summary>
    public const int __UNDEFINED = -999;

    // Value constants

    static private VehicleType _none;
    static private VehicleType _unknown;
    static private VehicleType _special;
    static private VehicleType _moto;
    static private VehicleType _car;
    static private VehicleType _carOther;
    static private VehicleType _bus;
    static private VehicleType _axleCnt2;
    static private VehicleType _axleCnt3;
    static private VehicleType _axleCnt4;
    static private VehicleType _axleCnt4Trailer;
    static private VehicleType _axleCnt5Trailer;
    static private VehicleType _axleCnt6Trailer;
    static private VehicleType _axleCnt5MultiTrailer;
    static private VehicleType _axleCnt6MultiTrailer;
    static private VehicleType _axleCnt7MultiTrailer;
    static private VehicleType __undefined;

    /// <summary>
    /// Built once in the static constructor; its Decode returns a shared instance through ValueOf.
    /// </summary>
    public static readonly VehicleType.Decoder DECODER;

    /// <summary>
    /// Every shared instance is created here, once, before any accessor or ValueOf can run, so none
    /// of them returns null.
    /// </summary>
    static VehicleType() {
        _none = new VehicleType(_NONE);
        _unknown = new VehicleType(_UNKNOWN);
        _special = new VehicleType(_SPECIAL);
        _moto = new VehicleType(_MOTO);
        _car = new VehicleType(_CAR);
        _carOther = new VehicleType(_CAROTHER);
        _bus = new VehicleType(_BUS);
        _axleCnt2 = new VehicleType(_AXLECNT2);
        _axleCnt3 = new VehicleType(_AXLECNT3);
        _axleCnt4 = new VehicleType(_AXLECNT4);
        _axleCnt4Trailer = new VehicleType(_AXLECNT4TRAILER);
        _axleCnt5Trailer = new VehicleType(_AXLECNT5TRAILER);
        _axleCnt6Trailer = new VehicleType(_AXLECNT6TRAILER);
        _axleCnt5MultiTrailer = new VehicleType(_AXLECNT5MULTITRAILER);
        _axleCnt6MultiTrailer = new VehicleType(_AXLECNT6MULTITRAILER);
        _axleCnt7MultiTrailer = new VehicleType(_AXLECNT7MULTITRAILER);
        __undefined = new VehicleType(__UNDEFINED);
        DECODER = new VehicleType.Decoder();
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    /// <summary>
    /// The constructor is protected, so outside code gets values only through the accessors and
    /// ValueOf and cannot create new instances.
    /// </summary>
    protected VehicleType(int value_) : base(value_) {
    }

    public static VehicleType none() {
        return _none;
    }

    public static VehicleType unknown() {
        return _unknown;
    }

    public static VehicleType special() {
        return _special;
    }

    public static VehicleType moto() {
        return _moto;
    }

    public static VehicleType car() {
        return _car;
    }

    public static VehicleType carOther() {
        return _carOther;
    }

    public static VehicleType bus() {
        return _bus;
    }

    public static VehicleType axleCnt2() {
        return _axleCnt2;
    }

    public static VehicleType axleCnt3() {
        return _axleCnt3;
    }

    public static VehicleType axleCnt4() {
        return _axleCnt4;
    }

    public static VehicleType axleCnt4Trailer() {
        return _axleCnt4Trailer;
    }

    public static VehicleType axleCnt5Trailer() {
        return _axleCnt5Trailer;
    }

    public static VehicleType axleCnt6Trailer() {
        return _axleCnt6Trailer;
    }

    public static VehicleType axleCnt5MultiTrailer() {
        return _axleCnt5MultiTrailer;
    }

    public static VehicleType axleCnt6MultiTrailer() {
        return _axleCnt6MultiTrailer;
    }

    public static VehicleType axleCnt7MultiTrailer() {
        return _axleCnt7MultiTrailer;
    }

    /// <summary>
    /// Protected, so only this class and its subclasses reach the undefined instance directly;
    /// other code gets it from ValueOf.
    /// </summary>
    protected static VehicleType __undefined_() {
        return __undefined;
    }

    /// <summary>
    /// Maps a code to its shared instance: ValueOf(6) returns the same object as bus(), and a code
    /// outside 0 to 15, such as 16 or -1, returns the undefined instance rather than throwing.
    /// </summary>
    public static VehicleType ValueOf(int _value) {
        switch (_value) {
            case VehicleType._NONE:
                return none();
            case VehicleType._UNKNOWN:
                return unknown();
            case VehicleType._SPECIAL:
                return special();
            case VehicleType._MOTO:
                return moto();
            case VehicleType._CAR:
                return car();
            case VehicleType._CAROTHER:
                return carOther();
            case VehicleType._BUS:
                return bus();
            case VehicleType._AXLECNT2:
                return axleCnt2();
            case VehicleType._AXLECNT3:
                return axleCnt3();
            case VehicleType._AXLECNT4:
                return axleCnt4();
            case VehicleType._AXLECNT4TRAILER:
                return axleCnt4Trailer();
            case VehicleType._AXLECNT5TRAILER:
                return axleCnt5Trailer();
            case VehicleType._AXLECNT6TRAILER:
                return axleCnt6Trailer();
            case VehicleType._AXLECNT5MULTITRAILER:
                return axleCnt5MultiTrailer();
            case VehicleType._AXLECNT6MULTITRAILER:
                return axleCnt6MultiTrailer();
            case VehicleType._AXLECNT7MULTITRAILER:
                return axleCnt7MultiTrailer();
            default:
                return __undefined_();
        }
    }

    /// <summary>
    /// For decoding this enumerated object standalone must copy/paste the following (without underscores "_" to your project):
    ///       int retVal = VehicleType.DecodeEnumValue(buffer);
    ///       VehicleType _val = VehicleType.ValueOf(retVal);
    ///       return _val;
    /// </summary>
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
        // The first bit tells whether the value lies outside the root set.
        bool extbit = buffer.DecodeBit("extbit");
        int decValue;
        int value_;
        if (extbit) {
            // An extension value arrives as a small non-negative whole number; no extension
            // values are known here, so it is returned as the undefined code.
            decValue = buffer.DecodeSmallNonNegWholeNumber();
            value_ = __UNDEFINED;
        }
        else {
            // A root value is a constrained whole number over 16 possibilities, 0 to 15. Each
            // index maps to the constant with the same number, so reading 4 yields _CAR.
            decValue = (int)buffer.DecodeConsWholeNumber(16);
            switch (decValue) {
                case 0:
                    value_ = _NONE;
                    break;
                case 1:
                    value_ = _UNKNOWN;
                    break;
                case 2:
                    value_ = _SPECIAL;
                    break;
                case 3:
                    value_ = _MOTO;
                    break;
                case 4:
                    value_ = _CAR;
                    break;
                case 5:
                    value_ = _CAROTHER;
                    break;
                case 6:
                    value_ = _BUS;
                    break;
                case 7:
                    value_ = _AXLECNT2;
                    break;
                case 8:
                    value_ = _AXLECNT3;
                    break;
                case 9:
                    value_ = _AXLECNT4;
                    break;
                case 10:
                    value_ = _AXLECNT4TRAILER;
                    break;
                case 11:
                    value_ = _AXLECNT5TRAILER;
                    break;
                case 12:
                    value_ = _AXLECNT6TRAILER;
                    break;
                case 13:
                    value_ = _AXLECNT5MULTITRAILER;
                    break;
                case 14:
                    value_ = _AXLECNT6MULTITRAILER;
                    break;
                case 15:
                    value_ = _AXLECNT7MULTITRAILER;
                    break;
                default:
                    // An index with no root constant is rejected with Asn1InvalidEnumException.
                    throw new Asn1InvalidEnumException(decValue);
            }
        }
        buffer.TypeCode = _AXLECNT4TRAILER;
        return value_;
    }

    /// <summary>
    /// Does the reverse of DecodeEnumValue: a root code is written as its index after a clear
    /// extension bit.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        int encValue;
        bool extension = false;
        // Example: bus (6) writes a 0 bit and then 6 in the 16-value range, while a stored value
        // outside 0 to 15 falls to the default case and is written with the extension bit set.
        switch (mValue) {
            case _NONE:
                encValue = 0;
                break;
            case _UNKNOWN:
                encValue = 1;
                break;
            case _SPECIAL:
                encValue = 2;
                break;
            case _MOTO:
                encValue = 3;
                break;
            case _CAR:
                encValue = 4;
                break;
            case _CAROTHER:
                encValue = 5;
                break;
            case _BUS:
                encValue = 6;
                break;
            case _AXLECNT2:
                encValue = 7;
                break;
            case _AXLECNT3:
                encValue = 8;
                break;
            case _AXLECNT4:
                encValue = 9;
                break;
            case _AXLECNT4TRAILER:
                encValue = _AXLECNT4TRAILER;
                break;
            case _AXLECNT5TRAILER:
                encValue = _AXLECNT5TRAILER;
                break;
            case _AXLECNT6TRAILER:
                encValue = _AXLECNT6TRAILER;
                break;
            case _AXLECNT5MULTITRAILER:
                encValue = _AXLECNT5MULTITRAILER;
                break;
            case _AXLECNT6MULTITRAILER:
                encValue = _AXLECNT6MULTITRAILER;
                break;
            case _AXLECNT7MULTITRAILER:
                encValue = _AXLECNT7MULTITRAILER;
                break;
            default:
                encValue = mValue;
                extension = true;
                break;
        }
        // The extension bit must come before the number so that DecodeEnumValue can choose how to
        // read it.
        buffer.EncodeBit(extension, "extbit");
        if (extension) {
            buffer.EncodeSmallNonNegWholeNumber(encValue);
        }
        else {
            buffer.EncodeConsWholeNumber(encValue, 16);
        }
    }

    public override string ToString() {
        // The names match the accessor names, and any other stored value, including the undefined
        // code, gives UNDEFINED.
        switch (mValue) {
             case _NONE: 
                return "none";
            case _UNKNOWN: 
                return "unknown";
            case _SPECIAL: 
                return "special";
            case _MOTO: 
                return "moto";
            case _CAR: 
                return "car";
            case _CAROTHER: 
                return "carOther";
            case _BUS: 
                return "bus";
            case _AXLECNT2: 
                return "axleCnt2";
            case _AXLECNT3: 
                return "axleCnt3";
            case _AXLECNT4: 
                return "axleCnt4";
            case _AXLECNT4TRAILER: 
                return "axleCnt4Trailer";
            case _AXLECNT5TRAILER: 
                return "axleCnt5Trailer";
            case _AXLECNT6TRAILER: 
                return "axleCnt6Trailer";
            case _AXLECNT5MULTITRAILER: 
                return "axleCnt5MultiTrailer";
            case _AXLECNT6MULTITRAILER: 
                return "axleCnt6MultiTrailer";
            case _AXLECNT7MULTITRAILER: 
                return "axleCnt7MultiTrailer";
        }
        return "UNDEFINED";
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        // Writes a single line at the given indent level, for example "type = bus" when called
        // with the name type on a bus value.
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    /// <summary>
    /// Lets code that holds an Asn1PerDecoder decode this type by combining DecodeEnumValue with
    /// ValueOf, so the result is always one of the shared instances.
    /// </summary>
    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            return VehicleType.ValueOf(DecodeEnumValue(buffer));
        }
    }
}
} // End of DSRC namespace
