/*
 * Holds a protocol version integer limited to 0..7. OER reads and writes it as one unsigned byte
 * and checks the range itself, while PER passes the 0..7 bounds to the base integer codec.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class RsvAdvPrtVersion : Asn1Integer {


  static RsvAdvPrtVersion()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public RsvAdvPrtVersion () {
  }

  public RsvAdvPrtVersion (long value_) : base (value_) {
  }



  public String AsnTypeName { get { return "RsvAdvPrtVersion"; } }


  public override void Decode (Asn1OerDecodeBuffer buffer) {
    base.DecodeUnsigned (buffer, 1);
    if (mValue < 0 || mValue > 7L) {
      throw new Asn1ConsVioException ("mValue", mValue);
    }
  }


  /// <summary>
  /// The range is checked before anything is written, so a value such as 8 throws
  /// Asn1ConsVioException and adds nothing to the buffer.
  /// </summary>
  public override void Encode (Asn1OerEncodeBuffer buffer) {
    if (mValue < 0 || mValue > 7L) {
      throw new Asn1ConsVioException ("mValue", mValue);
    }
    base.EncodeUnsigned (buffer, 1);
  }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 0L, 7L);
  }


  public override void Encode (Asn1PerEncodeBuffer buffer) {
    base.Encode (buffer, 0L, 7L);
  }

}

}
