/*
 * Wraps a count held to 0 through 255 and reads and writes it as a PER constrained whole number
 * with those bounds; the 256 possible values take exactly 8 bits, so 200 is written as the
 * eight-bit value 200.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightStatusCount_KOR : Asn1Integer
{
    static TrafficLightStatusCount_KOR()
    {
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightStatusCount_KOR()
    {
    }

    public TrafficLightStatusCount_KOR(long value_) :
        base(value_)
    {
    }

    public String AsnTypeName {
        get {
            return "TrafficLightStatusCount-KOR";
        }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        base.Decode(buffer, 0, 255L);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 255L);
    }

}
}
