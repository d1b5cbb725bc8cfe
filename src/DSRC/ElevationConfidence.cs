/*
 * Represents a 16-value enumeration, 0 through 15, and keeps exactly one shared instance per
 * value. ValueOf and the static accessor methods hand out those shared instances. Decoding reads a
 * constrained index of 16 possible values, maps it to a value and, through the nested Decoder,
 * returns the matching shared instance. Encode performs the reverse mapping and writes the index.
 * ToString and Print render the hyphenated identifier for the current value. The mappings in
 * ValueOfNoExc, DecodeEnumValue, Encode and ToString must be changed together.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class ElevationConfidence : Asn1Enumerated {
 /// <summary>
 /// Each constant is both the stored value and the encoded index, because the values run from 0 to
 /// 15 without gaps.
 /// </summary>
 public const int _UNAVAILABLE = 0;
 public const int _ELEV_500_00 = 1;
 public const int _ELEV_200_00 = 2;
 public const int _ELEV_100_00 = 3;
 public const int _ELEV_050_00 = 4;
 public const int _ELEV_020_00 = 5;
 public const int _ELEV_010_00 = 6;
 public const int _ELEV_005_00 = 7;
 public const int _ELEV_002_00 = 8;
 public const int _ELEV_001_00 = 9;
 public const int _ELEV_000_50 = 10;
 public const int _ELEV_000_20 = 11;
 public const int _ELEV_000_10 = 12;
 public const int _ELEV_000_05 = 13;
 public const int _ELEV_000_02 = 14;
 public const int _ELEV_000_01 = 15;

/// <summary>
/// One instance per value is created in static field initializers. The constructor is protected, so
/// callers obtain these shared objects instead of making new ones.
/// </summary>
private static ElevationConfidence _unavailable = new ElevationConfidence(0);
private static ElevationConfidence _elev_500_00 = new ElevationConfidence(1);
private static ElevationConfidence _elev_200_00 = new ElevationConfidence(2);
private static ElevationConfidence _elev_100_00 = new ElevationConfidence(3);
private static ElevationConfidence _elev_050_00 = new ElevationConfidence(4);
private static ElevationConfidence _elev_020_00 = new ElevationConfidence(5);
private static ElevationConfidence _elev_010_00 = new ElevationConfidence(6);
private static ElevationConfidence _elev_005_00 = new ElevationConfidence(7);
private static ElevationConfidence _elev_002_00 = new ElevationConfidence(8);
private static ElevationConfidence _elev_001_00 = new ElevationConfidence(9);
private static ElevationConfidence _elev_000_50 = new ElevationConfidence(_ELEV_000_50);
private static ElevationConfidence _elev_000_20 = new ElevationConfidence(_ELEV_000_20);
private static ElevationConfidence _elev_000_10 = new ElevationConfidence(_ELEV_000_10);
private static ElevationConfidence _elev_000_05 = new ElevationConfidence(_ELEV_000_05);
private static ElevationConfidence _elev_000_02 = new ElevationConfidence(_ELEV_000_02);
private static ElevationConfidence _elev_000_01 = new ElevationConfidence(_ELEV_000_01);

public String AsnTypeName { get { return "ElevationConfidence"; } }

static ElevationConfidence() {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Constructor: Build an enumerated object from the given integer
// value.
protected ElevationConfidence(int value_) : base(value_) {
}

// Methods returning the enumerated object from the given value.
public static ElevationConfidence unavailable() { return _unavailable; }
public static ElevationConfidence elev_500_00() { return _elev_500_00; }
public static ElevationConfidence elev_200_00() { return _elev_200_00; }
public static ElevationConfidence elev_100_00() { return _elev_100_00; }
public static ElevationConfidence elev_050_00() { return _elev_050_00; }
public static ElevationConfidence elev_020_00() { return _elev_020_00; }
public static ElevationConfidence elev_010_00() { return _elev_010_00; }
public static ElevationConfidence elev_005_00() { return _elev_005_00; }
public static ElevationConfidence elev_002_00() { return _elev_002_00; }
public static ElevationConfidence elev_001_00() { return _elev_001_00; }
public static ElevationConfidence elev_000_50() { return _elev_000_50; }
public static ElevationConfidence elev_000_20() { return _elev_000_20; }
public static ElevationConfidence elev_000_10() { return _elev_000_10; }
public static ElevationConfidence elev_000_05() { return _elev_000_05; }
public static ElevationConfidence elev_000_02() { return _elev_000_02; }
public static ElevationConfidence elev_000_01() { return _elev_000_01; }

// Return instance from given value. 
public static ElevationConfidence ValueOf(int _value) {
  ElevationConfidence _enum = ValueOfNoExc(_value);
  if (_enum == null) {
    throw new Asn1InvalidEnumException(_value);
  }
  return _enum;
}

// Return instance from given value w/out exception if error.
public static ElevationConfidence ValueOfNoExc(int _value) {
  switch (_value) {
    case 0:
      return unavailable();
    case 1:
      return elev_500_00();
    case 2:
      return elev_200_00();
    case 3:
      return elev_100_00();
    case 4:
      return elev_050_00();
    case 5:
      return elev_020_00();
    case 6:
      return elev_010_00();
    case 7:
      return elev_005_00();
    case 8:
      return elev_002_00();
    case 9:
      return elev_001_00();
    case 10:
      return elev_000_50();
    case 11:
      return elev_000_20();
    case 12:
      return elev_000_10();
    case 13:
      return elev_000_05();
    case 14:
      return elev_000_02();
    case 15:
      return elev_000_01();
    default:
      // Any value outside 0..15 gives null instead of an exception, so callers of ValueOfNoExc
      // must check for it.
      return null;
  }
}

// Decode an enumerated value.
public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
  // The index is constrained to 16 possible values, so it occupies 4 bits. The switch below maps
  // each index to the value of the same number.
  int _enum = (int) buffer.DecodeConsWholeNumber(16);
  int retval = 0;

  switch (_enum) {
    case 0:
      retval = 0;
      break;
    case 1:
      retval = 1;
      break;
    case 2:
      retval = 2;
      break;
    case 3:
      retval = 3;
      break;
    case 4:
      retval = 4;
      break;
    case 5:
      retval = 5;
      break;
    case 6:
      retval = 6;
      break;
    case 7:
      retval = 7;
      break;
    case 8:
      retval = 8;
      break;
    case 9:
      retval = 9;
      break;
    case 10:
      retval = _ELEV_000_50;
      break;
    case 11:
      retval = _ELEV_000_20;
      break;
    case 12:
      retval = _ELEV_000_10;
      break;
    case 13:
      retval = _ELEV_000_05;
      break;
    case 14:
      retval = _ELEV_000_02;
      break;
    case 15:
      retval = _ELEV_000_01;
      break;
    default:
      // An index outside the known values stops decoding with an exception that carries the index.
      throw new Asn1InvalidEnumException(_enum);
  }
  buffer.TypeCode = _ELEV_000_50;
  return retval;
}

/// <summary>
/// Lets generic runtime code decode this type. It reads the index and returns the shared instance
/// through ValueOf, so it never creates a new object.
/// </summary>
public class Decoder : Asn1PerDecoder {
  public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
    return ValueOf(ElevationConfidence.DecodeEnumValue(buffer));
  }
}

/// <summary>
/// A single shared Decoder is enough because Decoder keeps no fields of its own.
/// </summary>
public static readonly Decoder DECODER = new Decoder();

// Encode this value.
public override void Encode(Asn1PerEncodeBuffer buffer) {
  int enumValue = 0;

  // The mapping mirrors DecodeEnumValue. For example, mValue 12 becomes index 12, which is written
  // as the 4 bits 1100. A value outside 0..15 throws before any bits are written.
  switch (mValue) {
    case 0:
      enumValue = 0;
      break;
    case 1:
      enumValue = 1;
      break;
    case 2:
      enumValue = 2;
      break;
    case 3:
      enumValue = 3;
      break;
    case 4:
      enumValue = 4;
      break;
    case 5:
      enumValue = 5;
      break;
    case 6:
      enumValue = 6;
      break;
    case 7:
      enumValue = 7;
      break;
    case 8:
      enumValue = 8;
      break;
    case 9:
      enumValue = 9;
      break;
    case 10:
      enumValue = _ELEV_000_50;
      break;
    case 11:
      enumValue = _ELEV_000_20;
      break;
    case 12:
      enumValue = _ELEV_000_10;
      break;
    case 13:
      enumValue = _ELEV_000_05;
      break;
    case 14:
      enumValue = _ELEV_000_02;
      break;
    case 15:
      enumValue = _ELEV_000_01;
      break;
    default:
      throw new Asn1InvalidEnumException(mValue);
  }
  // The 16 here must match the count in DecodeEnumValue, or the reader would expect a different
  // number of bits.
  buffer.EncodeConsWholeNumber(enumValue, 16);
}

// Print function (overridden from Object) to print this value.
// 
// Returns "UNDEFINED" if the value is not one of the defined values.
public override String ToString() {
  // Out-of-range values return "UNDEFINED" rather than throwing, so printing still works on a bad
  // value.
  switch (mValue) {
    case 0:
      return "unavailable";
    case 1:
      return "elev-500-00";
    case 2:
      return "elev-200-00";
    case 3:
      return "elev-100-00";
    case 4:
      return "elev-050-00";
    case 5:
      return "elev-020-00";
    case 6:
      return "elev-010-00";
    case 7:
      return "elev-005-00";
    case 8:
      return "elev-002-00";
    case 9:
      return "elev-001-00";
    case 10:
      return "elev-000-50";
    case 11:
      return "elev-000-20";
    case 12:
      return "elev-000-10";
    case 13:
      return "elev-000-05";
    case 14:
      return "elev-000-02";
    case 15:
      return "elev-000-01";
    default:
      return "UNDEFINED";
  }
}

// Print this Enumerated object in ASN.1 syntax.
public override void Print (TextWriter _out,  String _varName,  int _level)
  {
  // Produces a single indented line of the form name = identifier, using ToString for the
  // identifier.
  Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString());
  } // End of Print method

} // End of ElevationConfidence class

} // End of DSRC namespace
