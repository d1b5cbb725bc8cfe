/*
 * Integer limited to -40..210 on both decode and encode; packed encoding stores the offset from
 * the lower bound, so -40 travels as 0 and 210 as 250, for 251 values in all.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SteeringAxleTemperature : Asn1Integer	{
	public SteeringAxleTemperature()
		: base() {
	}

	public SteeringAxleTemperature(long value_)
		: base(value_) {
	}

	static SteeringAxleTemperature() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SteeringAxleTemperature"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, -40, 210);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, -40, 210);
	} // Encode
} // class
}//package
