/*
 * Defines four vehicle response modes as shared instances created once in the static constructor.
 * Because the constructor is protected, callers get values through the accessors or ValueOf, and
 * equal values are the same object. DecodeEnumValue reads a two-bit index from 0 to 3, and the
 * nested Decoder turns that index into one of the shared instances. Encode writes mValue back in
 * the same two bits. Values outside 0..3 throw Asn1InvalidEnumException on both paths.
 */
using System;
using System.Text;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class MultiVehicleResponse : Asn1Enumerated {
    public const int _UNAVAILABLE = 0;
    public const int _SINGLEVEHICLE = 1;
    public const int _MULTIVEHICLE = 2;
    public const int _RESERVED = 3;

    private static MultiVehicleResponse _unavailable;
    private static MultiVehicleResponse _singleVehicle;
    private static MultiVehicleResponse _multiVehicle;
    private static MultiVehicleResponse _reserved;

    public string AsnTypeName {
        get {return "MultiVehicleResponse"; }
    }

    static MultiVehicleResponse() {
        _unavailable = new MultiVehicleResponse(_UNAVAILABLE);
        _singleVehicle = new MultiVehicleResponse(_SINGLEVEHICLE);
        _multiVehicle = new MultiVehicleResponse(_MULTIVEHICLE);
        _reserved = new MultiVehicleResponse(_RESERVED);
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    protected MultiVehicleResponse (int value_) : base(value_) {
    }

    public static MultiVehicleResponse unavailable() { return _unavailable; }

    public static MultiVehicleResponse singleVehicle() { return _singleVehicle; }

    public static MultiVehicleResponse multiVehicle() { return _multiVehicle; }

    public static MultiVehicleResponse reserved() { return _reserved; }

  /// <summary>
  /// ValueOf throws for an unknown number while ValueOfNoExc returns null: ValueOf(4) throws, and
  /// ValueOfNoExc(4) gives null.
  /// </summary>
  public static MultiVehicleResponse ValueOf (int _value)
  {
    MultiVehicleResponse o_ = ValueOfNoExc(_value);
    if (o_ == null) {
      Asn1InvalidEnumException ie = new Asn1InvalidEnumException(_value);
      throw ie;
    }
    return o_;
  }

  public static MultiVehicleResponse ValueOfNoExc (int _value)
  {
    switch (_value)
    {
      case _UNAVAILABLE : return unavailable ();
      case _SINGLEVEHICLE : return singleVehicle ();
      case _MULTIVEHICLE : return multiVehicle ();
      case _RESERVED : return reserved ();
    }
    return null;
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
    // A range of four values takes two bits; for example, bits 10 decode to 2, multiVehicle.
    int value_ = (int)buffer.DecodeConsWholeNumber (4);
    switch (value_)
    {
      case 0 : mv = 0; break;
      case 1 : mv = 1; break;
      case 2 : mv = 2; break;
      case 3 : mv = 3; break;


      default: throw new Asn1InvalidEnumException (value_);
    }
    buffer.TypeCode = 10;
    return mv;
  }

  /// <summary>
  /// Any mValue outside 0..3 throws before a single bit is written.
  /// </summary>
  public override void Encode (Asn1PerEncodeBuffer buffer)
  {
    int value_;
    switch (mValue)
    {
      case 0 : value_ = 0; break;
      case 1 : value_ = 1; break;
      case 2 : value_ = 2; break;
      case 3 : value_ = 3; break;

      default: throw new Asn1InvalidEnumException (mValue);
    }
    buffer.EncodeConsWholeNumber ((long)value_, 4);
  }

  /// <summary>
  /// Print uses these names; any value without a case prints as "UNDEFINED".
  /// </summary>
  public override String ToString ()
  {
    switch (mValue)
    {
      case 0 : return "unavailable";
      case 1 : return "singleVehicle";
      case 2 : return "multiVehicle";
      case 3 : return "reserved";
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
