/*
 * Wraps an integer held to 0 to 4095. Encode and Decode pass the same bounds, so 4095 round-trips
 * unchanged, and the two bounds must change together.
 */
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using DSRC;
#nullable enable
namespace DSRC
{
public class VehicleLength  : Asn1Integer
          {

public string AsnTypeName {
    get {
        return "VehicleLength";
    }
}

static VehicleLength () 
{
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

public VehicleLength () 
{
}

public VehicleLength (long value_) : base(value_) 
{
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
	base.Decode (buffer, 0L, 4095L);
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
	base.Encode (buffer, 0L, 4095L);
}
}
}
