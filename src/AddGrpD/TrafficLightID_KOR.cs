/*
 * Wraps a signal identifier as an integer held to the full unsigned 32-bit range, 0 through
 * 4294967295, and reads and writes it in PER with those bounds; the bound is written as a long
 * because the top value does not fit in an int.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightID_KOR : Asn1Integer
{
    static TrafficLightID_KOR()
    {
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightID_KOR()
    {
    }

    public TrafficLightID_KOR(long value_) :
        base(value_)
    {
    }

    public String AsnTypeName {
        get {
            return "TrafficLightID-KOR";
        }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        base.Decode(buffer, 0, 4294967295L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 4294967295L);
    }

}
}
