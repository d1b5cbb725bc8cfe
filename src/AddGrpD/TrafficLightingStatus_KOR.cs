/*
 * Wraps a lighting state as an integer held to 0 through 10 and reads and writes it as a PER
 * constrained whole number; the eleven possible values need 4 bits, so for example 9 is written as
 * binary 1001.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightingStatus_KOR : Asn1Integer
{
    static TrafficLightingStatus_KOR()
    {
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightingStatus_KOR()
    {
    }

    public TrafficLightingStatus_KOR(long value_) :
        base(value_)
    {
    }

    public String AsnTypeName {
        get {
            return "TrafficLightingStatus-KOR";
        }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        base.Decode(buffer, 0, 10);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 10);
    }

}
}
