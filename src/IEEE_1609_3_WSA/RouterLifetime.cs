/*
 * Holds a router lifetime in seconds, 0..65535. OER codes it as two unsigned octets and checks the
 * range itself, while PER passes the 0..65535 bounds to the base integer codec (16 bits).
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class RouterLifetime : Asn1Integer {


  static RouterLifetime()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public RouterLifetime () {
  }

  public RouterLifetime (long value_) : base (value_) {
  }



  public String AsnTypeName { get { return "RouterLifetime"; } }


  public override void Decode (Asn1OerDecodeBuffer buffer) {
    base.DecodeUnsigned (buffer, 2);
    if (mValue < 0 || mValue > 65535L) {
      throw new Asn1ConsVioException ("mValue", mValue);
    }
  }


  public override void Encode (Asn1OerEncodeBuffer buffer) {
    if (mValue < 0 || mValue > 65535L) {
      throw new Asn1ConsVioException ("mValue", mValue);
    }
    base.EncodeUnsigned (buffer, 2);
  }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 0L, 65535L);
  }


  public override void Encode (Asn1PerEncodeBuffer buffer) {
    base.Encode (buffer, 0L, 65535L);
  }

}

}
