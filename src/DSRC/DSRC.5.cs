/*
 * Represents five parts of a lane description as ASN.1 values that the ASN1C runtime reads and
 * writes with packed encoding rules. There are two fixed 16-bit flag sets, one extensible 8-bit
 * flag set, an integer from 0 to 255, a choice among seven lane attribute kinds with room for
 * later kinds, and a list of one to eight such choices. Each type reads from an
 * Asn1PerDecodeBuffer and writes to an Asn1PerEncodeBuffer in the exact bit order the encoding
 * demands, so each Decode and its matching Encode must stay mirror images. Control passes down
 * through nested Decode calls on one shared buffer: the list creates and decodes one choice per
 * entry, and each choice creates the alternative it finds and hands the buffer on to it. Every
 * type runs the same two _DSRCValues setup calls in its static constructor, and the flag sets also
 * run them in each instance constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// Flag set of exactly 16 bits. Positions 0 to 5 have names; positions 6 to 15 are carried but have
/// no entry in mPositionsToNames.
/// </summary>
public class LaneAttributes_Striping : Asn1BitString {
  /// <summary>
  /// ASN.1 type name, spelled with a hyphen where the class name has an underscore.
  /// </summary>
  public string AsnTypeName { get { return "LaneAttributes-Striping"; } }
  /// <summary>
  /// Bit positions are counted from the first bit of the string. Each one is both an index into the
  /// bit string and a key in mPositionsToNames.
  /// </summary>
  public static readonly int stripeToConnectingLanesRevocableLane = 0;
  public static readonly int stripeDrawOnLeft = 1;
  public static readonly int stripeDrawOnRight = 2;
  public static readonly int stripeToConnectingLanesLeft = 3;
  public static readonly int stripeToConnectingLanesRight = 4;
  public static readonly int stripeToConnectingLanesAhead = 5;

  /// <summary>
  /// Runs once per type before first use, so the two _DSRCValues settings are in place even when
  /// only static members are touched.
  /// </summary>
  static LaneAttributes_Striping () {
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);
  }

  public LaneAttributes_Striping () {
    // Two zero bytes hold all 16 bits, so a new value starts with every flag cleared.
    mValue = new byte [16 / 8];
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    // Each instance builds its own name table, and every constructor repeats it, so the names are
    // present whichever way the value was made.
    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [stripeToConnectingLanesRevocableLane] = "stripeToConnectingLanesRevocableLane";
    mPositionsToNames [stripeDrawOnLeft] = "stripeDrawOnLeft";
    mPositionsToNames [stripeDrawOnRight] = "stripeDrawOnRight";
    mPositionsToNames [stripeToConnectingLanesLeft] = "stripeToConnectingLanesLeft";
    mPositionsToNames [stripeToConnectingLanesRight] = "stripeToConnectingLanesRight";
    mPositionsToNames [stripeToConnectingLanesAhead] = "stripeToConnectingLanesAhead";

    // Selects binary digits as the text form of the value.
    mStringFormat = StringFormat.BINARY;
  }

  /// <summary>
  /// Bit count is the whole array at 8 bits per byte, so 2 bytes give exactly the 16 bits that
  /// Encode and Decode expect.
  /// </summary>
  public LaneAttributes_Striping (byte[] data) : this (data.Length * 8, data) {}

  /// <summary>
  /// numbits_ gives the count of meaningful bits, which may be fewer than data holds.
  /// </summary>
  public LaneAttributes_Striping (int numbits_, byte[] data) : base (numbits_, data) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [stripeToConnectingLanesRevocableLane] = "stripeToConnectingLanesRevocableLane";
    mPositionsToNames [stripeDrawOnLeft] = "stripeDrawOnLeft";
    mPositionsToNames [stripeDrawOnRight] = "stripeDrawOnRight";
    mPositionsToNames [stripeToConnectingLanesLeft] = "stripeToConnectingLanesLeft";
    mPositionsToNames [stripeToConnectingLanesRight] = "stripeToConnectingLanesRight";
    mPositionsToNames [stripeToConnectingLanesAhead] = "stripeToConnectingLanesAhead";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Striping (bool[] bitValues) : base (bitValues) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [stripeToConnectingLanesRevocableLane] = "stripeToConnectingLanesRevocableLane";
    mPositionsToNames [stripeDrawOnLeft] = "stripeDrawOnLeft";
    mPositionsToNames [stripeDrawOnRight] = "stripeDrawOnRight";
    mPositionsToNames [stripeToConnectingLanesLeft] = "stripeToConnectingLanesLeft";
    mPositionsToNames [stripeToConnectingLanesRight] = "stripeToConnectingLanesRight";
    mPositionsToNames [stripeToConnectingLanesAhead] = "stripeToConnectingLanesAhead";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Striping (string value_) : base (value_) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [stripeToConnectingLanesRevocableLane] = "stripeToConnectingLanesRevocableLane";
    mPositionsToNames [stripeDrawOnLeft] = "stripeDrawOnLeft";
    mPositionsToNames [stripeDrawOnRight] = "stripeDrawOnRight";
    mPositionsToNames [stripeToConnectingLanesLeft] = "stripeToConnectingLanesLeft";
    mPositionsToNames [stripeToConnectingLanesRight] = "stripeToConnectingLanesRight";
    mPositionsToNames [stripeToConnectingLanesAhead] = "stripeToConnectingLanesAhead";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Striping (BitArray bitArray) : base (bitArray) {
    trimZeroBits = true;
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [stripeToConnectingLanesRevocableLane] = "stripeToConnectingLanesRevocableLane";
    mPositionsToNames [stripeDrawOnLeft] = "stripeDrawOnLeft";
    mPositionsToNames [stripeDrawOnRight] = "stripeDrawOnRight";
    mPositionsToNames [stripeToConnectingLanesLeft] = "stripeToConnectingLanesLeft";
    mPositionsToNames [stripeToConnectingLanesRight] = "stripeToConnectingLanesRight";
    mPositionsToNames [stripeToConnectingLanesAhead] = "stripeToConnectingLanesAhead";

    mStringFormat = StringFormat.BINARY;
  }

  /// <summary>
  /// Minimum and maximum size are both 16, so the value is read as a fixed-size bit string with no
  /// length field in front.
  /// </summary>
  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 16, 16);
  }

  /// <summary>
  /// Uses the same fixed 16-bit size as Decode. The two sets of bounds must change together, or
  /// written data will not read back.
  /// </summary>
  public override void Encode (Asn1PerEncodeBuffer buffer) {
    base.Encode (buffer, 16, 16);
  }
}

/// <summary>
/// Fixed 16-bit flag set for rail track kinds, built and coded the same way as
/// LaneAttributes_Striping. Only positions 0 to 4 have names.
/// </summary>
public class LaneAttributes_TrackedVehicle : Asn1BitString {
  public string AsnTypeName { get { return "LaneAttributes-TrackedVehicle"; } }
  public static readonly int spec_RevocableLane = 0;
  public static readonly int spec_commuterRailRoadTrack = 1;
  public static readonly int spec_lightRailRoadTrack = 2;
  public static readonly int spec_heavyRailRoadTrack = 3;
  public static readonly int spec_otherRailType = 4;

  static LaneAttributes_TrackedVehicle () {
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);
  }

  public LaneAttributes_TrackedVehicle () {
    // Two zero bytes hold the 16 bits, all cleared.
    mValue = new byte [16 / 8];
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [spec_RevocableLane] = "spec_RevocableLane";
    mPositionsToNames [spec_commuterRailRoadTrack] = "spec_commuterRailRoadTrack";
    mPositionsToNames [spec_lightRailRoadTrack] = "spec_lightRailRoadTrack";
    mPositionsToNames [spec_heavyRailRoadTrack] = "spec_heavyRailRoadTrack";
    mPositionsToNames [spec_otherRailType] = "spec_otherRailType";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_TrackedVehicle (byte[] data) : this (data.Length * 8, data) {}

  public LaneAttributes_TrackedVehicle (int numbits_, byte[] data) : base (numbits_, data) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [spec_RevocableLane] = "spec_RevocableLane";
    mPositionsToNames [spec_commuterRailRoadTrack] = "spec_commuterRailRoadTrack";
    mPositionsToNames [spec_lightRailRoadTrack] = "spec_lightRailRoadTrack";
    mPositionsToNames [spec_heavyRailRoadTrack] = "spec_heavyRailRoadTrack";
    mPositionsToNames [spec_otherRailType] = "spec_otherRailType";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_TrackedVehicle (bool[] bitValues) : base (bitValues) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [spec_RevocableLane] = "spec_RevocableLane";
    mPositionsToNames [spec_commuterRailRoadTrack] = "spec_commuterRailRoadTrack";
    mPositionsToNames [spec_lightRailRoadTrack] = "spec_lightRailRoadTrack";
    mPositionsToNames [spec_heavyRailRoadTrack] = "spec_heavyRailRoadTrack";
    mPositionsToNames [spec_otherRailType] = "spec_otherRailType";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_TrackedVehicle (string value_) : base (value_) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [spec_RevocableLane] = "spec_RevocableLane";
    mPositionsToNames [spec_commuterRailRoadTrack] = "spec_commuterRailRoadTrack";
    mPositionsToNames [spec_lightRailRoadTrack] = "spec_lightRailRoadTrack";
    mPositionsToNames [spec_heavyRailRoadTrack] = "spec_heavyRailRoadTrack";
    mPositionsToNames [spec_otherRailType] = "spec_otherRailType";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_TrackedVehicle (BitArray bitArray) : base (bitArray) {
    trimZeroBits = true;
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [spec_RevocableLane] = "spec_RevocableLane";
    mPositionsToNames [spec_commuterRailRoadTrack] = "spec_commuterRailRoadTrack";
    mPositionsToNames [spec_lightRailRoadTrack] = "spec_lightRailRoadTrack";
    mPositionsToNames [spec_heavyRailRoadTrack] = "spec_heavyRailRoadTrack";
    mPositionsToNames [spec_otherRailType] = "spec_otherRailType";

    mStringFormat = StringFormat.BINARY;
  }

  /// <summary>
  /// Fixed size of 16 bits in both directions, with no length field.
  /// </summary>
  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 16, 16);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    base.Encode (buffer, 16, 16);
  }
}

/// <summary>
/// Flag set whose root size is 8 bits but which allows other sizes through an extension bit. All
/// positions 0 to 7 have names.
/// </summary>
public class LaneAttributes_Vehicle : Asn1BitString {
  public string AsnTypeName { get { return "LaneAttributes-Vehicle"; } }
  public static readonly int isVehicleRevocableLane = 0;
  public static readonly int isVehicleFlyOverLane = 1;
  public static readonly int hovLaneUseOnly = 2;
  public static readonly int restrictedToBusUse = 3;
  public static readonly int restrictedToTaxiUse = 4;
  public static readonly int restrictedFromPublicUse = 5;
  public static readonly int hasIRbeaconCoverage = 6;
  public static readonly int permissionOnRequest = 7;

  static LaneAttributes_Vehicle () {
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);
  }

  public LaneAttributes_Vehicle () {
    // One byte holds the 8 root bits.
    mValue = new byte [8 / 8];
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [isVehicleRevocableLane] = "isVehicleRevocableLane";
    mPositionsToNames [isVehicleFlyOverLane] = "isVehicleFlyOverLane";
    mPositionsToNames [hovLaneUseOnly] = "hovLaneUseOnly";
    mPositionsToNames [restrictedToBusUse] = "restrictedToBusUse";
    mPositionsToNames [restrictedToTaxiUse] = "restrictedToTaxiUse";
    mPositionsToNames [restrictedFromPublicUse] = "restrictedFromPublicUse";
    mPositionsToNames [hasIRbeaconCoverage] = "hasIRbeaconCoverage";
    mPositionsToNames [permissionOnRequest] = "permissionOnRequest";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Vehicle (byte[] data) : this (data.Length * 8, data) {}

  public LaneAttributes_Vehicle (int numbits_, byte[] data) : base (numbits_, data) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [isVehicleRevocableLane] = "isVehicleRevocableLane";
    mPositionsToNames [isVehicleFlyOverLane] = "isVehicleFlyOverLane";
    mPositionsToNames [hovLaneUseOnly] = "hovLaneUseOnly";
    mPositionsToNames [restrictedToBusUse] = "restrictedToBusUse";
    mPositionsToNames [restrictedToTaxiUse] = "restrictedToTaxiUse";
    mPositionsToNames [restrictedFromPublicUse] = "restrictedFromPublicUse";
    mPositionsToNames [hasIRbeaconCoverage] = "hasIRbeaconCoverage";
    mPositionsToNames [permissionOnRequest] = "permissionOnRequest";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Vehicle (bool[] bitValues) : base (bitValues) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [isVehicleRevocableLane] = "isVehicleRevocableLane";
    mPositionsToNames [isVehicleFlyOverLane] = "isVehicleFlyOverLane";
    mPositionsToNames [hovLaneUseOnly] = "hovLaneUseOnly";
    mPositionsToNames [restrictedToBusUse] = "restrictedToBusUse";
    mPositionsToNames [restrictedToTaxiUse] = "restrictedToTaxiUse";
    mPositionsToNames [restrictedFromPublicUse] = "restrictedFromPublicUse";
    mPositionsToNames [hasIRbeaconCoverage] = "hasIRbeaconCoverage";
    mPositionsToNames [permissionOnRequest] = "permissionOnRequest";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Vehicle (string value_) : base (value_) {
    trimZeroBits = true;

    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [isVehicleRevocableLane] = "isVehicleRevocableLane";
    mPositionsToNames [isVehicleFlyOverLane] = "isVehicleFlyOverLane";
    mPositionsToNames [hovLaneUseOnly] = "hovLaneUseOnly";
    mPositionsToNames [restrictedToBusUse] = "restrictedToBusUse";
    mPositionsToNames [restrictedToTaxiUse] = "restrictedToTaxiUse";
    mPositionsToNames [restrictedFromPublicUse] = "restrictedFromPublicUse";
    mPositionsToNames [hasIRbeaconCoverage] = "hasIRbeaconCoverage";
    mPositionsToNames [permissionOnRequest] = "permissionOnRequest";

    mStringFormat = StringFormat.BINARY;
  }

  public LaneAttributes_Vehicle (BitArray bitArray) : base (bitArray) {
    trimZeroBits = true;
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);

    mPositionsToNames = new Dictionary<int,string>();
    mPositionsToNames [isVehicleRevocableLane] = "isVehicleRevocableLane";
    mPositionsToNames [isVehicleFlyOverLane] = "isVehicleFlyOverLane";
    mPositionsToNames [hovLaneUseOnly] = "hovLaneUseOnly";
    mPositionsToNames [restrictedToBusUse] = "restrictedToBusUse";
    mPositionsToNames [restrictedToTaxiUse] = "restrictedToTaxiUse";
    mPositionsToNames [restrictedFromPublicUse] = "restrictedFromPublicUse";
    mPositionsToNames [hasIRbeaconCoverage] = "hasIRbeaconCoverage";
    mPositionsToNames [permissionOnRequest] = "permissionOnRequest";

    mStringFormat = StringFormat.BINARY;
  }

  public override void Decode (Asn1PerDecodeBuffer buffer) {
    // The leading extension bit picks the form. Clear means exactly 8 bits follow with no length;
    // set means the bit string carries its own length and may be any size.
    if (!buffer.DecodeBit ("extbit")) {
      base.Decode (buffer, 8, 8);
      return;
    }
    base.Decode (buffer);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    // Any size other than 8 must use the extension form. A 12-bit value gives extbit true and a
    // length-prefixed string, while an 8-bit value gives extbit false and just its 8 bits.
    bool extbit = numbits != 8;
    // The extension bit goes first because Decode reads it before anything else.
    buffer.EncodeBit (extbit, "extbit");
    if (extbit) {
      base.Encode (buffer);
      return;
    }
    base.Encode (buffer, 8, 8);
  }
}

/// <summary>
/// Whole number limited to the range 0 to 255 when coded.
/// </summary>
public class LaneConnectionID : Asn1Integer {
  public string AsnTypeName { get { return "LaneConnectionID"; } }

  static LaneConnectionID () {
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);
  }

  public LaneConnectionID () {}
  public LaneConnectionID (long value_) : base (value_) {}

  public override void Decode (Asn1PerDecodeBuffer buffer) {
    // Reads a constrained whole number between 0 and 255. Because the lower bound is 0, a value of
    // 17 is carried as 17, and the 256 possible values fit in 8 bits.
    base.Decode (buffer, (long)0, (long)255);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    // Uses the same 0 to 255 bounds as Decode. The decoder learns the field width only from these
    // bounds, so both sides must agree.
    base.Encode (buffer, (long)0, (long)255);
  }
}

/// <summary>
/// Choice holding one lane attribute. It has seven root alternatives of fixed type, plus an
/// extension slot that keeps unknown later alternatives as raw bytes.
/// </summary>
public class LaneDataAttribute : Asn1Choice {
  public string AsnTypeName { get { return "LaneDataAttribute"; } }

  /// <summary>
  /// Choice ids are one more than the zero-based index coded on the wire, and ids of 8 and above
  /// mean an extension.
  /// </summary>
  public const byte _PATHENDPOINTANGLE = 1;
  public const byte _LANECROWNPOINTCENTER = 2;
  public const byte _LANECROWNPOINTLEFT = 3;
  public const byte _LANECROWNPOINTRIGHT = 4;
  public const byte _LANEANGLE = 5;
  public const byte _SPEEDLIMITS = 6;
  public const byte _REGIONAL = 7;
  public const byte _EXTELEM1 = 8;

  static LaneDataAttribute () {
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);
  }

  public LaneDataAttribute () {}

  public LaneDataAttribute (byte choiceId_, Asn1Type element_) {
    SetElement (choiceId_, element_);
  }

  /// <summary>
  /// Name of the current alternative, used for event and print output. It depends on choiceID, so
  /// read it only after choiceID is set. An extension id above 8, such as 9, falls through to
  /// UNDEFINED.
  /// </summary>
  public override string ElemName {
    get {
      switch (choiceID) {
        case _PATHENDPOINTANGLE       : return "pathEndPointAngle";
        case _LANECROWNPOINTCENTER    : return "laneCrownPointCenter";
        case _LANECROWNPOINTLEFT      : return "laneCrownPointLeft";
        case _LANECROWNPOINTRIGHT     : return "laneCrownPointRight";
        case _LANEANGLE               : return "laneAngle";
        case _SPEEDLIMITS             : return "speedLimits";
        case _REGIONAL                : return "regional";
        case _EXTELEM1                : return "...";
        default: return "UNDEFINED";
      }
    }
  }

  /// <summary>
  /// Setters store the value together with its id, which keeps choiceID and the element's type in
  /// step for the casts in Encode.
  /// </summary>
  public void Set_pathEndPointAngle (DeltaAngle value) { SetElement (_PATHENDPOINTANGLE, value); }
  public void Set_laneCrownPointCenter (RoadwayCrownAngle value) { SetElement (_LANECROWNPOINTCENTER, value); }
  public void Set_laneCrownPointLeft (RoadwayCrownAngle value) { SetElement (_LANECROWNPOINTLEFT, value); }
  public void Set_laneCrownPointRight (RoadwayCrownAngle value) { SetElement (_LANECROWNPOINTRIGHT, value); }
  public void Set_laneAngle (MergeDivergeNodeAngle value) { SetElement (_LANEANGLE, value); }
  public void Set_speedLimits (SpeedLimitList value) { SetElement (_SPEEDLIMITS, value); }
  public void Set_regional (LaneDataAttribute_regional value) { SetElement (_REGIONAL, value); }

  public override void Decode (Asn1PerDecodeBuffer buffer) {
    // A clear extension bit means a root alternative whose index is coded as a constrained number.
    // A set bit means an extension, coded as a small number followed by an open type.
    if (!buffer.DecodeBit ("extbit")) {
      int index = (int)buffer.DecodeConsWholeNumber ((long)7, "index");
      // Index 5 gives choiceID 6, speedLimits. The id is set before StartElement so that ElemName
      // reports the right name.
      choiceID = index + 1;

      buffer.Context.EventDispatcher.StartElement (ElemName);

      switch (index) {
        case 0:
          DeltaAngle pathEndPointAngle_;
          // The new alternative object is stored first and then decodes its own content from the
          // same buffer, starting at the bit after the index.
          this.element = pathEndPointAngle_ = new DeltaAngle ();
          pathEndPointAngle_.Decode (buffer);
          break;

        case 1:
          RoadwayCrownAngle laneCrownPointCenter_;
          this.element = laneCrownPointCenter_ = new RoadwayCrownAngle ();
          laneCrownPointCenter_.Decode (buffer);
          break;

        case 2:
          RoadwayCrownAngle laneCrownPointLeft_;
          this.element = laneCrownPointLeft_ = new RoadwayCrownAngle ();
          laneCrownPointLeft_.Decode (buffer);
          break;

        case 3:
          RoadwayCrownAngle laneCrownPointRight_;
          this.element = laneCrownPointRight_ = new RoadwayCrownAngle ();
          laneCrownPointRight_.Decode (buffer);
          break;

        case 4:
          MergeDivergeNodeAngle laneAngle_;
          this.element = laneAngle_ = new MergeDivergeNodeAngle ();
          laneAngle_.Decode (buffer);
          break;

        case 5:
          SpeedLimitList speedLimits_;
          this.element = speedLimits_ = new SpeedLimitList ();
          speedLimits_.Decode (buffer);
          break;

        case 6:
          LaneDataAttribute_regional regional_;
          this.element = regional_ = new LaneDataAttribute_regional ();
          regional_.Decode (buffer);
          break;

        default:
          // An index outside 0 to 6 has no root alternative, so decoding stops with an exception.
          throw new Asn1InvalidChoiceOptionException (buffer, index);
      }
    } else {
      int extIndex = buffer.DecodeSmallNonNegWholeNumber ();
      // Extension ids start after the 7 root ids, so extIndex 0 gives 8 and extIndex 1 gives 9.
      choiceID = extIndex + 8;

      buffer.Context.EventDispatcher.StartElement (ElemName);

      // Open type contents start on a byte boundary, so padding bits up to the next byte are
      // skipped first.
      buffer.ByteAlign ();

      // The open type reads a length and then that many bytes without interpreting them.
      // Alternatives this code does not know are kept, and the buffer stays in step for whatever
      // follows.
      Asn1OpenType tempBuf_ = new Asn1OpenType ();
      tempBuf_.Decode (buffer);
      this.element = tempBuf_;

    }

    // Closes the element opened in either branch.
    buffer.Context.EventDispatcher.EndElement (ElemName);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    // Ids 1 to 7 are root alternatives, and any id above 7 takes the extension path.
    bool extbit = choiceID > 7;
    buffer.EncodeBit (extbit, "extbit");
    if (!extbit) {
      // Writes choiceID minus one, so speedLimits with id 6 is sent as index 5.
      buffer.EncodeConsWholeNumber ((long)(choiceID - 1), (long)7, "index");

      buffer.Context.EventDispatcher.StartElement (ElemName);

      // Each root id casts element to its alternative's type. If element was set with a different
      // type than choiceID implies, the cast throws InvalidCastException.
      switch (choiceID) {
        case _PATHENDPOINTANGLE       : ((DeltaAngle)element).Encode (buffer); break;
        case _LANECROWNPOINTCENTER    : ((RoadwayCrownAngle)element).Encode (buffer); break;
        case _LANECROWNPOINTLEFT      : ((RoadwayCrownAngle)element).Encode (buffer); break;
        case _LANECROWNPOINTRIGHT     : ((RoadwayCrownAngle)element).Encode (buffer); break;
        case _LANEANGLE               : ((MergeDivergeNodeAngle)element).Encode (buffer); break;
        case _SPEEDLIMITS             : ((SpeedLimitList)element).Encode (buffer); break;
        case _REGIONAL                : ((LaneDataAttribute_regional)element).Encode (buffer); break;
        default: throw new Asn1InvalidChoiceOptionException ();
      }
    } else {
      // The extension index is the id less 8, mirroring Decode.
      buffer.EncodeSmallNonNegWholeNumber (choiceID - 8);

      buffer.Context.EventDispatcher.StartElement (ElemName);

      // An extension element must be an Asn1OpenType, as Decode stores it. Its bytes are written
      // back after byte alignment.
      Asn1OpenType length = (Asn1OpenType)element;
      buffer.ByteAlign ();
      length.Encode (buffer);
    }
    buffer.Context.EventDispatcher.EndElement (ElemName);
  }

  /// <summary>
  /// Writes the variable name and an opening brace, then the chosen element one level deeper under
  /// its alternative name, then a closing brace. With no element, only the braces appear.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level); _out.WriteLine (_varName + " {");
    if (element != null) { element.Print (_out, ElemName, _level + 1); }
    Indent (_out, _level); _out.WriteLine ("}");
  }
}

/// <summary>
/// Sequence of one to eight lane data attributes, held in a public array.
/// </summary>
public class LaneDataAttributeList : Asn1SeqOf {
  public string AsnTypeName { get { return "LaneDataAttributeList"; } }
  /// <summary>
  /// This array is shared with callers: the constructors store the array passed in, and
  /// GetElementValues returns it as is. Changes made through either reference show in the other.
  /// </summary>
  public LaneDataAttribute[] elements;

  static LaneDataAttributeList () {
    _SetKey2 (_DSRCValues._rtkey);
    _SetLicLocation (_DSRCValues._licLocation);
  }

  public LaneDataAttributeList () { elements = null; }

  /// <summary>
  /// Entries start as null and must all be filled before Encode, which calls Encode on each one.
  /// </summary>
  public LaneDataAttributeList (int numRecords) { elements = new LaneDataAttribute [numRecords]; }

  public LaneDataAttributeList (LaneDataAttribute[] elements_) { this.elements = elements_; }

  /// <summary>
  /// Throws NullReferenceException when elements is null, as after the parameterless constructor.
  /// </summary>
  public int getLength () { return this.elements.Length; }

  public override Asn1Type[] GetElementValues () { Asn1Type[] temp = this.elements; return temp; }

  public override void Decode (Asn1PerDecodeBuffer buffer) {
    // The size bounds are set right before the length call so that the count is read as a number
    // from 1 to 8.
    buffer.SetSizeConstraint ((long)1, (long)8);
    int nElement = (int)buffer.DecodeLength ();
    // Any previous contents are replaced by a fresh array of the decoded count.
    this.elements = new LaneDataAttribute[nElement];

    // Each entry is a new choice object that decodes its extension bit, index and content in turn.
    for (int i = 0; i < this.elements.Length; i++) {
      buffer.Context.EventDispatcher.StartElement ("elements", i);

      this.elements [i] = new LaneDataAttribute ();
      this.elements [i].Decode (buffer);

      buffer.Context.EventDispatcher.EndElement ("elements", i);
    }
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    // Uses the same 1 to 8 bounds as Decode. The count written is the array length, so 3 entries
    // write a count of 3.
    buffer.SetSizeConstraint ((long)1, (long)8);
    buffer.EncodeLength ((long)this.elements.Length);

    for (int i = 0; i < this.elements.Length; i++) {
      buffer.Context.EventDispatcher.StartElement ("elements", i);

      this.elements [i].Encode (buffer);

      buffer.Context.EventDispatcher.EndElement ("elements", i);
    }
  }

  /// <summary>
  /// Prints nothing when elements is null. Otherwise each entry is printed at the same level under
  /// a name such as attrs [0], attrs [1].
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    if (elements != null) {
      for (int i = 0; i < this.elements.Length; i++) {
        String indexStr = _varName + " [" + i + "]";
        this.elements [i].Print (_out, indexStr, _level);
      }
    }
  }
}
}
