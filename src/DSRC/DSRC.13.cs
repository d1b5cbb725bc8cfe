/*
 * Defines the DSRC transit types that read and write their values with the ASN.1 PER runtime and
 * print them as named fields. There are two fixed-size flag sets (one of 6 bits, one of 8), two
 * enumerations with eight values each, and a two-field sequence. Each flag set keeps a table from
 * bit position to flag name beside its bits. Each enumeration hands out shared static instances,
 * turns a PER index from 0 to 7 into its value on decode and back on encode, and throws
 * Asn1InvalidEnumException on anything else. TransmissionAndSpeed reads a TransmissionState and
 * then a Velocity in that fixed order, writes them the same way, and refuses to encode while
 * either is missing.
 */
#pragma warning disable 1591
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{

/// About ASN.1 BIT STRING values:
///    To set the value of a BIT STRING, you can pass 
///    in a bit string (i.e. a string composed only of
///    zeros and ones), or you can pass in a byte array.
///    If you pass in a byte array, then you must also 
///    pass in the integer number of bits.
/// 
[Serializable]
public class TransitStatus : Asn1BitString
{
  /// <summary>
  /// Bit positions of the flags, counted from the leftmost bit of the first byte; they match the
  /// keys of mPositionsToNames. For example, a first byte of 0x10 (00010000) has its top six bits
  /// 000100, so only position 3 is set, which is doorOpen.
  /// </summary>
  public static readonly int none = 0;
  public static readonly int anADAuse = 1;
  public static readonly int aBikeLoad = 2;
  public static readonly int doorOpen = 3;
  public static readonly int occM = 4;
  public static readonly int occL = 5;

  public string AsnTypeName
  {
     get {
        return "TransitStatus";
     }
  }

  
  /// <summary>
  /// Runs once before the first instance or static member of TransitStatus is used, so these two
  /// runtime calls happen even when no instance constructor has run yet.
  /// </summary>
  static TransitStatus()
  {
     Asn1Type._SetKey2(_DSRCValues._rtkey);
     Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  public TransitStatus()
  {
    // One byte is enough for the six flags, and C# starts it at zero, so a new instance has every
    // flag cleared.
    mValue = new byte[1]; /* 6 bits */
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    // Each instance builds its own name table, keyed by the same positions as the static fields
    // above; every constructor repeats this fill so that no path leaves the table empty.
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "none";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "occM";
    mPositionsToNames[5] = "occL";
    mStringFormat = StringFormat.BITS;
  }

  /// The numbits_ parameter tells how many bits are really significant in the
  /// bits that you send in the data array. Normally it is numbits_ = 8*data.Length;
  /// it may also be passed as a non-multiple of 8, e.g. numbits_ = 63 would mean
  /// that there are 7 bytes of data, but the bits that are on the right in the 7th byte
  /// don't really exist.
  /// numbits_ must be >= 0. 
  /// @param data A byte array.
  ///       The most significant bit (leftmost) in the first byte of
  ///       the array is taken as the most significant bit in the first byte
  ///       of the bit string.
  public TransitStatus(byte[] data) : this (data.Length * 8, data) 
  {}
  /// <summary>
  /// numbits_ and data go straight to the base; the byte[] constructor arrives here with numbits_
  /// of 8 per byte, so a one-byte array gives 8.
  /// </summary>
  public TransitStatus(int numbits_, byte[] data) : base (numbits_, data) 
  {
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "none";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "occM";
    mPositionsToNames[5] = "occL";
    mStringFormat = StringFormat.BITS;
  }
  public TransitStatus(bool[] bitValues) : base (bitValues) 
  { 
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "none";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "occM";
    mPositionsToNames[5] = "occL";
    mStringFormat = StringFormat.BITS;
  }
  public TransitStatus(System.String value_) : base (value_)
  {
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "none";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "occM";
    mPositionsToNames[5] = "occL";
    mStringFormat = StringFormat.BITS;
  }
  /// Create bit string from existing BitArray.
  /// @param bitArray The BitArray from which to extract the bit values.
  public TransitStatus(System.Collections.BitArray bitArray) : base (bitArray)
  {
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "none";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "occM";
    mPositionsToNames[5] = "occL";
    mStringFormat = StringFormat.BITS;
  }

  // Normal decoding.
  public override void /* Asn1Type */ Decode(Asn1PerDecodeBuffer buffer)
  {
    // Both size bounds are 6, so the string has a fixed size and PER carries just the six bits,
    // with no length field in front of them.
    base.Decode(buffer, 6, 6);
    
  }
  // Normal encoding.
  public override void /* Asn1Type */ Encode(Asn1PerEncodeBuffer buffer)
  {
    // Uses the same 6, 6 bounds as Decode; if the two ever differ, a value written here will not
    // read back with the same bit layout.
    base.Encode(buffer, 6, 6);
  }
 } // end of ASN.1 BIT STRING TransitStatus

/// About ASN.1 ENUMERATED values:
///    This type represents ASN.1 ENUMERATED values.
///    Use the static values defined below to set an
///    instance of this type.
/// 
[Serializable]
public class TransitVehicleOccupancy : Asn1Enumerated
{
  /* Enumerated value occupancyUnknown */
  public const int _OCCUPANCYUNKNOWN = 0;

  /* Enumerated value occupancyEmpty */
  public const int _OCCUPANCYEMPTY = 1;

  /* Enumerated value occupancyVeryLow */
  public const int _OCCUPANCYVERYLOW = 2;

  /* Enumerated value occupancyLow */
  public const int _OCCUPANCYLOW = 3;

  /* Enumerated value occupancyMed */
  public const int _OCCUPANCYMED = 4;

  /* Enumerated value occupancyHigh */
  public const int _OCCUPANCYHIGH = 5;

  /* Enumerated value occupancyNearlyFull */
  public const int _OCCUPANCYNEARLYFULL = 6;

  /* Enumerated value occupancyFull */
  public const int _OCCUPANCYFULL = 7;

  /// <summary>
  /// One shared instance per value. The named accessors and ValueOf return these, so decoding or
  /// looking up the same value gives the same object each time.
  /// </summary>
  private static TransitVehicleOccupancy _occupancyUnknown = 
      new TransitVehicleOccupancy(_OCCUPANCYUNKNOWN);
  private static TransitVehicleOccupancy _occupancyEmpty = 
      new TransitVehicleOccupancy(_OCCUPANCYEMPTY);
  private static TransitVehicleOccupancy _occupancyVeryLow = 
      new TransitVehicleOccupancy(_OCCUPANCYVERYLOW);
  private static TransitVehicleOccupancy _occupancyLow = 
      new TransitVehicleOccupancy(_OCCUPANCYLOW);
  private static TransitVehicleOccupancy _occupancyMed = 
      new TransitVehicleOccupancy(_OCCUPANCYMED);
  private static TransitVehicleOccupancy _occupancyHigh = 
      new TransitVehicleOccupancy(_OCCUPANCYHIGH);
  private static TransitVehicleOccupancy _occupancyNearlyFull = 
      new TransitVehicleOccupancy(_OCCUPANCYNEARLYFULL);
  private static TransitVehicleOccupancy _occupancyFull = 
      new TransitVehicleOccupancy(_OCCUPANCYFULL);
  /// <summary>
  /// Shared decoder whose Decode reads one enumerated index from a buffer and returns the matching
  /// shared instance.
  /// </summary>
  public static readonly Decoder DECODER = new Decoder();

  public string AsnTypeName
  { 
     get { 
        return "TransitVehicleOccupancy";
     } 
  }
  
  /// <summary>
  /// C# runs the static field initializers above before this body, so the eight instances and
  /// DECODER already exist when these two calls run.
  /// </summary>
  static TransitVehicleOccupancy()
  {
     Asn1Type._SetKey2(_DSRCValues._rtkey);
     Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  /// <summary>
  /// Protected, so code outside this class and its subclasses gets values only through the
  /// accessors or ValueOf, never through new.
  /// </summary>
  protected TransitVehicleOccupancy(int value_) : base(value_) {}

  public static TransitVehicleOccupancy occupancyUnknown() 
  { 
    return _occupancyUnknown; 
  }

  public static TransitVehicleOccupancy occupancyEmpty() 
  { 
    return _occupancyEmpty; 
  }

  public static TransitVehicleOccupancy occupancyVeryLow() 
  { 
    return _occupancyVeryLow; 
  }

  public static TransitVehicleOccupancy occupancyLow() 
  { 
    return _occupancyLow; 
  }

  public static TransitVehicleOccupancy occupancyMed() 
  { 
    return _occupancyMed; 
  }

  public static TransitVehicleOccupancy occupancyHigh() 
  { 
    return _occupancyHigh; 
  }

  public static TransitVehicleOccupancy occupancyNearlyFull() 
  { 
    return _occupancyNearlyFull; 
  }

  public static TransitVehicleOccupancy occupancyFull() 
  { 
    return _occupancyFull; 
  }

  /// <summary>
  /// Wraps ValueOfNoExc and turns its null result into Asn1InvalidEnumException. For example,
  /// ValueOf(4) gives occupancyMed, while ValueOf(8) throws.
  /// </summary>
  public static TransitVehicleOccupancy ValueOf(int _value)
  {
     TransitVehicleOccupancy ret = ValueOfNoExc(_value);
     if (ret == null)
        throw new Asn1InvalidEnumException(_value);
     return ret;
  }

  /// <summary>
  /// Maps a constant to its shared instance and returns null for any other int, such as -1 or 8,
  /// for callers that would rather test the result than catch an exception.
  /// </summary>
  public static TransitVehicleOccupancy ValueOfNoExc(int _value)
  {
     switch(_value) {
        case _OCCUPANCYUNKNOWN:
        return occupancyUnknown();

        case _OCCUPANCYEMPTY:
        return occupancyEmpty();

        case _OCCUPANCYVERYLOW:
        return occupancyVeryLow();

        case _OCCUPANCYLOW:
        return occupancyLow();

        case _OCCUPANCYMED:
        return occupancyMed();

        case _OCCUPANCYHIGH:
        return occupancyHigh();

        case _OCCUPANCYNEARLYFULL:
        return occupancyNearlyFull();

        case _OCCUPANCYFULL:
        return occupancyFull();

        default:
        return null;
     }
  }

  //////////////////////////////////////////////////////
  // FOLLOWING ARE KEY ROUTINES FOR ENCODING/DECODING
  //////////////////////////////////////////////////////

  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
  {
    int n, _value;
    // Reads a constrained whole number with a range of 8, that is 0 to 7, which PER packs into 3
    // bits; for example, bits 100 give n = 4.
    n = (int) buffer.DecodeConsWholeNumber(8L);
    // Every wire index equals its constant here, but the switch keeps the two apart so the
    // constants could change without changing the wire form; any other n throws before a value is
    // chosen.
    switch (n) {
      case 0:
        _value = _OCCUPANCYUNKNOWN;
        break;

      case 1:
        _value = _OCCUPANCYEMPTY;
        break;

      case 2:
        _value = _OCCUPANCYVERYLOW;
        break;

      case 3:
        _value = _OCCUPANCYLOW;
        break;

      case 4:
        _value = _OCCUPANCYMED;
        break;

      case 5:
        _value = _OCCUPANCYHIGH;
        break;

      case 6:
        _value = _OCCUPANCYNEARLYFULL;
        break;

      case 7:
        _value = _OCCUPANCYFULL;
        break;

     default:
        throw new Asn1InvalidEnumException(n);
    }
    // Reached only after a valid index, because the default case throws first; TypeCode is set on
    // the buffer just before the value is returned.
    buffer.TypeCode = (short)10;
    return _value;
  }
  // Normal encoding.
  public override void /* Asn1Type */ Encode(Asn1PerEncodeBuffer buffer)
  {
    int _val;
    // Turns the stored constant back into its wire index, the inverse of DecodeEnumValue; a value
    // outside the eight constants throws before anything is written to the buffer.
    switch (mValue) {
      case _OCCUPANCYUNKNOWN:
        _val = 0;
        break;

      case _OCCUPANCYEMPTY:
        _val = 1;
        break;

      case _OCCUPANCYVERYLOW:
        _val = 2;
        break;

      case _OCCUPANCYLOW:
        _val = 3;
        break;

      case _OCCUPANCYMED:
        _val = 4;
        break;

      case _OCCUPANCYHIGH:
        _val = 5;
        break;

      case _OCCUPANCYNEARLYFULL:
        _val = 6;
        break;

      case _OCCUPANCYFULL:
        _val = 7;
        break;

      default:
         throw new Asn1InvalidEnumException(mValue);
     }
     // The range of 8 must match the 8L in DecodeEnumValue so both sides use the same 3-bit width;
     // for example, occupancyFull writes index 7 as 111.
     buffer.EncodeConsWholeNumber(_val, 8);
  }
  /// <summary>
  /// Returns the ASN.1 identifier for the value, or UNDEFINED for an unknown one instead of
  /// throwing, so printing an odd value does not raise an exception.
  /// </summary>
  public override string ToString()
  {
    switch(mValue) {
      case _OCCUPANCYUNKNOWN:
        return "occupancyUnknown";
      case _OCCUPANCYEMPTY:
        return "occupancyEmpty";
      case _OCCUPANCYVERYLOW:
        return "occupancyVeryLow";
      case _OCCUPANCYLOW:
        return "occupancyLow";
      case _OCCUPANCYMED:
        return "occupancyMed";
      case _OCCUPANCYHIGH:
        return "occupancyHigh";
      case _OCCUPANCYNEARLYFULL:
        return "occupancyNearlyFull";
      case _OCCUPANCYFULL:
        return "occupancyFull";
      default:
        return "UNDEFINED";
   } // end switch
  }

  //////////////////////////////////////////////////////////////
  ///
  public override void /* Asn1Type */ Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    // Writes one indented line such as "occupancy = occupancyHigh", using the name and nesting
    // level the caller passes in.
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }

   /* Class for decoding instance of this enumerated type */

   public class Decoder : Asn1PerDecoder {
      /// <summary>
      /// DecodeEnumValue has already thrown on any index outside 0 to 7, so ValueOf here always
      /// finds a shared instance.
      /// </summary>
      public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
      {
         return ValueOf(DecodeEnumValue(buffer));
     }
   } // End of decoder class that is Version specific
 } // end of ASN.1 TransitVehicleOccupancy

/// About ASN.1 BIT STRING values:
///    To set the value of a BIT STRING, you can pass 
///    in a bit string (i.e. a string composed only of
///    zeros and ones), or you can pass in a byte array.
///    If you pass in a byte array, then you must also 
///    pass in the integer number of bits.
/// 
[Serializable]
public class TransitVehicleStatus : Asn1BitString
{
  /// <summary>
  /// Only positions 0 to 5 have names; the fixed size of 8 leaves positions 6 and 7 unnamed. For
  /// example, a first byte of 0x88 (10001000) sets positions 0 and 4, which are loading and
  /// charging.
  /// </summary>
  public static readonly int loading = 0;
  public static readonly int anADAuse = 1;
  public static readonly int aBikeLoad = 2;
  public static readonly int doorOpen = 3;
  public static readonly int charging = 4;
  public static readonly int atStopLine = 5;

  public string AsnTypeName
  {
     get {
        return "TransitVehicleStatus";
     }
  }

  
  /// <summary>
  /// Runs once before this type is first used, so these runtime calls happen even before any
  /// TransitVehicleStatus instance is built.
  /// </summary>
  static TransitVehicleStatus()
  {
     Asn1Type._SetKey2(_DSRCValues._rtkey);
     Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  public TransitVehicleStatus()
  {
    // One byte holds exactly the 8 bits, and C# starts it at zero, so all flags begin cleared.
    mValue = new byte[1]; /* 8 bits */
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "loading";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "charging";
    mPositionsToNames[5] = "atStopLine";
    mStringFormat = StringFormat.BITS;
  }

  /// The numbits_ parameter tells how many bits are really significant in the
  /// bits that you send in the data array. Normally it is numbits_ = 8*data.Length;
  /// it may also be passed as a non-multiple of 8, e.g. numbits_ = 63 would mean
  /// that there are 7 bytes of data, but the bits that are on the right in the 7th byte
  /// don't really exist.
  /// numbits_ must be >= 0. 
  /// @param data A byte array.
  ///       The most significant bit (leftmost) in the first byte of
  ///       the array is taken as the most significant bit in the first byte
  ///       of the bit string.
  public TransitVehicleStatus(byte[] data) : this (data.Length * 8, data) 
  {}
  /// <summary>
  /// A one-byte array passed through the byte[] constructor arrives with numbits_ of 8, which
  /// matches the fixed size that Decode and Encode use.
  /// </summary>
  public TransitVehicleStatus(int numbits_, byte[] data) : base (numbits_, data) 
  {
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "loading";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "charging";
    mPositionsToNames[5] = "atStopLine";
    mStringFormat = StringFormat.BITS;
  }
  public TransitVehicleStatus(bool[] bitValues) : base (bitValues) 
  { 
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "loading";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "charging";
    mPositionsToNames[5] = "atStopLine";
    mStringFormat = StringFormat.BITS;
  }
  public TransitVehicleStatus(System.String value_) : base (value_)
  {
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "loading";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "charging";
    mPositionsToNames[5] = "atStopLine";
    mStringFormat = StringFormat.BITS;
  }
  /// Create bit string from existing BitArray.
  /// @param bitArray The BitArray from which to extract the bit values.
  public TransitVehicleStatus(System.Collections.BitArray bitArray) : base (bitArray)
  {
    trimZeroBits = true;
    Asn1Type._SetKey2( _DSRCValues._rtkey);
    Asn1Type._SetLicLocation( _DSRCValues._licLocation);
    mPositionsToNames = new System.Collections.Generic.Dictionary<int,string>();

    mPositionsToNames[0] = "loading";
    mPositionsToNames[1] = "anADAuse";
    mPositionsToNames[2] = "aBikeLoad";
    mPositionsToNames[3] = "doorOpen";
    mPositionsToNames[4] = "charging";
    mPositionsToNames[5] = "atStopLine";
    mStringFormat = StringFormat.BITS;
  }

  // Normal decoding.
  public override void /* Asn1Type */ Decode(Asn1PerDecodeBuffer buffer)
  {
    // Both bounds are 8, so the size is fixed and PER carries exactly eight bits with no length
    // field, two more bits than TransitStatus.
    base.Decode(buffer, 8, 8);
    
  }
  // Normal encoding.
  public override void /* Asn1Type */ Encode(Asn1PerEncodeBuffer buffer)
  {
    // Keeps the same 8, 8 bounds as Decode so that written values read back bit for bit.
    base.Encode(buffer, 8, 8);
  }
 } // end of ASN.1 BIT STRING TransitVehicleStatus

////////////////////////////////////////////////////////
//
// DEFINITION OF TransmissionAndSpeed
//
////////////////////////////////////////////////////////

[Serializable]
public class TransmissionAndSpeed : Asn1Seq
{
  public string AsnTypeName
  {
     get { 
        return "TransmissionAndSpeed";
     }
  }
  /// <summary>
  /// The field name is spelled transmisson here and in every element-name string below; renaming
  /// one without the others makes GetElementName and the dispatcher events disagree with the field.
  /// </summary>
  public TransmissionState  transmisson;
  /// <summary>
  /// Both fields are required: Encode throws if either one is null, while Print just skips a null
  /// field.
  /// </summary>
  public Velocity  speed;

  static TransmissionAndSpeed()
  {
     Asn1Type._SetKey2(_DSRCValues._rtkey);
       Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  /// <summary>
  /// Init leaves both fields null, so an instance built this way cannot be encoded until both
  /// fields are assigned.
  /// </summary>
  public TransmissionAndSpeed() {
     Init();
  }
  public TransmissionAndSpeed(TransmissionState transmisson_,Velocity speed_) {
    transmisson = transmisson_;
    speed = speed_;
  }
  /// <summary>
  /// Wraps a plain number in a new Velocity, so callers do not have to build one themselves.
  /// </summary>
  public TransmissionAndSpeed(TransmissionState transmisson_,long speed_) {
    transmisson = transmisson_;
    speed = new Velocity(speed_);
  }

  /// <summary>
  /// Decode calls this first, so a reused instance keeps no value from an earlier message; if
  /// decoding fails partway through, the fields not yet read stay null.
  /// </summary>
  public void Init()
  {
    transmisson = null;
    speed = null;
  }

  /// <summary>
  /// Must stay in step with GetElementValue and GetElementName, which answer only for indexes 0 and
  /// 1.
  /// </summary>
  public override int GetElementCount() { return 2; }
 
  /// <summary>
  /// Index 0 is transmisson and index 1 is speed, the same order the fields take in the buffer; any
  /// other index gives null rather than an exception.
  /// </summary>
  public override System.Object GetElementValue(int index)
  {
    switch (index) {
    case 0:  return  transmisson;
    case 1:  return  speed;
    default: return null;
    }
  }
  public override string GetElementName(int index) 
  {
    switch (index) {
    case 0:  return "transmisson";
    case 1:  return "speed";
    }
    return null;
  }

  // FOLLOWING CODE DEALS WITH VERSION BASED ENCODING AND DECODING
  // Normal decoding.
  public override void /* Asn1Type */ Decode(Asn1PerDecodeBuffer buffer)
  {
    Init();

    // Each field is bracketed by StartElement and EndElement under its name, so listeners on the
    // buffer's context see the same field names that GetElementName reports.
    buffer.Context.EventDispatcher.StartElement("transmisson", -1);
    // Nothing is read before the transmission index. It is decoded first and then mapped to the
    // shared TransmissionState instance, which gives the same result as TransmissionState.DECODER.
    int transmissonInt = TransmissionState.DecodeEnumValue(buffer);
    transmisson = TransmissionState.ValueOf(transmissonInt);
    buffer.Context.EventDispatcher.EndElement("transmisson", -1);

    buffer.Context.EventDispatcher.StartElement("speed", -1);
    // Speed starts right after the 3-bit transmission index; a fresh Velocity reads itself from
    // the same buffer position.
    speed = new Velocity();
    speed.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("speed", -1);
  }
   // Normal encoding.
  public override void /* Asn1Type */ Encode(Asn1PerEncodeBuffer buffer)
  {
    // Fields are written in the same order Decode reads them; when transmisson is null nothing is
    // written, and Asn1MissingRequiredException names the missing field.
    if (transmisson != null) { 
      buffer.Context.EventDispatcher.StartElement("transmisson", -1);
      transmisson.Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("transmisson", -1);
    }
    else { 
      throw new Asn1MissingRequiredException("transmisson");
    }

    // A null speed throws only after transmisson has already gone into the buffer, so the buffer
    // holds part of the sequence when this exception is raised.
    if (speed != null) { 
      buffer.Context.EventDispatcher.StartElement("speed", -1);
      speed.Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("speed", -1);
    }
    else { 
      throw new Asn1MissingRequiredException("speed");
    }
  }

  /// <summary>
  /// Prints a brace block with each non-null field one level deeper: the name line with an opening
  /// brace, then a line such as "transmisson = park", the speed lines, and a closing brace at the
  /// caller's level.
  /// </summary>
  public override void /* Asn1Type */ Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (transmisson != null)
      transmisson.Print(_out, "transmisson", _level + 1);
    if (speed != null)
      speed.Print(_out, "speed", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}// end of ASN.1 TransmissionAndSpeed

/// About ASN.1 ENUMERATED values:
///    This type represents ASN.1 ENUMERATED values.
///    Use the static values defined below to set an
///    instance of this type.
/// 
[Serializable]
public class TransmissionState : Asn1Enumerated
{
  /* Enumerated value neutral */
  public const int _NEUTRAL = 0;

  /* Enumerated value park */
  public const int _PARK = 1;

  /* Enumerated value forwardGears */
  public const int _FORWARDGEARS = 2;

  /* Enumerated value reverseGears */
  public const int _REVERSEGEARS = 3;

  /* Enumerated value reserved1 */
  public const int _RESERVED1 = 4;

  /* Enumerated value reserved2 */
  public const int _RESERVED2 = 5;

  /* Enumerated value reserved3 */
  public const int _RESERVED3 = 6;

  /* Enumerated value unavailable */
  public const int _UNAVAILABLE = 7;

  /// <summary>
  /// Shared instances, one per gear state; the accessors, ValueOf and DECODER all return these same
  /// objects.
  /// </summary>
  private static TransmissionState _neutral = 
      new TransmissionState(_NEUTRAL);
  private static TransmissionState _park = 
      new TransmissionState(_PARK);
  private static TransmissionState _forwardGears = 
      new TransmissionState(_FORWARDGEARS);
  private static TransmissionState _reverseGears = 
      new TransmissionState(_REVERSEGEARS);
  /// <summary>
  /// Reserved values 4 to 6 decode, encode and print like the others, so a message that carries one
  /// shows as reserved1 to reserved3 rather than failing.
  /// </summary>
  private static TransmissionState _reserved1 = 
      new TransmissionState(_RESERVED1);
  private static TransmissionState _reserved2 = 
      new TransmissionState(_RESERVED2);
  private static TransmissionState _reserved3 = 
      new TransmissionState(_RESERVED3);
  private static TransmissionState _unavailable = 
      new TransmissionState(_UNAVAILABLE);
  /// <summary>
  /// Shared decoder that reads one 3-bit index and returns the matching shared TransmissionState.
  /// </summary>
  public static readonly Decoder DECODER = new Decoder();

  public string AsnTypeName
  { 
     get { 
        return "TransmissionState";
     } 
  }
  
  /// <summary>
  /// C# builds the eight instances and DECODER from the initializers above before this body runs.
  /// </summary>
  static TransmissionState()
  {
     Asn1Type._SetKey2(_DSRCValues._rtkey);
     Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  /// <summary>
  /// Protected, so outside code gets values only through the accessors or ValueOf.
  /// </summary>
  protected TransmissionState(int value_) : base(value_) {}

  public static TransmissionState neutral() 
  { 
    return _neutral; 
  }

  public static TransmissionState park() 
  { 
    return _park; 
  }

  public static TransmissionState forwardGears() 
  { 
    return _forwardGears; 
  }

  public static TransmissionState reverseGears() 
  { 
    return _reverseGears; 
  }

  public static TransmissionState reserved1() 
  { 
    return _reserved1; 
  }

  public static TransmissionState reserved2() 
  { 
    return _reserved2; 
  }

  public static TransmissionState reserved3() 
  { 
    return _reserved3; 
  }

  public static TransmissionState unavailable() 
  { 
    return _unavailable; 
  }

  /// <summary>
  /// Throws Asn1InvalidEnumException where ValueOfNoExc would return null. For example, ValueOf(2)
  /// gives forwardGears, while ValueOf(9) throws.
  /// </summary>
  public static TransmissionState ValueOf(int _value)
  {
     TransmissionState ret = ValueOfNoExc(_value);
     if (ret == null)
        throw new Asn1InvalidEnumException(_value);
     return ret;
  }

  /// <summary>
  /// Returns the shared instance for a known constant and null for any other int, without throwing.
  /// </summary>
  public static TransmissionState ValueOfNoExc(int _value)
  {
     switch(_value) {
        case _NEUTRAL:
        return neutral();

        case _PARK:
        return park();

        case _FORWARDGEARS:
        return forwardGears();

        case _REVERSEGEARS:
        return reverseGears();

        case _RESERVED1:
        return reserved1();

        case _RESERVED2:
        return reserved2();

        case _RESERVED3:
        return reserved3();

        case _UNAVAILABLE:
        return unavailable();

        default:
        return null;
     }
  }

  //////////////////////////////////////////////////////
  // FOLLOWING ARE KEY ROUTINES FOR ENCODING/DECODING
  //////////////////////////////////////////////////////

  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
  {
    int n, _value;
    // Reads an index with a range of 8, which takes 3 bits in PER; for example, bits 011 give n =
    // 3, which is reverseGears.
    n = (int) buffer.DecodeConsWholeNumber(8L);
    switch (n) {
      case 0:
        _value = _NEUTRAL;
        break;

      case 1:
        _value = _PARK;
        break;

      case 2:
        _value = _FORWARDGEARS;
        break;

      case 3:
        _value = _REVERSEGEARS;
        break;

      case 4:
        _value = _RESERVED1;
        break;

      case 5:
        _value = _RESERVED2;
        break;

      case 6:
        _value = _RESERVED3;
        break;

      case 7:
        _value = _UNAVAILABLE;
        break;

     default:
        throw new Asn1InvalidEnumException(n);
    }
    // Set only on success, because an invalid index throws in the default case above.
    buffer.TypeCode = (short)10;
    return _value;
  }
  // Normal encoding.
  public override void /* Asn1Type */ Encode(Asn1PerEncodeBuffer buffer)
  {
    int _val;
    // Inverse of DecodeEnumValue; any stored value outside 0 to 7 throws before a bit is written.
    switch (mValue) {
      case _NEUTRAL:
        _val = 0;
        break;

      case _PARK:
        _val = 1;
        break;

      case _FORWARDGEARS:
        _val = 2;
        break;

      case _REVERSEGEARS:
        _val = 3;
        break;

      case _RESERVED1:
        _val = 4;
        break;

      case _RESERVED2:
        _val = 5;
        break;

      case _RESERVED3:
        _val = 6;
        break;

      case _UNAVAILABLE:
        _val = 7;
        break;

      default:
         throw new Asn1InvalidEnumException(mValue);
     }
     // The range of 8 must match the 8L in DecodeEnumValue; for example, unavailable writes index
     // 7 as 111.
     buffer.EncodeConsWholeNumber(_val, 8);
  }
  /// <summary>
  /// Unknown values print as UNDEFINED instead of throwing, so Print can show whatever value is
  /// stored.
  /// </summary>
  public override string ToString()
  {
    switch(mValue) {
      case _NEUTRAL:
        return "neutral";
      case _PARK:
        return "park";
      case _FORWARDGEARS:
        return "forwardGears";
      case _REVERSEGEARS:
        return "reverseGears";
      case _RESERVED1:
        return "reserved1";
      case _RESERVED2:
        return "reserved2";
      case _RESERVED3:
        return "reserved3";
      case _UNAVAILABLE:
        return "unavailable";
      default:
        return "UNDEFINED";
   } // end switch
  }

  //////////////////////////////////////////////////////////////
  ///
  public override void /* Asn1Type */ Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    // Writes a single indented "name = value" line, for example "transmisson = neutral" when
    // called from TransmissionAndSpeed.Print.
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }

   /* Class for decoding instance of this enumerated type */

   public class Decoder : Asn1PerDecoder {
      /// <summary>
      /// Any invalid index has already thrown inside DecodeEnumValue, so ValueOf here always
      /// returns a shared instance.
      /// </summary>
      public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
      {
         return ValueOf(DecodeEnumValue(buffer));
     }
   } // End of decoder class that is Version specific
 } // end of ASN.1 TransmissionState

} // end of namespace DSRC
