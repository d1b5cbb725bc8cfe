/*
 * Integer limited to 0..250 on both decode and encode through the base integer codec; that gives
 * 251 possible values, so the packed form fits within a single byte.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SteeringAxleLubePressure : Asn1Integer	{
	public SteeringAxleLubePressure()
		: base() {
	}

	public SteeringAxleLubePressure(long value_)
		: base(value_) {
	}

	static SteeringAxleLubePressure() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SteeringAxleLubePressure"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, 0, 250);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, 0, 250);
	} // Encode
} // class
}//package
