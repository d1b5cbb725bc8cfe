/*
 * Integer limited to -126..127 in both coding directions; the packed form is the offset from -126,
 * so 0 is sent as 126 and 127 as 253, for 254 values in all.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SteeringWheelAngle : Asn1Integer	{
	public SteeringWheelAngle()
		: base() {
	}

	public SteeringWheelAngle(long value_)
		: base(value_) {
	}

	static SteeringWheelAngle() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SteeringWheelAngle"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, -126, 127);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, -126, 127);
	} // Encode
} // class
}//package
