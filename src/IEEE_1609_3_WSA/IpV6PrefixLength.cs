/*
 * Holds the length in bits of an IPv6 prefix, 0..255. OER codes it as one unsigned octet and
 * checks the range itself, while PER passes the 0..255 bounds to the base integer codec (8 bits).
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class IpV6PrefixLength : Asn1Integer {


  static IpV6PrefixLength()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public IpV6PrefixLength () {
  }

  public IpV6PrefixLength (long value_) : base (value_) {
  }



  public String AsnTypeName { get { return "IpV6PrefixLength"; } }


  public override void Decode (Asn1OerDecodeBuffer buffer) {
    base.DecodeUnsigned (buffer, 1);
    if (mValue < 0 || mValue > 255L) {
      throw new Asn1ConsVioException ("mValue", mValue);
    }
  }


  public override void Encode (Asn1OerEncodeBuffer buffer) {
    if (mValue < 0 || mValue > 255L) {
      throw new Asn1ConsVioException ("mValue", mValue);
    }
    base.EncodeUnsigned (buffer, 1);
  }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 0L, 255L);
  }


  public override void Encode (Asn1PerEncodeBuffer buffer) {
    base.Encode (buffer, 0L, 255L);
  }

}

}
