/*
 * Wraps a direction code as an integer held to 10 through 89 and reads or writes it in PER as an
 * offset from 10; for example 25 is sent as 15, and the 80 possible values fit in 7 bits.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightDirectionCode_KOR : Asn1Integer
{
    static TrafficLightDirectionCode_KOR()
    {
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightDirectionCode_KOR()
    {
    }

    public TrafficLightDirectionCode_KOR(long value_) :
        base(value_)
    {
    }

    public String AsnTypeName {
        get {
            return "TrafficLightDirectionCode-KOR";
        }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        base.Decode(buffer, 10, 89);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 10, 89);
    }

}
}
