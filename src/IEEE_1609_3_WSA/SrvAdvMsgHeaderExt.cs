/*
 * A single header extension of an advertisement. It reuses the IEEE_1609_3_WEE Extension record,
 * an extension id with an open-type value, and adds only its own type name and runtime key.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA{
using System;
using Com.Objsys.Asn1.Runtime;

public class SrvAdvMsgHeaderExt : IEEE_1609_3_WEE.Extension {

	public String AsnTypeName {
    		get {return "SrvAdvMsgHeaderExt";}
	}

	static SrvAdvMsgHeaderExt() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvMsgHeaderExt() { }

	public
	SrvAdvMsgHeaderExt (
		IEEE_1609_3_WEE.RefExt extensionId_, 
		 Com.Objsys.Asn1.Runtime.Asn1OpenType value__ ) : base(extensionId_, value__) { }

	public
	SrvAdvMsgHeaderExt (
		long extensionId_, 
		 Com.Objsys.Asn1.Runtime.Asn1OpenType value__ ) : base(extensionId_, value__) { }

	/// <summary>
	/// Only defers to the base class; OER coding and PER encoding are inherited unchanged.
	/// </summary>
	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    base.Decode(buffer);
	} // decode
} //SrvAdvMsgHeaderExt

} //namespace
