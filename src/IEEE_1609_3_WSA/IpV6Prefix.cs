/*
 * Holds the sixteen octets of an advertised IPv6 prefix. As a fixed-size string it carries no
 * length field on the wire in either encoding, and both rule sets refuse any other length.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class IpV6Prefix : Asn1OctetString {


  static IpV6Prefix()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public IpV6Prefix () {
  }

  public IpV6Prefix (byte[] data) : base (data) {
  }

  public IpV6Prefix (byte[] data, int offset, int nbytes) : base (data, offset, nbytes) {
  }

  public IpV6Prefix (string value_) : base (value_) {
  }



  public String AsnTypeName { get { return "IpV6Prefix"; } }


  public override void Decode (Asn1OerDecodeBuffer buffer) {
    base.DecodeContent (buffer, 16);
    if (Length != 16) {
      throw new Asn1ConsVioException ("Length", (long)Length);
    }
  }


  public override void Encode (Asn1OerEncodeBuffer buffer) {
    if (Length != 16) {
      throw new Asn1ConsVioException ("Length", (long)Length);
    }
    base.EncodeContent (buffer);
  }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 16, 16);
  }


  public override void Encode (Asn1PerEncodeBuffer buffer) {
    base.Encode (buffer, 16, 16);
  }

}

}
