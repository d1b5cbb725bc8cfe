/*
 * Integer limited to 0..1000 in both coding directions through the base integer codec; its 1001
 * possible values exceed what one byte holds, so the packed form takes more than eight bits.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SunSensor : Asn1Integer	{
	public SunSensor()
		: base() {
	}

	public SunSensor(long value_)
		: base(value_) {
	}

	static SunSensor() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SunSensor"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, 0, 1000);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, 0, 1000);
	} // Encode
} // class
}//package
