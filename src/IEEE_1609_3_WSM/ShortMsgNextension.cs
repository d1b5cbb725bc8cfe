/*
 * Represents one extension entry, an extension identifier paired with an open-type value, reusing
 * the general extension type from the IEEE_1609_3_WEE namespace and adding only its own type name.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM
{
public class ShortMsgNextension : IEEE_1609_3_WEE.Extension
{
  static ShortMsgNextension()
  {
    _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
  }

public ShortMsgNextension()
{
}

public ShortMsgNextension (IEEE_1609_3_WEE.RefExt extensionId_, Asn1OpenType value__)
  : base(extensionId_, value__)
{
}

public ShortMsgNextension (long extensionId_, Asn1OpenType value__)
  : base(extensionId_, value__)
{
}
  public String AsnTypeName 
  { 
    get { return "ShortMsgNextension"; } 
   }

  public override  void Decode (Asn1PerDecodeBuffer buffer) 
	{
		base.Decode(buffer);
	} 
  } 
}
