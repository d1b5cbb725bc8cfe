/*
 * Holds a closed four-value enumeration as PER data. Each of the values 0 to 3 is backed by one
 * shared instance, built once in the static constructor. ValueOf turns an integer into that
 * instance, Decoder and DecodeEnumValue read the two-bit index from a buffer, and Encode writes it
 * back. ToString and Print show the value by its label for the text view.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
  public class TractionControlStatus : Com.Objsys.Asn1.Runtime.Asn1Enumerated
  {

    /// <summary>
    /// Protected, so outside code gets values only through ValueOf or the named accessors, and
    /// these return the shared instances.
    /// </summary>
    protected TractionControlStatus (int value_) : base (value_)
    {
    }

    public string AsnTypeName { get { return "TractionControlStatus"; } }

    /// <summary>
    /// Runs once before the type is first used, so the four instance fields and DECODER are set
    /// before ValueOf or Decode can read them.
    /// </summary>
    static TractionControlStatus ()
    {
      _unavailable = new TractionControlStatus (_UNAVAILABLE);
      _off = new TractionControlStatus (_OFF);
      _on = new TractionControlStatus (_ON);
      _engaged = new TractionControlStatus (_ENGAGED);
      DECODER = new Decoder ();

      _SetKey2 (_DSRCValues._rtkey);
      _SetLicLocation (_DSRCValues._licLocation);
    }
    public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder
    {
      public Com.Objsys.Asn1.Runtime.Asn1Type Decode (
        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
      {
        // Returns one of the shared instances; an index outside 0 to 3 throws inside
        // DecodeEnumValue before ValueOf is reached.
        return (Com.Objsys.Asn1.Runtime.Asn1Type)ValueOf (DecodeEnumValue (buffer));
      }
    }


    public const int _UNAVAILABLE = 0;
    public const int _OFF = 1;
    public const int _ON = 2;
    public const int _ENGAGED = 3;

    private static TractionControlStatus _unavailable;
    private static TractionControlStatus _off;
    private static TractionControlStatus _on;
    private static TractionControlStatus _engaged;

    public static TractionControlStatus unavailable () { return _unavailable; }
    public static TractionControlStatus off () { return _off; }
    public static TractionControlStatus on () { return _on; }
    public static TractionControlStatus engaged () { return _engaged; }

    public static TractionControlStatus ValueOf (int _value)
    {
      TractionControlStatus _res = ValueOfNoExc (_value);
      if (null == _res) throw new Asn1InvalidEnumException (_value);
      return _res;
    }

    /// <summary>
    /// Gives null instead of throwing for any integer outside 0 to 3, for example 4 or -1; ValueOf
    /// turns that null into an exception.
    /// </summary>
    public static TractionControlStatus ValueOfNoExc (int _value)
    {
      switch (_value) {
      case _UNAVAILABLE: return unavailable ();

      case _OFF: return off ();

      case _ON: return on ();

      case _ENGAGED: return engaged ();

      default:
        return null;

      }
    }

    public static readonly Decoder DECODER;

    public static int DecodeEnumValue (
      Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // The argument 4 is the count of allowed values, so the index takes two bits. No extension
      // bit is read first, so only these four values are accepted.
      int _decValue
      = (int)buffer.DecodeConsWholeNumber (4);

      int _value;
      switch (_decValue) {
      case 0: _value = _UNAVAILABLE; break;

      case 1: _value = _OFF; break;

      case 2: _value = _ON; break;

      case 3: _value = _ENGAGED; break;

      default:
        throw new Asn1InvalidEnumException (_decValue);

      }

      // 10 is the universal tag number of ENUMERATED, recorded on the buffer only after a
      // successful decode.
      buffer.TypeCode = 10;
      return _value;
    }
    public override void Encode (
      Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      int _encValue;
      // Index and value are the same here, so on (2) goes out as the two bits 10 and engaged (3)
      // as 11.
      switch (mValue) {
      case _UNAVAILABLE: _encValue = 0; break;

      case _OFF: _encValue = 1; break;

      case _ON: _encValue = 2; break;

      case _ENGAGED: _encValue = 3; break;

      default:
        throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException (
          mValue);
      }

      buffer.EncodeConsWholeNumber (_encValue, 4);
    }
    public override string ToString ()
    {
      switch (mValue) {
      case _UNAVAILABLE: return "unavailable";

      case _OFF: return "off";

      case _ON: return "on";

      case _ENGAGED: return "engaged";


      default:
        // An unknown value prints as UNDEFINED instead of throwing, unlike Encode.
        return "UNDEFINED";
      }
    }
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString ());
    }
  }

}
