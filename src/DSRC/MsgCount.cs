/*
 * Message sequence counter: an integer limited to 0..127 and carried as a seven-bit constrained
 * whole number, so 5 goes on the wire as 0000101.
 */
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class MsgCount : Asn1Integer {
    public string AsnTypeName {
        get {return "MsgCount"; }
    }

    static MsgCount()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public MsgCount () {
    }

    public MsgCount (long value_) : base(value_) {
    }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        base.Decode (buffer, 0, 127);
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        base.Encode (buffer, 0, 127);
    }
}

}
