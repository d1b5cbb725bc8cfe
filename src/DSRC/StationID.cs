/*
 * Integer limited to 0..4294967295, the full unsigned 32-bit range, and passed to the base integer
 * codec by both Decode and Encode; the constructor takes a long because that upper bound exceeds
 * int.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class StationID : Asn1Integer	{
	public StationID()
		: base() {
	}

	public StationID(long value_)
		: base(value_) {
	}

	static StationID() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "StationID"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, 0, 4294967295);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, 0, 4294967295);
	} // Encode
} // class
}//package
