/*
 * Identifier linking a roadside alert or a traveler information frame to related messages, held
 * as an octet string of exactly two octets. The size is fixed, so no length precedes the octets.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class FurtherInfoID : Asn1OctetString {

    public string AsnTypeName {
        get {return "FurtherInfoID"; }
    }

    static FurtherInfoID()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public FurtherInfoID () {
    }

    public FurtherInfoID (byte[] data) : base(data) { }
    public FurtherInfoID (byte[] data, int offset, int nbytes) : base(data, offset, nbytes) { }
    public FurtherInfoID (String value_) : base(value_) { }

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
