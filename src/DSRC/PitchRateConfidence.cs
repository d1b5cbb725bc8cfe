/*
 * Models an eight-valued enumeration, 0 through 7, whose instances are created once in the static
 * constructor and handed out by the named factory methods and ValueOf. Decoding goes through
 * DecodeEnumValue, which reads a wire index and maps it to a constant; ValueOf then turns that
 * constant into the shared instance, and the nested Decoder and DECODER chain these two steps.
 * Encode runs the mapping the other way, and ToString supplies the text that Print writes.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;
using System.Text;

namespace DSRC {
// Begin declaration of class PitchRateConfidence
public class PitchRateConfidence : Asn1Enumerated
{
  /// <summary>
  /// Builds one shared instance per constant; the factory methods and ValueOf return these objects,
  /// so every caller holding degSec_001_00, for example, holds the same reference.
  /// </summary>
  static PitchRateConfidence ()
  {
    _unavailable = new PitchRateConfidence (_UNAVAILABLE);
    _degSec_100_00 = new PitchRateConfidence (_DEGSEC_100_00);
    _degSec_010_00 = new PitchRateConfidence (_DEGSEC_010_00);
    _degSec_005_00 = new PitchRateConfidence (_DEGSEC_005_00);
    _degSec_001_00 = new PitchRateConfidence (_DEGSEC_001_00);
    _degSec_000_10 = new PitchRateConfidence (_DEGSEC_000_10);
    _degSec_000_05 = new PitchRateConfidence (_DEGSEC_000_05);
    _degSec_000_01 = new PitchRateConfidence (_DEGSEC_000_01);
    Asn1Type._SetKey2 (_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }


/**
  * Constructs a PitchRateConfidence with the specified value
  */
  protected PitchRateConfidence (System.Int32 value_) : base(value_)
  {
  }


/**
  * Returns a PitchRateConfidence with value unavailable
  */
  public const System.Int32 _UNAVAILABLE =
    0;

  public static PitchRateConfidence unavailable ()
  {
    return _unavailable;
  }


  public const System.Int32 _DEGSEC_100_00 =
    1;

/**
  * Returns a PitchRateConfidence with value degSec-100-00
  */
  public static PitchRateConfidence degSec_100_00 ()
  {
    return _degSec_100_00;
  }


  public const System.Int32 _DEGSEC_010_00 =
    2;

/**
  * Returns a PitchRateConfidence with value degSec-010-00
  */
  public static PitchRateConfidence degSec_010_00 ()
  {
    return _degSec_010_00;
  }


  public const System.Int32 _DEGSEC_005_00 =
    3;

/**
  * Returns a PitchRateConfidence with value degSec-005-00
  */
  public static PitchRateConfidence degSec_005_00 ()
  {
    return _degSec_005_00;
  }


  public const System.Int32 _DEGSEC_001_00 =
    4;

/**
  * Returns a PitchRateConfidence with value degSec-001-00
  */
  public static PitchRateConfidence degSec_001_00 ()
  {
    return _degSec_001_00;
  }


  public const System.Int32 _DEGSEC_000_10 =
    5;

/**
  * Returns a PitchRateConfidence with value degSec-000-10
  */
  public static PitchRateConfidence degSec_000_10 ()
  {
    return _degSec_000_10;
  }


  public const System.Int32 _DEGSEC_000_05 =
    6;

/**
  * Returns a PitchRateConfidence with value degSec-000-05
  */
  public static PitchRateConfidence degSec_000_05 ()
  {
    return _degSec_000_05;
  }


  public const System.Int32 _DEGSEC_000_01 =
    7;

/**
  * Returns a PitchRateConfidence with value degSec-000-01
  */
  public static PitchRateConfidence degSec_000_01 ()
  {
    return _degSec_000_01;
  }


/**
  * Returns a new PitchRateConfidence object with the specified value
  * @exception Asn1InvalidEnumException Enumeration value is unknown
  */
  public static PitchRateConfidence ValueOf (System.Int32 _value)
  {
    // ValueOfNoExc returns null for any value outside 0 to 7, and that null becomes an exception
    // here; for example, ValueOf(8) throws Asn1InvalidEnumException carrying 8.
    PitchRateConfidence val = ValueOfNoExc (_value);
    if (ReferenceEquals(val, null))
      throw new Asn1InvalidEnumException
        ((Int64)_value);
    return val;
  }


/**
  * Returns a new PitchRateConfidence object with the specified value
  * @return null if the enumeration value is unknown
  */
  public static PitchRateConfidence ValueOfNoExc (System.Int32 _value)
  {
    // No object is created here: each case returns the cached instance built in the static
    // constructor.
    switch (_value)
    {
      case 0:
        return unavailable ();
      case 1:
        return degSec_100_00 ();
      case 2:
        return degSec_010_00 ();
      case 3:
        return degSec_005_00 ();
      case 4:
        return degSec_001_00 ();
      case 5:
        return degSec_000_10 ();
      case 6:
        return degSec_000_05 ();
      case 7:
        return degSec_000_01 ();
    }
    return null;
  }


  public static System.Int32 DecodeEnumValue (Asn1PerDecodeBuffer buffer)
  {
	// Reads an index from a constrained range of 8 values, so in-range bits give 0 to 7; no
	// extension bit is read before the index.
	System.Int32 n = (System.Int32)buffer.DecodeConsWholeNumber (8L);
	System.Int32 newValue;

	// Index and constant are equal in every case, so index 4 yields _DEGSEC_001_00, which is also
	// 4.
	switch (n)
	{
      case (System.Int32)0:
        newValue = _UNAVAILABLE;
        break;
      case (System.Int32)1:
        newValue = _DEGSEC_100_00;
        break;
      case (System.Int32)2:
        newValue = _DEGSEC_010_00;
        break;
      case (System.Int32)3:
        newValue = _DEGSEC_005_00;
        break;
      case (System.Int32)4:
        newValue = _DEGSEC_001_00;
        break;
      case (System.Int32)5:
        newValue = _DEGSEC_000_10;
        break;
      case (System.Int32)6:
        newValue = _DEGSEC_000_05;
        break;
      case (System.Int32)7:
        newValue = _DEGSEC_000_01;
        break;
      default:
        throw new Asn1InvalidEnumException((Int64)n);
	}

	buffer.TypeCode = 10;
	return newValue;
  }


  public override void Encode (Asn1PerEncodeBuffer buffer)
  {
	int n;

	// Maps the held value to its wire index, the reverse of DecodeEnumValue; any mValue other than
	// the eight constants throws before anything is written.
	switch (mValue)
	{
      case _UNAVAILABLE:
        n = (int)0;
        break;
      case _DEGSEC_100_00:
        n = (int)1;
        break;
      case _DEGSEC_010_00:
        n = (int)2;
        break;
      case _DEGSEC_005_00:
        n = (int)3;
        break;
      case _DEGSEC_001_00:
        n = (int)4;
        break;
      case _DEGSEC_000_10:
        n = (int)5;
        break;
      case _DEGSEC_000_05:
        n = (int)6;
        break;
      case _DEGSEC_000_01:
        n = (int)7;
        break;
      default:
        throw new Asn1InvalidEnumException((Int64)mValue);
	}

	// Written as a constrained whole number over 8 values, the same range DecodeEnumValue reads.
	buffer.EncodeConsWholeNumber ((System.Int64)n, 8L);
  }


  /// <summary>
  /// Returns the hyphenated identifier, for example degSec-000-05 for value 6, or UNDEFINED for any
  /// other value, so it never throws.
  /// </summary>
  public override System.String ToString ()
  {
	switch (mValue)
	{
      case _UNAVAILABLE:
        return "unavailable";
      case _DEGSEC_100_00:
        return "degSec-100-00";
      case _DEGSEC_010_00:
        return "degSec-010-00";
      case _DEGSEC_005_00:
        return "degSec-005-00";
      case _DEGSEC_001_00:
        return "degSec-001-00";
      case _DEGSEC_000_10:
        return "degSec-000-10";
      case _DEGSEC_000_05:
        return "degSec-000-05";
      case _DEGSEC_000_01:
        return "degSec-000-01";
	}
	return "UNDEFINED";
  }


  public override void Print (System.IO.TextWriter _out,
    System.String _varName, int _level)
  {
	Indent(_out, _level);
	// Concatenating this calls ToString, so the printed form is the identifier text rather than
	// the number.
	_out.WriteLine(_varName + " = " + this);
  }


  public string AsnTypeName { get { return "PitchRateConfidence"; } }


  private static PitchRateConfidence _unavailable;
  private static PitchRateConfidence _degSec_100_00;
  private static PitchRateConfidence _degSec_010_00;
  private static PitchRateConfidence _degSec_005_00;
  private static PitchRateConfidence _degSec_001_00;
  private static PitchRateConfidence _degSec_000_10;
  private static PitchRateConfidence _degSec_000_05;
  private static PitchRateConfidence _degSec_000_01;

  /** Per-PER-Visible Decoder **/
  public class Decoder : Asn1PerDecoder
  {
    public Asn1Type Decode (Asn1PerDecodeBuffer buffer)
    {
      // An unknown index throws inside DecodeEnumValue, so ValueOf here only ever receives one of
      // the eight constants and returns a shared instance.
      return ValueOf (DecodeEnumValue (buffer));
    }
  }
  /// <summary>
  /// Decoder holds no fields, so this single instance serves every caller.
  /// </summary>
  public static readonly Decoder DECODER = new Decoder();

}
// End declaration of class PitchRateConfidence
}
