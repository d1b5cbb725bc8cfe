/*
 * Message checksum held as an octet string. Decode and Encode both pass a size range of 2..2, so
 * the value is always exactly two octets on the wire. Because that size is fixed, no length
 * precedes the octets.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class MsgCRC : Asn1OctetString {

    public string AsnTypeName {
        get {return "MsgCRC"; }
    }

    static MsgCRC()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public MsgCRC () {
    }

    public MsgCRC (byte[] data) : base(data) { }
    public MsgCRC (byte[] data, int offset, int nbytes) : base(data, offset, nbytes) { }
    public MsgCRC (String value_) : base(value_) { }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        base.Decode (buffer, 2, 2);
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        base.Encode (buffer, 2, 2);
    }
}

}
