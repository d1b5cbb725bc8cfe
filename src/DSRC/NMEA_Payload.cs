/*
 * Wraps the correction payload bytes and reads and writes them as an octet string of 1 to 1023
 * bytes; the constructors only pass the data to the base octet string.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
                                public class NMEA_Payload : Com.Objsys.Asn1.Runtime.Asn1OctetString
                                {
                                static NMEA_Payload()
                                {
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
 Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

public NMEA_Payload ()
{
}
public NMEA_Payload (byte[]  data): base(data)
{
}
public NMEA_Payload (byte[]  data, int offset, int nbytes) : base(data, offset, nbytes)
{
}
public NMEA_Payload (string value_): base(value_)
{
}
public string AsnTypeName
  {
    get
      {
      return "NMEA-Payload";
      }
  }
public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
 {
// These bounds must match those in Encode, because the size of the encoded length depends on them.
base.Decode(buffer , 1 , 1023 );
}
public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
 {
base.Encode(buffer , 1 , 1023 );
}
}
}
