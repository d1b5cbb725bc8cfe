/*
 * Marks a service as mandatory for the channel. It carries no content: both encodings write
 * nothing for it, and its presence bit in ChannelOptions is the whole information.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class MandApp : Asn1Null {


  static MandApp()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public MandApp () : base () {
  }



  public String AsnTypeName { get { return "MandApp"; } }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer);
  }

}

}
