/*
 * Holds one linkage record of three parts, iCert, linkage_value and an optional
 * group_linkage_value, and converts it to and from the compact binary encoding. Decode reads a
 * one-bit presence map for the optional part, byte-aligns, and then reads the three parts in a
 * fixed order. Encode writes the same map and parts in the same order, so the two methods must
 * stay in step. Print writes a nested text dump and skips null fields.
 */
using System;
using System.IO;
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class LinkageData : Asn1Seq {
  public IEEE1609dot2BaseTypes.IValue iCert;
  public IEEE1609dot2BaseTypes.LinkageValue linkage_value;
  /// <summary>
  /// Optional field where null means absent; its presence bit drives both Decode and Encode.
  /// </summary>
  public IEEE1609dot2BaseTypes.GroupLinkageValue group_linkage_value;

  public override string AsnTypeName {
    get { return "LinkageData";}
  }

  // Static constructor to set the runtime key
  static LinkageData() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  /// <summary>
  /// Starts with every field null, but Encode calls iCert and linkage_value directly, so set both
  /// before encoding.
  /// </summary>
  public LinkageData() {
    Init();
  }
  public LinkageData(IValue iCert_, LinkageValue linkage_value_, GroupLinkageValue group_linkage_value_) {
    iCert = iCert_;
    linkage_value = linkage_value_;
    group_linkage_value = group_linkage_value_;
  }
  /// <summary>
  /// Leaves group_linkage_value null, so Encode marks it absent and writes only two parts.
  /// </summary>
  public LinkageData(IValue iCert_, LinkageValue linkage_value_) {
    iCert = iCert_;
    linkage_value = linkage_value_;
  }
  public LinkageData(long iCert_, byte[] linkage_value_, GroupLinkageValue group_linkage_value_) {
    iCert = new IValue(iCert_);
    linkage_value = new LinkageValue(linkage_value_);
    group_linkage_value = group_linkage_value_;
  }
  public LinkageData(long iCert_, byte[] linkage_value_) {
    iCert = new IValue(iCert_);
    linkage_value = new LinkageValue(linkage_value_);
  }
  public void Init(){
    iCert = null;
    linkage_value = null;
    group_linkage_value = null;
  }

  /// <summary>
  /// Counts the optional field too, so a caller walking elements by index can get null at index 2.
  /// </summary>
  public override int GetElementCount () {
    return 3;
  }

  public override Object GetElementValue (int index) {
    switch (index) {
      case 0 : return iCert;
      case 1 : return linkage_value;
      case 2 : return group_linkage_value;
      default : return null;
    }
  }

  public override String GetElementName (int index) {
    switch (index) {
    case 0 : return "iCert";
    case 1 : return "linkage-value";
    case 2 : return "group-linkage-value";
    default: return null;
    }
  }

  public override void Decode (Asn1OerDecodeBuffer buffer) {
    buffer.SetCanonicalMode(true);
    // Clears the fields first so a reused object cannot keep a group value from an earlier decode.
    Init();

    // Decode optional tag info
    bool[] OptionalOrDefaultPresent = new bool[1];
    // One bit per optional field, here only group_linkage_value; the preamble is then padded to a
    // whole byte before the first field.
    for (int i = 0; i < 1; i++) {
      OptionalOrDefaultPresent[i] = buffer.DecodeBit();
    }
    buffer.ByteAlign();

    // Decode iCert
    iCert = new IValue();
    iCert.Decode (buffer);

    // Decode linkage_value
    linkage_value = new LinkageValue();
    linkage_value.Decode (buffer);

    // Decode group_linkage_value if present
    if (OptionalOrDefaultPresent[0]) {
      group_linkage_value = new GroupLinkageValue();
      group_linkage_value.Decode (buffer);
    }
  }

  public override void Encode (Asn1OerEncodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // Encode optional tag info
    bool bit;
    bit = false;
    // The bit is true exactly when group_linkage_value is set; an object built with a two-argument
    // constructor writes 0 and then only iCert and linkage_value.
    bit = (group_linkage_value != null);

    buffer.EncodeBit(bit);
    buffer.ByteAlign();

    // Encode iCert
    iCert.Encode (buffer);

    // Encode linkage_value
    linkage_value.Encode (buffer);

    if (group_linkage_value != null) {
      // Encode group_linkage_value
      group_linkage_value.Encode (buffer);
    }


  }

  /// <summary>
  /// Nested fields go one indent level deeper than the braces, and their labels use underscores,
  /// unlike the hyphenated names from GetElementName.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (iCert != null)
        iCert.Print (_out, "iCert", _level+1);
    if (linkage_value != null)
        linkage_value.Print (_out, "linkage_value", _level+1);
    if (group_linkage_value != null)
        group_linkage_value.Print (_out, "group_linkage_value", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


} // End of LinkageData


} // End of namespace IEEE1609dot2
