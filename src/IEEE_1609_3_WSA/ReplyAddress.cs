/*
 * Asks that replies go to the provider's service port. It carries no content: both encodings
 * write nothing for it, and its presence bit in ChannelOptions is the whole information.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class ReplyAddress : Asn1Null {


  static ReplyAddress()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public ReplyAddress () : base () {
  }



  public String AsnTypeName { get { return "ReplyAddress"; } }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer);
  }

}

}
