/*
 * Wraps the message body as an ASN.1 octet string built from a byte array, a slice of one, or a
 * string.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM
{
public class ShortMsgData : Asn1OctetString
{
  static ShortMsgData()
  {
    _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
  }
  public ShortMsgData(): base() {}
  public ShortMsgData (byte[] data)
    : base(data) {}
  public ShortMsgData (byte[] data, int offset, int nbytes)
    : base(data, offset, nbytes) {}
  public ShortMsgData (String value_)
    : base(value_) {}
  
  public String AsnTypeName 
  { 
    get { return "ShortMsgData"; } 
   }

  /// <summary>
  /// Delegates PER decoding wholly to the octet-string base.
  /// </summary>
  public override  void Decode (Asn1PerDecodeBuffer buffer) 
	{
		base.Decode(buffer);
	} 
  } 
}
