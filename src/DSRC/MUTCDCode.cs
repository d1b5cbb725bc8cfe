/*
 * Defines seven sign categories, 0 to 6, in an enumeration open to later values, so every encoding
 * starts with an extension bit. When the bit is clear, a three-bit index selects one of the seven
 * known categories. When the bit is set, an index follows as a small non-negative whole number
 * and gives __UNDEFINED. Known values map to shared instances created in the static constructor.
 * ValueOf maps any other number to the shared __undefined instance instead of throwing.
 */
using System;
using System.Text;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class MUTCDCode : Asn1Enumerated {
    public const int _NONE = 0;
    public const int _REGULATORY = 1;
    public const int _WARNING = 2;
    public const int _MAINTENANCE = 3;
    public const int _MOTORISTSERVICE = 4;
    public const int _GUIDE = 5;
    public const int _REC = 6;
    // Do not use or reference the following value explicitly;
    // it is used internally to signify an unrecognized value.
    public const int __UNDEFINED = -999;

    private static MUTCDCode _none;
    private static MUTCDCode _regulatory;
    private static MUTCDCode _warning;
    private static MUTCDCode _maintenance;
    private static MUTCDCode _motoristService;
    private static MUTCDCode _guide;
    private static MUTCDCode _rec;
    private static MUTCDCode __undefined;

    public string AsnTypeName {
        get {return "MUTCDCode"; }
    }

    static MUTCDCode() {
        _none = new MUTCDCode(_NONE);
        _regulatory = new MUTCDCode(_REGULATORY);
        _warning = new MUTCDCode(_WARNING);
        _maintenance = new MUTCDCode(_MAINTENANCE);
        _motoristService = new MUTCDCode(_MOTORISTSERVICE);
        _guide = new MUTCDCode(_GUIDE);
        _rec = new MUTCDCode(_REC);
        __undefined = new MUTCDCode(__UNDEFINED);
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    protected MUTCDCode (int value_) : base(value_) {
    }

    public static MUTCDCode none() { return _none; }

    public static MUTCDCode regulatory() { return _regulatory; }

    public static MUTCDCode warning() { return _warning; }

    public static MUTCDCode maintenance() { return _maintenance; }

    public static MUTCDCode motoristService() { return _motoristService; }

    public static MUTCDCode guide() { return _guide; }

    public static MUTCDCode rec() { return _rec; }

    protected static MUTCDCode __undefined_() { return __undefined; }

  /// <summary>
  /// An unknown number yields __undefined, whose value is -999: ValueOf(9) returns an object whose
  /// value is -999, not 9.
  /// </summary>
  public static MUTCDCode ValueOf (int _value)
  {
    switch (_value)
    {
      case _NONE : return none ();
      case _REGULATORY : return regulatory ();
      case _WARNING : return warning ();
      case _MAINTENANCE : return maintenance ();
      case _MOTORISTSERVICE : return motoristService ();
      case _GUIDE : return guide ();
      case _REC : return rec ();
    }
    return __undefined;
  }

  public class Decoder : Asn1PerDecoder {
    public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
      return ValueOf(DecodeEnumValue(buffer));
    }
  }

  public static readonly Decoder DECODER = new Decoder();

  public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
  {
    int mv;
    // When the extension bit is set, the number read names no value in 0..6, so __UNDEFINED is
    // returned.
    if (buffer.DecodeBit ("extbit")) {
      int value_ = (int)buffer.DecodeSmallNonNegWholeNumber ();
      mv = __UNDEFINED;

      // nothing to do in this case, since by definition
      // an extended and unrecognized value is out of range
    } else {
      // The seven root values take three bits; for example, bits 101 give 5, guide, and any index
      // without a case throws.
      int value_ = (int)buffer.DecodeConsWholeNumber (7);
      switch (value_)
      {
        case 0 : mv = 0; break;
        case 1 : mv = 1; break;
        case 2 : mv = 2; break;
        case 3 : mv = 3; break;
        case 4 : mv = 4; break;
        case 5 : mv = 5; break;
        case 6 : mv = 6; break;
  
        default: throw new Asn1InvalidEnumException (value_);
      }

    }
    buffer.TypeCode = 10;
    return mv;
  }

  public override void Encode (Asn1PerEncodeBuffer buffer)
  {

    bool bit_ = false;
    int value_;

    // Values 0..6 clear the extension bit and are written in three bits. Any other mValue sets the
    // bit and is written as a small non-negative whole number, so mValue 8 becomes bit 1 followed
    // by 8.
    switch (mValue)
    {
      case 0 : value_ = 0; break;
      case 1 : value_ = 1; break;
      case 2 : value_ = 2; break;
      case 3 : value_ = 3; break;
      case 4 : value_ = 4; break;
      case 5 : value_ = 5; break;
      case 6 : value_ = 6; break;
      default:
        value_ = mValue;
        bit_ = true;
        break;
    }

    buffer.EncodeBit (bit_, "extbit");
    if (bit_) {
      buffer.EncodeSmallNonNegWholeNumber (value_);
      return;
    }
    buffer.EncodeConsWholeNumber ((long)value_, 7);
  }

  /// <summary>
  /// Extension values read by Decode fall outside 0..6 and therefore print as "UNDEFINED".
  /// </summary>
  public override String ToString ()
  {
    switch (mValue)
    {
      case 0 : return "none";
      case 1 : return "regulatory";
      case 2 : return "warning";
      case 3 : return "maintenance";
      case 4 : return "motoristService";
      case 5 : return "guide";
      case 6 : return "rec";
    }
    return "UNDEFINED";
  }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

}
