/*
 * Defines the toll lane type as an extensible ASN.1 ENUMERATED with twelve root values numbered 1
 * to 12. Each root value, plus __UNDEFINED, is backed by one shared static instance. ValueOf maps
 * a number to its shared instance and falls back to the undefined one. DecodeEnumValue and Encode
 * translate between these values and aligned PER. On the wire that is an extension bit, then
 * either a 4-bit root index from 0 to 11 or a small non-negative number for values outside the
 * root. ToString and Print give the hyphenated ASN.1 names, and the nested Decoder chains
 * DecodeEnumValue into ValueOf.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TollgateType_KOR : Asn1Enumerated {
  /// <summary>
  /// The constants start at 1 while wire indices start at 0, so each root value is sent as its
  /// constant minus one.
  /// </summary>
  public const int _GENERAL = 1;
  public const int _HIPASS = 2;
  public const int _TRUCK_HIPASS = 3;
  public const int _MULTI_HIPASS_2 = 4;
  public const int _MULTI_HIPASS_3 = 5;
  public const int _MULTI_HIPASS_4 = 6;
  public const int _MULTI_HIPASS_5 = 7;
  public const int _MULTI_HIPASS_6 = 8;
  public const int _MULTI_HIPASS_7 = 9;
  public const int _MULTI_HIPASS_8 = 10;
  public const int _MULTI_HIPASS_9 = 11;
  public const int _MULTI_HIPASS_10 = 12;

  /// <summary>
  /// Marks any value outside the twelve root constants and matches none of the wire indices.
  /// </summary>
  public const int __UNDEFINED = -999;

  /// <summary>
  /// One instance is built per value, so ValueOf and the accessor methods always hand out the same
  /// object for the same value.
  /// </summary>
  private static TollgateType_KOR _general = new TollgateType_KOR (_GENERAL);
  private static TollgateType_KOR _hipass = new TollgateType_KOR (_HIPASS);
  private static TollgateType_KOR _truck_hipass = new TollgateType_KOR (_TRUCK_HIPASS);
  private static TollgateType_KOR _multi_hipass_2 = new TollgateType_KOR (_MULTI_HIPASS_2);
  private static TollgateType_KOR _multi_hipass_3 = new TollgateType_KOR (_MULTI_HIPASS_3);
  private static TollgateType_KOR _multi_hipass_4 = new TollgateType_KOR (_MULTI_HIPASS_4);
  private static TollgateType_KOR _multi_hipass_5 = new TollgateType_KOR (_MULTI_HIPASS_5);
  private static TollgateType_KOR _multi_hipass_6 = new TollgateType_KOR (_MULTI_HIPASS_6);
  private static TollgateType_KOR _multi_hipass_7 = new TollgateType_KOR (_MULTI_HIPASS_7);
  private static TollgateType_KOR _multi_hipass_8 = new TollgateType_KOR (_MULTI_HIPASS_8);
  private static TollgateType_KOR _multi_hipass_9 = new TollgateType_KOR (_MULTI_HIPASS_9);
  private static TollgateType_KOR _multi_hipass_10 = new TollgateType_KOR (_MULTI_HIPASS_10);
  private static TollgateType_KOR __undefined = new TollgateType_KOR (__UNDEFINED);

  static TollgateType_KOR () {
    Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
    Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
  }

  /// <summary>
  /// A ready Decoder instance that callers can share instead of creating their own.
  /// </summary>
  public static readonly TollgateType_KOR.Decoder DECODER = new TollgateType_KOR.Decoder();

  public string AsnTypeName {
    get {
      return ("TollgateType-KOR");
    }
  }



  /// ---------------------------------------------------------
  /// <summary>
  /// Constructor with argument for this TollgateType_KOR enumerated type.
  /// </summary>
  protected TollgateType_KOR (int value_)
    : base (value_) {
  }



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'general' Enumerated value.
  /// </summary>
  public static TollgateType_KOR general() {
    // Each accessor returns the shared instance built in the static fields and never creates a new
    // object.
    return _general;
  } // End of general method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'hipass' Enumerated value.
  /// </summary>
  public static TollgateType_KOR hipass() {
    return _hipass;
  } // End of hipass method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'truck_hipass' Enumerated value.
  /// </summary>
  public static TollgateType_KOR truck_hipass() {
    return _truck_hipass;
  } // End of truck_hipass method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_2' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_2() {
    return _multi_hipass_2;
  } // End of multi_hipass_2 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_3' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_3() {
    return _multi_hipass_3;
  } // End of multi_hipass_3 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_4' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_4() {
    return _multi_hipass_4;
  } // End of multi_hipass_4 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_5' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_5() {
    return _multi_hipass_5;
  } // End of multi_hipass_5 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_6' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_6() {
    return _multi_hipass_6;
  } // End of multi_hipass_6 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_7' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_7() {
    return _multi_hipass_7;
  } // End of multi_hipass_7 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_8' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_8() {
    return _multi_hipass_8;
  } // End of multi_hipass_8 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_9' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_9() {
    return _multi_hipass_9;
  } // End of multi_hipass_9 method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for 'multi_hipass_10' Enumerated value.
  /// </summary>
  public static TollgateType_KOR multi_hipass_10() {
    return _multi_hipass_10;
  } // End of multi_hipass_10 method


  /// <summary>
  /// Protected, so outside this class and its subclasses the undefined instance is reached only
  /// through ValueOf.
  /// </summary>
  protected static TollgateType_KOR __undefined_() {
    return __undefined;
  } // End of __undefined_() method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to retrieve the static instance for enumerated values.
  /// </summary>
  public static TollgateType_KOR ValueOf (int _value) {
    // Any value not among the twelve constants, such as 0 or -999, yields the shared undefined
    // instance rather than null; ValueOf(3) returns the truck_hipass instance.
    switch (_value)	{ 
      case _GENERAL:
        return (general());
      case _HIPASS:
        return (hipass());
      case _TRUCK_HIPASS:
        return (truck_hipass());
      case _MULTI_HIPASS_2:
        return (multi_hipass_2());
      case _MULTI_HIPASS_3:
        return (multi_hipass_3());
      case _MULTI_HIPASS_4:
        return (multi_hipass_4());
      case _MULTI_HIPASS_5:
        return (multi_hipass_5());
      case _MULTI_HIPASS_6:
        return (multi_hipass_6());
      case _MULTI_HIPASS_7:
        return (multi_hipass_7());
      case _MULTI_HIPASS_8:
        return (multi_hipass_8());
      case _MULTI_HIPASS_9:
        return (multi_hipass_9());
      case _MULTI_HIPASS_10:
        return (multi_hipass_10());
      default:
        return (__undefined_());
    } // End of switch
  } // End of ValueOf method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to decode TollgateType_KOR type.
  /// </summary>
  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
    int intValue;
    int index;
    // The extension bit comes first; when it is set the value lies outside the twelve root values.
    bool extendableBit = buffer.DecodeBit ("extbit");	// decode the extension bit
    if (extendableBit) {
      // For an extension value the decoded index maps to no root constant, so __UNDEFINED is
      // returned.
      index = ((int) buffer.DecodeSmallNonNegWholeNumber()); // decode extension index
      intValue = __UNDEFINED;
    } else {
      // A root value is a constrained whole number over twelve indices and fits in 4 bits;
      // extension bit 0 followed by 0001 gives index 1 and the value 2, _HIPASS.
      index = (int) (buffer.DecodeConsWholeNumber (12));
      switch (index) {
        case 0:
          intValue = _GENERAL;
          break;
        case 1:
          intValue = _HIPASS;
          break;
        case 2:
          intValue = _TRUCK_HIPASS;
          break;
        case 3:
          intValue = _MULTI_HIPASS_2;
          break;
        case 4:
          intValue = _MULTI_HIPASS_3;
          break;
        case 5:
          intValue = _MULTI_HIPASS_4;
          break;
        case 6:
          intValue = _MULTI_HIPASS_5;
          break;
        case 7:
          intValue = _MULTI_HIPASS_6;
          break;
        case 8:
          intValue = _MULTI_HIPASS_7;
          break;
        case 9:
          intValue = _MULTI_HIPASS_8;
          break;
        case 10:
          intValue = _MULTI_HIPASS_9;
          break;
        case 11:
          intValue = _MULTI_HIPASS_10;
          break;
        // Indices 12 to 15 fit in the 4-bit field but match no root value, so they throw
        // Asn1InvalidEnumException instead of returning __UNDEFINED.
        default:
          throw new Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException ((long) index);
      }
    }
    // Reached only after a value is chosen on either path, since a bad root index throws before
    // this line.
    buffer.TypeCode = 10;
    return intValue;
  } // End of DecodeEnumValue method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to encode TollgateType_KOR Enumerated type.
  /// </summary>
  public override void Encode (Asn1PerEncodeBuffer buffer) {
    int val;
    bool extendableBit = false;

    // Mirrors DecodeEnumValue by mapping each root constant to its index, one less than the
    // constant; _MULTI_HIPASS_10, which is 12, goes out as 11.
    switch (mValue) {
      case _GENERAL:
        val = 0;
        break;
      case _HIPASS:
        val = 1;
        break;
      case _TRUCK_HIPASS:
        val = 2;
        break;
      case _MULTI_HIPASS_2:
        val = 3;
        break;
      case _MULTI_HIPASS_3:
        val = 4;
        break;
      case _MULTI_HIPASS_4:
        val = 5;
        break;
      case _MULTI_HIPASS_5:
        val = 6;
        break;
      case _MULTI_HIPASS_6:
        val = 7;
        break;
      case _MULTI_HIPASS_7:
        val = 8;
        break;
      case _MULTI_HIPASS_8:
        val = 9;
        break;
      case _MULTI_HIPASS_9:
        val = 10;
        break;
      case _MULTI_HIPASS_10:
        val = 11;
        break;
      // Any other value sets the extension bit and is written as mValue itself.
      default:
        val = mValue;
        extendableBit = true;
        break;
    }

    // The extension bit precedes the number in both branches, as DecodeEnumValue expects.
    buffer.EncodeBit (extendableBit, "extbit");
    if (extendableBit) {
      buffer.EncodeSmallNonNegWholeNumber (val);
    } else {
      buffer.EncodeConsWholeNumber ((long) val, 12);
    }
  } // End of encode method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to print TollgateType_KOR enumerated type.
  /// </summary>
  public override string ToString() {
    // Names use hyphens, and any value outside the twelve constants prints as UNDEFINED.
    switch (mValue) {
      case _GENERAL:
        return ("general");
      case _HIPASS:
        return ("hipass");
      case _TRUCK_HIPASS:
        return ("truck-hipass");
      case _MULTI_HIPASS_2:
        return ("multi-hipass-2");
      case _MULTI_HIPASS_3:
        return ("multi-hipass-3");
      case _MULTI_HIPASS_4:
        return ("multi-hipass-4");
      case _MULTI_HIPASS_5:
        return ("multi-hipass-5");
      case _MULTI_HIPASS_6:
        return ("multi-hipass-6");
      case _MULTI_HIPASS_7:
        return ("multi-hipass-7");
      case _MULTI_HIPASS_8:
        return ("multi-hipass-8");
      case _MULTI_HIPASS_9:
        return ("multi-hipass-9");
      case _MULTI_HIPASS_10:
        return ("multi-hipass-10");
      default:
        return ("UNDEFINED");
    } // end of switch
  } // End of ToString method



  /// ---------------------------------------------------------
  /// <summary>
  /// Method to print TollgateType_KOR enumerated type.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    // Prints a single line such as type = hipass at the given indent, with no braces.
    _out.WriteLine (_varName + " = " + ToString());
  } // End of print method



  public class Decoder : Asn1PerDecoder {
    /// ---------------------------------------------------------
    /// <summary>
    /// Generated method to decode TollgateType_KOR type.
    /// </summary>
    public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
      // Decodes the value and returns the shared instance, so a number that matches no constant
      // comes back as the undefined instance.
      return (TollgateType_KOR.ValueOf (TollgateType_KOR.DecodeEnumValue(buffer)));
    } // End of Decode method
  } // End of Decoder class

} // End of TollgateType_KOR class
} // End of AddGrpD Namespace
