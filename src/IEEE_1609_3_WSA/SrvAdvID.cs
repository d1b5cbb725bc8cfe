/*
 * Holds an identifier limited to 0 through 15, coded exactly like the content count: one
 * range-checked unsigned octet in OER and a 4-bit constrained whole number in PER.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA{
public class SrvAdvID : Com.Objsys.Asn1.Runtime.Asn1Integer {

	public String AsnTypeName {
    		get {return "SrvAdvID";}
	}

	static SrvAdvID() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvID() { }

	public SrvAdvID(long value_): base(value_) { }

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {
	    base.DecodeUnsigned(buffer, 1);

	    if (mValue < 0 || mValue > 15)
	        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException ("mValue", mValue);

	} // decode

	/// <summary>
	/// The check runs before writing, so an out-of-range value never reaches the buffer; for
	/// example, 16 throws Asn1ConsVioException instead of producing the octet 0x10.
	/// </summary>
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
} //SrvAdvID

} //namespace
