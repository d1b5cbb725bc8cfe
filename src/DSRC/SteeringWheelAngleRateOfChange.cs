/*
 * Integer limited to -127..127 and passed identically to the base decoder and encoder; the packed
 * form is the offset from -127, so -127 becomes 0, 0 becomes 127, and 127 becomes 254.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SteeringWheelAngleRateOfChange : Asn1Integer	{
	public SteeringWheelAngleRateOfChange()
		: base() {
	}

	public SteeringWheelAngleRateOfChange(long value_)
		: base(value_) {
	}

	static SteeringWheelAngleRateOfChange() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SteeringWheelAngleRateOfChange"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, -127, 127);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, -127, 127);
	} // Encode
} // class
}//package
