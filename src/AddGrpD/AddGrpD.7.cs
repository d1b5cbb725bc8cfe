/*
 * Provides PER encoders, decoders and printers for the Korean-extension ASN.1 types: five
 * extensible enumerations, three range-constrained integers and one extensible sequence with an
 * optional path. Each enumeration keeps one shared instance per value, built in its static
 * constructor. ValueOf turns a decoded integer into one of these instances, and the nested Decoder
 * links DecodeEnumValue to ValueOf. Encode writes the same bit layout that DecodeEnumValue reads:
 * an extension bit, then either a constrained root index or a small extension number. The sequence
 * chains these calls, using the runtime buffer's event dispatcher to mark element boundaries
 * around each nested value.
 */
#region Using Directives

using System;
using System.IO;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xer;

#endregion

namespace AddGrpD {
/// <summary>
/// Extensible enumeration with three root values. Its static constructor must run before any
/// factory method or ValueOf call returns a non-null instance, which C# guarantees on first use of
/// the type.
/// </summary>
public class HighwayDirection_KOR : Asn1Enumerated {

    /// <summary>
    /// The root constants equal their wire indices (0, 1, 2), so the switches in DecodeEnumValue
    /// and Encode map each index to itself.
    /// </summary>
    public const int _UP = 0; 
    public const int _DOWN = 1; 
    public const int _UPANDDOWN = 2; 
    /// <summary>
    /// Marks a value outside the known set; ValueOf returns the instance carrying it for any
    /// unlisted integer.
    /// </summary>
    public const int __UNDEFINED = -999; 

    /// <summary>
    /// One shared instance per value; the protected constructor leaves ValueOf and the factory
    /// methods as the way callers obtain instances.
    /// </summary>
    static HighwayDirection_KOR _up;
    static HighwayDirection_KOR _down;
    static HighwayDirection_KOR _upAndDown;
    static HighwayDirection_KOR __undefined;

    /// <summary>
    /// Creates the shared instances and DECODER, then passes two values from _AddGrpDValues to the
    /// runtime setters _SetKey2 and _SetLicLocation, as every type in this namespace does.
    /// </summary>
    static HighwayDirection_KOR() {
      _up = new HighwayDirection_KOR(_UP);
      _down = new HighwayDirection_KOR(_DOWN);
      _upAndDown = new HighwayDirection_KOR(_UPANDDOWN);
      __undefined = new HighwayDirection_KOR(__UNDEFINED);
      DECODER = new Decoder();
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "HighwayDirection-KOR"; }
    }

    protected HighwayDirection_KOR(int value_) : base(value_)
    {}

    public static HighwayDirection_KOR up() { return _up; }
    public static HighwayDirection_KOR down() { return _down; }
    public static HighwayDirection_KOR upAndDown() { return _upAndDown; }
    protected static HighwayDirection_KOR __undefined_() { return __undefined; }

    /// <summary>
    /// Maps an integer to its shared instance, so decoding the same value twice yields the same
    /// object; any value not in the switch, including -999, gives the undefined instance.
    /// </summary>
    public static HighwayDirection_KOR ValueOf(int _value) {
    switch (_value) {
      case _UP: 
      return up();
      case _DOWN: 
      return down();
      case _UPANDDOWN: 
      return upAndDown();
      default:
      return __undefined_();
    }
  }

  /// <summary>
  /// Reads one value in the layout Encode writes and returns the integer constant rather than an
  /// instance; callers pass the result to ValueOf.
  /// </summary>
  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
    int xval, xstat;
    // A set first bit means the value lies beyond the root; its index is read as a normally small
    // non-negative whole number and __UNDEFINED is returned in place of it.
    if (buffer.DecodeBit("extbit")) {
      xval = buffer.DecodeSmallNonNegWholeNumber();
      xstat = __UNDEFINED;
    } else {
      // Three root values take two bits; for example, down arrives as extension bit 0 followed by
      // 01, three bits in all, and yields 1.
      xval = (int) buffer.DecodeConsWholeNumber(3);
      switch (xval) {
        case 0: 
          xstat = _UP;
          break;
        case 1: 
          xstat = _DOWN;
          break;
        case 2: 
          xstat = _UPANDDOWN;
          break;
        default:
          // A two-bit field can also carry 3, which has no root value and is rejected here rather
          // than passed on.
          throw new Asn1InvalidEnumException(xval);
      }
    }
    // 10 is the ASN.1 universal tag number for ENUMERATED, recorded on the buffer for the value
    // just read.
    buffer.TypeCode = 10;
    return xstat;
  }

  /// <summary>
  /// Writes the extension bit first, then either the two-bit root index or the raw value as a small
  /// non-negative number.
  /// </summary>
  public override void  Encode(Asn1PerEncodeBuffer buffer) {
    int xval;
    bool extbit = false;
    switch (mValue) {
      case _UP: 
      xval = 0;
      break;
      case _DOWN: 
      xval = 1;
      break;
      case _UPANDDOWN: 
      xval = 2;
      break;
      // Any value not in the root list is written on the extension path, unchanged.
      default: 
      xval = mValue;
      extbit = true;
      break;
    }
    buffer.EncodeBit(extbit, "extbit");
    if (extbit) {
      buffer.EncodeSmallNonNegWholeNumber(xval);
    } else {
      buffer.EncodeConsWholeNumber(xval, 3);
    }
   }

    /// <summary>
    /// Returns the ASN.1 identifiers of the values, which Print uses as the displayed text.
    /// </summary>
    public override string ToString() {
    switch (mValue) {
      case _UP: 
      return "up";
      case _DOWN: 
      return "down";
      case _UPANDDOWN: 
      return "upAndDown";
      default:
      return "UNDEFINED";
    }
  }

  /// <summary>
  /// Writes a single "name = value" line at the given indent level, the leaf form the sequence
  /// Print relies on.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
  /// <summary>
  /// Adapter that lets runtime code decode this type without knowing the class, by combining
  /// DecodeEnumValue and ValueOf.
  /// </summary>
  public class Decoder : Asn1PerDecoder {
    public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
    {
      return HighwayDirection_KOR.ValueOf(HighwayDirection_KOR.DecodeEnumValue(buffer));
    }
  }

  /// <summary>
  /// Assigned once in the static constructor, so it is set before any outside code can read it.
  /// </summary>
  public static readonly Decoder DECODER;
} // HighwayDirection_KOR

/// <summary>
/// Extensible enumeration of seven driver states, built the same way as the highway direction type
/// but with a wider root index.
/// </summary>
public class HumanDriverStatus_KOR : Asn1Enumerated {

    public const int _FRONTEYEOUT = 0; 
    public const int _DROWSYLIGHT = 1; 
    public const int _DROWSYSERIOUS = 2; 
    public const int _FACEOUT = 3; 
    public const int _SMOKING = 4; 
    public const int _PHONE = 5; 
    public const int _YAWN = 6; 
    /// <summary>
    /// Same undefined marker as the other enumerations; it never appears on the wire as a root
    /// index.
    /// </summary>
    public const int __UNDEFINED = -999; 

    static HumanDriverStatus_KOR _frontEyeOut;
    static HumanDriverStatus_KOR _drowsyLight;
    static HumanDriverStatus_KOR _drowsySerious;
    static HumanDriverStatus_KOR _faceOut;
    static HumanDriverStatus_KOR _smoking;
    static HumanDriverStatus_KOR _phone;
    static HumanDriverStatus_KOR _yawn;
    static HumanDriverStatus_KOR __undefined;

    static HumanDriverStatus_KOR() {
      _frontEyeOut = new HumanDriverStatus_KOR(_FRONTEYEOUT);
      _drowsyLight = new HumanDriverStatus_KOR(_DROWSYLIGHT);
      _drowsySerious = new HumanDriverStatus_KOR(_DROWSYSERIOUS);
      _faceOut = new HumanDriverStatus_KOR(_FACEOUT);
      _smoking = new HumanDriverStatus_KOR(_SMOKING);
      _phone = new HumanDriverStatus_KOR(_PHONE);
      _yawn = new HumanDriverStatus_KOR(_YAWN);
      __undefined = new HumanDriverStatus_KOR(__UNDEFINED);
      DECODER = new Decoder();
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "HumanDriverStatus-KOR"; }
    }

    protected HumanDriverStatus_KOR(int value_) : base(value_)
    {}

    public static HumanDriverStatus_KOR frontEyeOut() { return _frontEyeOut; }
    public static HumanDriverStatus_KOR drowsyLight() { return _drowsyLight; }
    public static HumanDriverStatus_KOR drowsySerious() { return _drowsySerious; }
    public static HumanDriverStatus_KOR faceOut() { return _faceOut; }
    public static HumanDriverStatus_KOR smoking() { return _smoking; }
    public static HumanDriverStatus_KOR phone() { return _phone; }
    public static HumanDriverStatus_KOR yawn() { return _yawn; }
    protected static HumanDriverStatus_KOR __undefined_() { return __undefined; }

    public static HumanDriverStatus_KOR ValueOf(int _value) {
    switch (_value) {
      case _FRONTEYEOUT: 
      return frontEyeOut();
      case _DROWSYLIGHT: 
      return drowsyLight();
      case _DROWSYSERIOUS: 
      return drowsySerious();
      case _FACEOUT: 
      return faceOut();
      case _SMOKING: 
      return smoking();
      case _PHONE: 
      return phone();
      case _YAWN: 
      return yawn();
      default:
      return __undefined_();
    }
  }

  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
    int xval, xstat;
    if (buffer.DecodeBit("extbit")) {
      xval = buffer.DecodeSmallNonNegWholeNumber();
      xstat = __UNDEFINED;
    } else {
      // Seven root values take three bits; for example, yawn is extension bit 0 followed by 110,
      // decoded to 6.
      xval = (int) buffer.DecodeConsWholeNumber(7);
      switch (xval) {
        case 0: 
          xstat = _FRONTEYEOUT;
          break;
        case 1: 
          xstat = _DROWSYLIGHT;
          break;
        case 2: 
          xstat = _DROWSYSERIOUS;
          break;
        case 3: 
          xstat = _FACEOUT;
          break;
        case 4: 
          xstat = _SMOKING;
          break;
        case 5: 
          xstat = _PHONE;
          break;
        case 6: 
          xstat = _YAWN;
          break;
        default:
          // Index 7 fits in three bits but has no root value, so it raises an invalid-enum
          // exception.
          throw new Asn1InvalidEnumException(xval);
      }
    }
    buffer.TypeCode = 10;
    return xstat;
  }

  /// <summary>
  /// The root constants equal their indices 0 to 6, so the switch writes mValue itself for every
  /// root value.
  /// </summary>
  public override void  Encode(Asn1PerEncodeBuffer buffer) {
    int xval;
    bool extbit = false;
    switch (mValue) {
      case _FRONTEYEOUT: 
      xval = 0;
      break;
      case _DROWSYLIGHT: 
      xval = 1;
      break;
      case _DROWSYSERIOUS: 
      xval = 2;
      break;
      case _FACEOUT: 
      xval = 3;
      break;
      case _SMOKING: 
      xval = 4;
      break;
      case _PHONE: 
      xval = 5;
      break;
      case _YAWN: 
      xval = 6;
      break;
      default: 
      xval = mValue;
      extbit = true;
      break;
    }
    buffer.EncodeBit(extbit, "extbit");
    if (extbit) {
      buffer.EncodeSmallNonNegWholeNumber(xval);
    } else {
      // The range argument 7 must match the one DecodeEnumValue uses, or the two sides would read
      // different bit widths.
      buffer.EncodeConsWholeNumber(xval, 7);
    }
   }

    public override string ToString() {
    switch (mValue) {
      case _FRONTEYEOUT: 
      return "frontEyeOut";
      case _DROWSYLIGHT: 
      return "drowsyLight";
      case _DROWSYSERIOUS: 
      return "drowsySerious";
      case _FACEOUT: 
      return "faceOut";
      case _SMOKING: 
      return "smoking";
      case _PHONE: 
      return "phone";
      case _YAWN: 
      return "yawn";
      default:
      return "UNDEFINED";
    }
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
  /// <summary>
  /// Decodes a value and returns the matching shared HumanDriverStatus_KOR instance.
  /// </summary>
  public class Decoder : Asn1PerDecoder {
    public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
    {
      return HumanDriverStatus_KOR.ValueOf(HumanDriverStatus_KOR.DecodeEnumValue(buffer));
    }
  }

  public static readonly Decoder DECODER;
} // HumanDriverStatus_KOR

/// <summary>
/// Extensible SEQUENCE with one optional component, path, plus a holder for unrecognised extension
/// additions.
/// </summary>
public class IntersectionCollisionAvoidance_KOR : Asn1Seq {
      
    /// <summary>
    /// Clears both fields through Init; the other constructor sets only path, and extElem1 keeps
    /// its default of null.
    /// </summary>
    public IntersectionCollisionAvoidance_KOR() { Init(); }
    public IntersectionCollisionAvoidance_KOR(PathPlanned_KOR path_) {
        path = path_;
    }

    static IntersectionCollisionAvoidance_KOR() {
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "IntersectionCollisionAvoidance-KOR"; }
    }

    /// <summary>
    /// Resets both components to absent; Decode calls it first so that values from an earlier
    /// decode do not survive into a message without them.
    /// </summary>
    public void Init() {
        path = null;
        extElem1 = null;
    }

    /// <summary>
    /// Null means absent; Encode sends a presence bit of 0 and Print skips it.
    /// </summary>
    public PathPlanned_KOR path; /* OPTIONAL */

    /// <summary>
    /// Holds extension additions received from a newer schema as open types, so they can be printed
    /// and encoded back; null or empty means none.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1; /* OPTIONAL */

    /// <summary>
    /// Two slots for generic walkers: index 0 is path, index 1 is extElem1; any other index gives
    /// null.
    /// </summary>
    public override int GetElementCount() { return 2; }
    public override object GetElementValue(int index) {
      switch (index) {
        case (0) :
        return path;
        case (1) :
        return extElem1;
        default :
        return null;
      }
    }

    /// <summary>
    /// The extension slot has no ASN.1 name, so index 1 returns null just like an out-of-range
    /// index.
    /// </summary>
    public override string GetElementName(int index) {
      switch (index) {
        case (0) :
        return "path";
        case (1) :
        return null;
        default :
        return null;
      }
    }

/// <summary>
/// Reads the preamble (extension bit, then path presence bit), the path if present, and then any
/// extension additions.
/// </summary>
public override void Decode(Asn1PerDecodeBuffer buffer) {
  Init();
  // The extension bit is read before the presence bit and acted on only after path, matching the
  // order Encode writes them.
  bool extbit = buffer.DecodeBit("extbit");

  // Start and end events around the nested decode let listeners on the dispatcher follow the
  // element structure.
  if (buffer.DecodeBit("pathPresent")) {
    buffer.Context.EventDispatcher.StartElement("path");
    path = new PathPlanned_KOR();
    path.Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("path");
  } else {
    path = null;
  }

  if (extbit) {
    // The number of extension additions the sender declared, read as a normally small length.
    int extbits_length = buffer.DecodeSmallLength();
    int count;
    int curExt;
    // One presence flag per declared addition, all read before any addition value, in the order
    // the sender wrote them.
    bool[] extbits = new bool[extbits_length];
    int bitoffset = ((Asn1DecodeBitBuffer)buffer).BitOffset; 
    for (count = 0; count < extbits_length; ) {
        extbits[count++] = buffer.DecodeBit("unknown");
    }

    // The check below is true whenever at least one addition was declared; with zero declared,
    // extElem1 stays null from Init.
    count = 0;
    if (count < extbits_length) {
      extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
      curExt = 0;
      // curExt advances for absent additions too, so each open type keeps its position; for
      // example, flags 1,0,1 fill slots 0 and 2 and leave slot 1 null.
      for (; count < extbits_length; count++) {
        if (extbits[count]) {
          buffer.Context.EventDispatcher.StartElement("...");
          // Each present addition is read as an open type, whose length prefix lets the decoder
          // take in its bytes without knowing its type.
          extElem1.DecodeOpenType(buffer, true, curExt++);
          buffer.Context.EventDispatcher.EndElement("...");
        } else {
          extElem1.SetOpenType(null, curExt++); 
        }
      }
    }
  }
}

/// <summary>
/// Writes the same layout Decode reads: extension bit, path presence bit, path, then the extension
/// block only when additions exist.
/// </summary>
public override void Encode(Asn1PerEncodeBuffer buffer) {

  bool hasExtensions;
  // An extElem1 that is non-null but empty counts as no extensions, so the extension bit is 0 and
  // no length or bitmap is written.
  hasExtensions = (extElem1 != null) &&
    (extElem1.mValue.Count > 0);

  buffer.EncodeBit (hasExtensions, "extbit");

  // The presence bit must come straight after the extension bit, since Decode reads the two in
  // that order as the preamble.
  buffer.EncodeBit(path != null, null);
  if (path != null) {
    buffer.Context.EventDispatcher.StartElement("path");
    path.Encode(buffer);
    buffer.Context.EventDispatcher.EndElement("path");
  }

  if (hasExtensions) {
    int numUnknown = 0;

    if (extElem1 != null) {
      numUnknown += extElem1.mValue.Count;
    }
    // The count is written before the presence bits and values; for example, two stored additions
    // give length 2, then two bits, then the two open types.
    buffer.EncodeSmallLength(numUnknown);

    if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
      // Writes one presence bit per stored slot, matching the bitmap Decode reads before the
      // values.
      extElem1.EncodeExtBits(buffer);
    }

// Writes the stored open types after the bitmap, each with its own length wrapper.
if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
        extElem1.Encode(buffer);
      }
  }
}

  /// <summary>
  /// Prints the sequence as a braced block, one indent level deeper for each component, leaving out
  /// absent components.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (path != null) {
        path.Print(_out, "path", _level + 1);
    }
    if (extElem1 != null) {
      // When extElem1 reports a type name, it is appended in parentheses to the label; a null or
      // empty name adds nothing.
      string typeName = extElem1.AsnTypeName;
      if (typeName != null && !typeName.Equals(""))
        typeName = " (" + typeName + ")";
      else
        typeName = "";
      extElem1.Print(_out, "extElem1" + typeName, _level + 1);
    }
    this.Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>
/// INTEGER restricted to 0 to 65535, so encode and decode always pass these bounds to the base
/// class's constrained methods.
/// </summary>
public class ITISCodes_KOR : Asn1Integer {
    
    public ITISCodes_KOR() {}
    public ITISCodes_KOR(long value_) : base(value_) { }

    static ITISCodes_KOR() {
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "ITISCodes-KOR"; }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // A range of 65536 values needs 16 bits on the wire; the bounds here must match those in
        // Encode for a round trip.
        Decode(buffer, 0L, 65535L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        Encode(buffer, 0L, 65535L);
    }

} // ITISCodes_KOR

/// <summary>
/// INTEGER with the same 0 to 65535 range and wire form as ITISCodes_KOR, kept as its own type for
/// its own field name.
/// </summary>
public class MsgChannel_KOR : Asn1Integer {
    
    public MsgChannel_KOR() {}
    public MsgChannel_KOR(long value_) : base(value_) { }

    static MsgChannel_KOR() {
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "MsgChannel-KOR"; }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The same bounds as in Encode; changing one without the other would break the round trip.
        Decode(buffer, 0L, 65535L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        Encode(buffer, 0L, 65535L);
    }

} // MsgChannel_KOR

/// <summary>
/// Extensible enumeration of eleven communication kinds with root indices 0 to 10.
/// </summary>
public class MsgCommType_KOR : Asn1Enumerated {

    public const int _UNAVAILABLE = 0; 
    public const int _WAVE = 1; 
    public const int _LTE_4G = 2; 
    public const int _LTE_5G = 3; 
    public const int _LTE_V2X_REL14 = 4; 
    public const int _LTE_V2X_REL15 = 5; 
    public const int _LTE_V2X_REL16 = 6; 
    public const int _LTE_V2X_REL17 = 7; 
    public const int _LTE_V2X_REL18 = 8; 
    public const int _LTE_V2X_REL19 = 9; 
    public const int _LTE_V2X_REL20 = 10; 
    public const int __UNDEFINED = -999; 

    static MsgCommType_KOR _unavailable;
    static MsgCommType_KOR _wave;
    static MsgCommType_KOR _lte_4G;
    static MsgCommType_KOR _lte_5G;
    static MsgCommType_KOR _lte_v2x_rel14;
    static MsgCommType_KOR _lte_v2x_rel15;
    static MsgCommType_KOR _lte_v2x_rel16;
    static MsgCommType_KOR _lte_v2x_rel17;
    static MsgCommType_KOR _lte_v2x_rel18;
    static MsgCommType_KOR _lte_v2x_rel19;
    static MsgCommType_KOR _lte_v2x_rel20;
    static MsgCommType_KOR __undefined;

    static MsgCommType_KOR() {
      _unavailable = new MsgCommType_KOR(_UNAVAILABLE);
      _wave = new MsgCommType_KOR(_WAVE);
      _lte_4G = new MsgCommType_KOR(_LTE_4G);
      _lte_5G = new MsgCommType_KOR(_LTE_5G);
      _lte_v2x_rel14 = new MsgCommType_KOR(_LTE_V2X_REL14);
      _lte_v2x_rel15 = new MsgCommType_KOR(_LTE_V2X_REL15);
      _lte_v2x_rel16 = new MsgCommType_KOR(_LTE_V2X_REL16);
      _lte_v2x_rel17 = new MsgCommType_KOR(_LTE_V2X_REL17);
      _lte_v2x_rel18 = new MsgCommType_KOR(_LTE_V2X_REL18);
      _lte_v2x_rel19 = new MsgCommType_KOR(_LTE_V2X_REL19);
      _lte_v2x_rel20 = new MsgCommType_KOR(_LTE_V2X_REL20);
      __undefined = new MsgCommType_KOR(__UNDEFINED);
      DECODER = new Decoder();
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "MsgCommType-KOR"; }
    }

    protected MsgCommType_KOR(int value_) : base(value_)
    {}

    public static MsgCommType_KOR unavailable() { return _unavailable; }
    public static MsgCommType_KOR wave() { return _wave; }
    public static MsgCommType_KOR lte_4G() { return _lte_4G; }
    public static MsgCommType_KOR lte_5G() { return _lte_5G; }
    public static MsgCommType_KOR lte_v2x_rel14() { return _lte_v2x_rel14; }
    public static MsgCommType_KOR lte_v2x_rel15() { return _lte_v2x_rel15; }
    public static MsgCommType_KOR lte_v2x_rel16() { return _lte_v2x_rel16; }
    public static MsgCommType_KOR lte_v2x_rel17() { return _lte_v2x_rel17; }
    public static MsgCommType_KOR lte_v2x_rel18() { return _lte_v2x_rel18; }
    public static MsgCommType_KOR lte_v2x_rel19() { return _lte_v2x_rel19; }
    public static MsgCommType_KOR lte_v2x_rel20() { return _lte_v2x_rel20; }
    protected static MsgCommType_KOR __undefined_() { return __undefined; }

    public static MsgCommType_KOR ValueOf(int _value) {
    switch (_value) {
      case _UNAVAILABLE: 
      return unavailable();
      case _WAVE: 
      return wave();
      case _LTE_4G: 
      return lte_4G();
      case _LTE_5G: 
      return lte_5G();
      case _LTE_V2X_REL14: 
      return lte_v2x_rel14();
      case _LTE_V2X_REL15: 
      return lte_v2x_rel15();
      case _LTE_V2X_REL16: 
      return lte_v2x_rel16();
      case _LTE_V2X_REL17: 
      return lte_v2x_rel17();
      case _LTE_V2X_REL18: 
      return lte_v2x_rel18();
      case _LTE_V2X_REL19: 
      return lte_v2x_rel19();
      case _LTE_V2X_REL20: 
      return lte_v2x_rel20();
      default:
      return __undefined_();
    }
  }

  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
    int xval, xstat;
    if (buffer.DecodeBit("extbit")) {
      xval = buffer.DecodeSmallNonNegWholeNumber();
      xstat = __UNDEFINED;
    } else {
      // Eleven root values take four bits; for example, lte-v2x-rel20 is extension bit 0 followed
      // by 1010, decoded to 10.
      xval = (int) buffer.DecodeConsWholeNumber(11);
      switch (xval) {
        case 0: 
          xstat = _UNAVAILABLE;
          break;
        case 1: 
          xstat = _WAVE;
          break;
        case 2: 
          xstat = _LTE_4G;
          break;
        case 3: 
          xstat = _LTE_5G;
          break;
        case 4: 
          xstat = _LTE_V2X_REL14;
          break;
        case 5: 
          xstat = _LTE_V2X_REL15;
          break;
        case 6: 
          xstat = _LTE_V2X_REL16;
          break;
        case 7: 
          xstat = _LTE_V2X_REL17;
          break;
        case 8: 
          xstat = _LTE_V2X_REL18;
          break;
        case 9: 
          xstat = _LTE_V2X_REL19;
          break;
        case 10: 
          xstat = _LTE_V2X_REL20;
          break;
        default:
          // Indices 11 to 15 fit in four bits but have no root value and are rejected.
          throw new Asn1InvalidEnumException(xval);
      }
    }
    buffer.TypeCode = 10;
    return xstat;
  }

  public override void  Encode(Asn1PerEncodeBuffer buffer) {
    int xval;
    bool extbit = false;
    switch (mValue) {
      case _UNAVAILABLE: 
      xval = 0;
      break;
      case _WAVE: 
      xval = 1;
      break;
      case _LTE_4G: 
      xval = 2;
      break;
      case _LTE_5G: 
      xval = 3;
      break;
      case _LTE_V2X_REL14: 
      xval = 4;
      break;
      case _LTE_V2X_REL15: 
      xval = 5;
      break;
      case _LTE_V2X_REL16: 
      xval = 6;
      break;
      case _LTE_V2X_REL17: 
      xval = 7;
      break;
      case _LTE_V2X_REL18: 
      xval = 8;
      break;
      case _LTE_V2X_REL19: 
      xval = 9;
      break;
      case _LTE_V2X_REL20: 
      xval = 10;
      break;
      default: 
      xval = mValue;
      extbit = true;
      break;
    }
    buffer.EncodeBit(extbit, "extbit");
    if (extbit) {
      buffer.EncodeSmallNonNegWholeNumber(xval);
    } else {
      // The range value 11 must match DecodeEnumValue, or the two sides would read different bit
      // widths.
      buffer.EncodeConsWholeNumber(xval, 11);
    }
   }

    /// <summary>
    /// The texts use hyphens, as in the ASN.1 identifiers, unlike the C# factory names, which use
    /// underscores.
    /// </summary>
    public override string ToString() {
    switch (mValue) {
      case _UNAVAILABLE: 
      return "unavailable";
      case _WAVE: 
      return "wave";
      case _LTE_4G: 
      return "lte-4G";
      case _LTE_5G: 
      return "lte-5G";
      case _LTE_V2X_REL14: 
      return "lte-v2x-rel14";
      case _LTE_V2X_REL15: 
      return "lte-v2x-rel15";
      case _LTE_V2X_REL16: 
      return "lte-v2x-rel16";
      case _LTE_V2X_REL17: 
      return "lte-v2x-rel17";
      case _LTE_V2X_REL18: 
      return "lte-v2x-rel18";
      case _LTE_V2X_REL19: 
      return "lte-v2x-rel19";
      case _LTE_V2X_REL20: 
      return "lte-v2x-rel20";
      default:
      return "UNDEFINED";
    }
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
  public class Decoder : Asn1PerDecoder {
    public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
    {
      return MsgCommType_KOR.ValueOf(MsgCommType_KOR.DecodeEnumValue(buffer));
    }
  }

  public static readonly Decoder DECODER;
} // MsgCommType_KOR

/// <summary>
/// Extensible enumeration of five device kinds with root indices 0 to 4, using the same
/// extension-bit layout as the other enumerations.
/// </summary>
public class MsgDeviceType_KOR : Asn1Enumerated {

    public const int _OTHER = 0; 
    public const int _COMMUNICATION = 1; 
    public const int _DISPLAY = 2; 
    public const int _ADAS = 3; 
    public const int _DROWSINESSDETECTOR = 4; 
    public const int __UNDEFINED = -999; 

    static MsgDeviceType_KOR _other;
    static MsgDeviceType_KOR _communication;
    static MsgDeviceType_KOR _display;
    static MsgDeviceType_KOR _adas;
    static MsgDeviceType_KOR _drowsinessDetector;
    static MsgDeviceType_KOR __undefined;

    static MsgDeviceType_KOR() {
      _other = new MsgDeviceType_KOR(_OTHER);
      _communication = new MsgDeviceType_KOR(_COMMUNICATION);
      _display = new MsgDeviceType_KOR(_DISPLAY);
      _adas = new MsgDeviceType_KOR(_ADAS);
      _drowsinessDetector = new MsgDeviceType_KOR(_DROWSINESSDETECTOR);
      __undefined = new MsgDeviceType_KOR(__UNDEFINED);
      DECODER = new Decoder();
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "MsgDeviceType-KOR"; }
    }

    protected MsgDeviceType_KOR(int value_) : base(value_)
    {}

    public static MsgDeviceType_KOR other() { return _other; }
    public static MsgDeviceType_KOR communication() { return _communication; }
    public static MsgDeviceType_KOR display() { return _display; }
    public static MsgDeviceType_KOR adas() { return _adas; }
    public static MsgDeviceType_KOR drowsinessDetector() { return _drowsinessDetector; }
    protected static MsgDeviceType_KOR __undefined_() { return __undefined; }

    public static MsgDeviceType_KOR ValueOf(int _value) {
    switch (_value) {
      case _OTHER: 
      return other();
      case _COMMUNICATION: 
      return communication();
      case _DISPLAY: 
      return display();
      case _ADAS: 
      return adas();
      case _DROWSINESSDETECTOR: 
      return drowsinessDetector();
      default:
      return __undefined_();
    }
  }

  public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
    int xval, xstat;
    if (buffer.DecodeBit("extbit")) {
      xval = buffer.DecodeSmallNonNegWholeNumber();
      xstat = __UNDEFINED;
    } else {
      // Five root values take three bits; for example, drowsinessDetector is extension bit 0
      // followed by 100, decoded to 4.
      xval = (int) buffer.DecodeConsWholeNumber(5);
      switch (xval) {
        case 0: 
          xstat = _OTHER;
          break;
        case 1: 
          xstat = _COMMUNICATION;
          break;
        case 2: 
          xstat = _DISPLAY;
          break;
        case 3: 
          xstat = _ADAS;
          break;
        case 4: 
          xstat = _DROWSINESSDETECTOR;
          break;
        default:
          // Indices 5 to 7 fit in three bits but have no root value and are rejected.
          throw new Asn1InvalidEnumException(xval);
      }
    }
    buffer.TypeCode = 10;
    return xstat;
  }

  public override void  Encode(Asn1PerEncodeBuffer buffer) {
    int xval;
    bool extbit = false;
    switch (mValue) {
      case _OTHER: 
      xval = 0;
      break;
      case _COMMUNICATION: 
      xval = 1;
      break;
      case _DISPLAY: 
      xval = 2;
      break;
      case _ADAS: 
      xval = 3;
      break;
      case _DROWSINESSDETECTOR: 
      xval = 4;
      break;
      default: 
      xval = mValue;
      extbit = true;
      break;
    }
    buffer.EncodeBit(extbit, "extbit");
    if (extbit) {
      buffer.EncodeSmallNonNegWholeNumber(xval);
    } else {
      // Uses the same range of 5 as DecodeEnumValue so that both sides read and write three-bit
      // indices.
      buffer.EncodeConsWholeNumber(xval, 5);
    }
   }

    public override string ToString() {
    switch (mValue) {
      case _OTHER: 
      return "other";
      case _COMMUNICATION: 
      return "communication";
      case _DISPLAY: 
      return "display";
      case _ADAS: 
      return "adas";
      case _DROWSINESSDETECTOR: 
      return "drowsinessDetector";
      default:
      return "UNDEFINED";
    }
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
  public class Decoder : Asn1PerDecoder {
    public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
    {
      return MsgDeviceType_KOR.ValueOf(MsgDeviceType_KOR.DecodeEnumValue(buffer));
    }
  }

  public static readonly Decoder DECODER;
} // MsgDeviceType_KOR

/// <summary>
/// INTEGER restricted to 0 to 128 inclusive, so it has 129 possible values rather than 128.
/// </summary>
public class MsgDisplayLocation_KOR : Asn1Integer {
    
    public MsgDisplayLocation_KOR() {}
    public MsgDisplayLocation_KOR(long value_) : base(value_) { }

    static MsgDisplayLocation_KOR() {
      _SetKey2(_AddGrpDValues._rtkey);
      _SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get { return "MsgDisplayLocation-KOR"; }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // A range of 129 values needs 8 bits; for example, 128 is sent as 10000000, while 0 to 127
        // would fit in seven bits.
        Decode(buffer, 0L, 128L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        // The same bounds as in Decode, so 128 stays within range here too.
        Encode(buffer, 0L, 128L);
    }

} // MsgDisplayLocation_KOR
} // AddGrpD
