/*
 * Describes one group of application permissions, plus a minimum chain depth, a depth range and an
 * end-entity type, and converts it to and from the binary encoding. The last three fields have
 * defaults (1, 0 and '10000000'B) that Init fills in, so a decoded object keeps the default
 * whenever the field is missing from the data. Encode writes a three-bit presence map and omits
 * any field equal to its default. Decode reads that map back to decide which fields follow
 * appPermissions.
 */
using System;
using System.IO;
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class PsidGroupPermissions : Asn1Seq {
  public SubjectPermissions appPermissions;
  public Asn1Integer minChainDepth;
  public Asn1Integer chainDepthRange;
  public EndEntityType eeType;

  public override string AsnTypeName {
    get { return "PsidGroupPermissions";}
  }

  // Static constructor to set the runtime key
  static PsidGroupPermissions() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  public PsidGroupPermissions() {
    Init();
  }
  public PsidGroupPermissions(SubjectPermissions appPermissions_, Asn1Integer minChainDepth_, Asn1Integer chainDepthRange_, EndEntityType eeType_) {
    appPermissions = appPermissions_;
    minChainDepth = minChainDepth_;
    chainDepthRange = chainDepthRange_;
    eeType = eeType_;
  }
  /// <summary>
  /// Fills the three defaulted fields with their defaults, so encoding this object writes only
  /// appPermissions.
  /// </summary>
  public PsidGroupPermissions(SubjectPermissions appPermissions_) {
    appPermissions = appPermissions_;
    minChainDepth = new Asn1Integer(1);
    chainDepthRange = new Asn1Integer(0);
    eeType = new EndEntityType("'10000000'B");
  }
  public PsidGroupPermissions(SubjectPermissions appPermissions_, long minChainDepth_, long chainDepthRange_, EndEntityType eeType_) {
    appPermissions = appPermissions_;
    minChainDepth = new Asn1Integer(minChainDepth_);
    chainDepthRange = new Asn1Integer(chainDepthRange_);
    eeType = eeType_;
  }
  /// <summary>
  /// Unlike the other sequences here, Init sets defaults rather than nulls, and Decode relies on
  /// this for absent fields.
  /// </summary>
  public void Init(){
    appPermissions = null;
    minChainDepth = new Asn1Integer(1);
    chainDepthRange = new Asn1Integer(0);
    eeType = new EndEntityType("'10000000'B");
  }

  public override int GetElementCount () {
    return 4;
  }

  public override Object GetElementValue (int index) {
    switch (index) {
      case 0 : return appPermissions;
      case 1 : return minChainDepth;
      case 2 : return chainDepthRange;
      case 3 : return eeType;
      default : return null;
    }
  }

  public override String GetElementName (int index) {
    switch (index) {
    case 0 : return "appPermissions";
    case 1 : return "minChainDepth";
    case 2 : return "chainDepthRange";
    case 3 : return "eeType";
    default: return null;
    }
  }

  public override void Decode (Asn1OerDecodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    Init();

    // Decode optional tag info
    bool[] OptionalOrDefaultPresent = new bool[3];
    // The bits map in order to minChainDepth, chainDepthRange and eeType; appPermissions is
    // required and has no bit.
    for (int i = 0; i < 3; i++) {
      OptionalOrDefaultPresent[i] = buffer.DecodeBit();
    }
    buffer.ByteAlign();

    // Decode appPermissions
    appPermissions = new SubjectPermissions();
    appPermissions.Decode (buffer);

    // Decode minChainDepth if present
    if (OptionalOrDefaultPresent[0]) {
      // Replaces the default set by Init only when the data carries the field.
      minChainDepth = new Asn1Integer();
      minChainDepth.Decode (buffer);
    }

    // Decode chainDepthRange if present
    if (OptionalOrDefaultPresent[1]) {
      chainDepthRange = new Asn1Integer();
      chainDepthRange.Decode (buffer);
    }

    // Decode eeType if present
    if (OptionalOrDefaultPresent[2]) {
      eeType = new EndEntityType();
      eeType.Decode (buffer);
    }
  }

  public override void Encode (Asn1OerEncodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // Encode optional tag info
    bool bit;
    bit = false;
    // With canonical mode just switched on, the bit is set only for a non-null value that differs
    // from its default; for example, minChainDepth 2 sets it and 1 clears it.
    bit = ((minChainDepth != null) 
      && (!buffer.GetCanonicalMode() || !minChainDepth.Equals(1))
      );
    buffer.EncodeBit(bit);
    bit = false;
    bit = ((chainDepthRange != null) 
      && (!buffer.GetCanonicalMode() || !chainDepthRange.Equals(0))
      );
    buffer.EncodeBit(bit);
    bit = false;
    bit = ((eeType != null) 
      && (!buffer.GetCanonicalMode() || !eeType.Equals("'10000000'B"))
      );
    buffer.EncodeBit(bit);

    buffer.ByteAlign();

    // Encode appPermissions
    appPermissions.Encode (buffer);

    // The same test as the presence bit decides whether the value is written, so the bitmap and
    // the fields that follow stay in agreement.
    if (minChainDepth != null) {
      // Encode minChainDepth
      if (!buffer.GetCanonicalMode() || !minChainDepth.Equals(1)) {

        minChainDepth.Encode (buffer);
      }
    }

    if (chainDepthRange != null) {
      // Encode chainDepthRange
      if (!buffer.GetCanonicalMode() || !chainDepthRange.Equals(0)) {

        chainDepthRange.Encode (buffer);
      }
    }

    if (eeType != null) {
      // Encode eeType
      if (!buffer.GetCanonicalMode() || !eeType.Equals("'10000000'B")) {

        eeType.Encode (buffer);
      }
    }
  }

  /// <summary>
  /// Defaulted fields are printed even when they hold the default, because they are set unless a
  /// constructor received null.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (appPermissions != null)
        appPermissions.Print (_out, "appPermissions", _level+1);
    if (minChainDepth != null)
        minChainDepth.Print (_out, "minChainDepth", _level+1);
    if (chainDepthRange != null)
        chainDepthRange.Print (_out, "chainDepthRange", _level+1);
    if (eeType != null)
        eeType.Print (_out, "eeType", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


} // End of PsidGroupPermissions


} // End of namespace IEEE1609dot2
