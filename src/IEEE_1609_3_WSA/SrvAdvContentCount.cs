/*
 * Carries a count limited to 0 through 15. OER stores it as one unsigned octet and checks the
 * range on both read and write; PER passes the bounds to the base class, where a range of 16
 * values takes 4 bits.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA{
public class SrvAdvContentCount : Com.Objsys.Asn1.Runtime.Asn1Integer {

	public String AsnTypeName {
    		get {return "SrvAdvContentCount";}
	}

	static SrvAdvContentCount() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvContentCount() { }

	public SrvAdvContentCount(long value_): base(value_) { }

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {
	    // Reads a one-octet unsigned number from 0 to 255, so values 16 to 255 can arrive and are
	    // then rejected by the check below.
	    base.DecodeUnsigned(buffer, 1);

	    if (mValue < 0 || mValue > 15)
	        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException ("mValue", mValue);

	} // decode

	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
	    if (mValue < 0 || mValue > 15)
	        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException ("mValue", mValue);


	    base.EncodeUnsigned(buffer, 1);

	} //encode

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    
	    base.Decode(buffer, 0, 15);
	    
	} // decode

	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
	    base.Encode(buffer, 0, 15);
	} //encode
} //SrvAdvContentCount

} //namespace
