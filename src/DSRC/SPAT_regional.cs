/*
 * Holds the regional extension list of a signal phase and timing message as an array of
 * RegionalExtension. It encodes the list as a length followed by each element in order. The length
 * is limited to 1 to 4 on both paths, and the limit is set just before the length is read or
 * written.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;


namespace DSRC {
public class SPAT_regional : Asn1SeqOf {
  public RegionalExtension[] elements;


  public String AsnTypeName {
    get {
      return ("SEQUENCE OF");
    }
  }

  static SPAT_regional() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }

  public SPAT_regional() {
    elements = null;

  }

  public SPAT_regional(int numRecords) {
    elements = new RegionalExtension[numRecords];
  }


  public SPAT_regional(RegionalExtension[] elements_) {
    elements = elements_;
  }

  public int getLength() {
    return elements.Length;
  }

  public override Asn1Type[] GetElementValues() {
    Asn1Type[] theElements = elements;
    return theElements;
  }

  /// <summary>
  /// Decode replaces elements with a fresh array sized by the decoded count, so nothing survives
  /// from an earlier decode.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer buffer) {
    buffer.SetSizeConstraint(1, 4);
    int nelem = (int) buffer.DecodeLength();
    elements = new RegionalExtension[nelem];
    for (int i0= 0; i0<(elements).Length; i0++) {
      buffer.Context.EventDispatcher.StartElement("elements", i0);
      elements[i0] = new RegionalExtension();
      (elements[i0]).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("elements", i0);
    }
  }

  /// <summary>
  /// elements must be non-null here, and its length must be between 1 and 4.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer buffer) {
    buffer.SetSizeConstraint(1, 4);
    buffer.EncodeLength(elements.Length);

    for (int i0= 0; i0<(elements).Length; i0++) {
      buffer.Context.EventDispatcher.StartElement("elements", i0);
      (elements[i0]).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("elements", i0);
    }
  }


  /// <summary>
  /// Elements print at the caller's level, each labelled with the variable name and its index, such
  /// as regional [0]. A null array prints nothing.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    if (elements != null) {
      for (int _i = 0; _i < elements.Length; _i++) {
        String varN = _varName + " [" + _i + "]";
        (elements[_i]).Print(_out, varN, _level);
      }
    }
  }
}

}
