/*
 * Holds a message type restricted to 0 or 1, with named constants for the two values. OER uses one
 * unsigned octet with a range check. PER passes the bounds 0 and 1 to the base class, and a range
 * of two values needs only one bit.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA{
public class SrvAdvMessageType : Com.Objsys.Asn1.Runtime.Asn1Integer {

	/// <summary>
	/// Named values for the only two numbers that the range checks allow.
	/// </summary>
	public const int saMessage = 0;
	public const int sarMessage = 1;

	public String AsnTypeName {
    		get {return "SrvAdvMessageType";}
	}

	static SrvAdvMessageType() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvMessageType() { }

	public SrvAdvMessageType(long value_): base(value_) { }

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {
	    base.DecodeUnsigned(buffer, 1);

	    // Anything other than 0 or 1, for example an octet of 2, is refused.
	    if (mValue < 0 || mValue > 1)
	        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException ("mValue", mValue);

	} // decode

	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
	    if (mValue < 0 || mValue > 1)
	        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException ("mValue", mValue);


	    base.EncodeUnsigned(buffer, 1);

	} //encode

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    
	    base.Decode(buffer, 0, 1);
	    
	} // decode

	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
	    base.Encode(buffer, 0, 1);
	} //encode
} //SrvAdvMessageType

} //namespace
