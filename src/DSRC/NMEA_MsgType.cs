/*
 * Wraps a message type number and reads and writes it as a whole number bounded to 0 through
 * 32767. Decode and Encode use the same bounds, so a written value reads back unchanged.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
                                public class NMEA_MsgType : Com.Objsys.Asn1.Runtime.Asn1Integer
                                {
                                static NMEA_MsgType()
                                {
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
 Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

public NMEA_MsgType ()
{
}
public NMEA_MsgType (long value_): base(value_)
{
}
public string AsnTypeName
  {
    get
      {
      return "NMEA-MsgType";
      }
  }
public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
base.Decode(buffer , 0 , 32767 );
}
public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
 {
base.Encode(buffer , 0 , 32767 );
}
}
}
