/*
 * Integer limited to 0..31 and passed to the base integer codec in both directions, so its 32
 * possible values fit in five bits of packed encoding.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
	public class SSPindex : Asn1Integer	{
	public SSPindex()
		: base() {
	}

	public SSPindex(long value_)
		: base(value_) {
	}

	static SSPindex() {
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation(_DSRCValues._licLocation);
	}

	public String AsnTypeName {
		get { return "SSPindex"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		base.Decode(buffer, 0, 31);
	} // Decode

	public override void Encode(Asn1PerEncodeBuffer buffer) {
		 base.Encode(buffer, 0, 31);
	} // Encode
} // class
}//package
