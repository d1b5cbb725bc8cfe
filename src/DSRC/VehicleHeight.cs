/*
 * Wraps an integer held to 0 to 127 in both directions, so the encoded value needs seven bits;
 * Encode and Decode must keep the same bounds.
 */
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using DSRC;
#nullable enable
namespace DSRC
{
public class VehicleHeight  : Asn1Integer
          {

public string AsnTypeName {
    get {
        return "VehicleHeight";
    }
}

static VehicleHeight () 
{
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

public VehicleHeight () 
{
}

public VehicleHeight (long value_) : base(value_) 
{
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
	base.Decode (buffer, 0L, 127L);
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
	base.Encode (buffer, 0L, 127L);
}
}
}
