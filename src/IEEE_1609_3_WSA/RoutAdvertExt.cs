/*
 * Names one routing-advertisement extension by inheriting everything from the WEE Extension type,
 * which takes an extension id and an open-type value; its PER decode only forwards to the base.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class RoutAdvertExt : IEEE_1609_3_WEE.Extension {


  static RoutAdvertExt()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public RoutAdvertExt () {
  }

  public RoutAdvertExt (IEEE_1609_3_WEE.RefExt extensionId_, Asn1OpenType value__) : base (extensionId_, value__) {
  }

  public RoutAdvertExt (long extensionId_, Asn1OpenType value__) : base (extensionId_, value__) {
  }



  public String AsnTypeName { get { return "RoutAdvertExt"; } }


  public override void Decode (Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer);
  }

}

}
