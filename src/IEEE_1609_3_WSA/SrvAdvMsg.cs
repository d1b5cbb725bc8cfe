/*
 * Top-level service advertisement message: a protocol version followed by the body, both required.
 * Decoding clears the fields with Init and then reads version and body in that order from the same
 * buffer, so the body starts right where the version ends. Encoding writes the same order, and the
 * PER path rejects a missing field with Asn1MissingRequiredException. Print nests the two parts
 * under the given name.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE_1609_3_WSA{
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

public class SrvAdvMsg : Com.Objsys.Asn1.Runtime.Asn1Seq {
	public  SrvAdvPrtVersion version;
	public  SrvAdvBody body;

	public String AsnTypeName {
    		get {return "SrvAdvMsg";}
	}

	static SrvAdvMsg() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvMsg() { 
		Init(); 
	}
	
	public
	SrvAdvMsg ( 
		SrvAdvPrtVersion version_,
		SrvAdvBody body_ )
	{
	    version = version_;
	    body = body_;
	}


	public void Init()
	{
	    version = null;
	    body = null;
	}

	public override int GetElementCount() {
		return 2; }

	public override object GetElementValue (int index) {
		if (index==0) return version;
		if (index==1) return body;
		return null; }

	public override string GetElementName (int index) {
		if (index==0) return "version";
		if (index==1) return "body";
		return null; }

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {


	    // There is no presence preamble here because neither field is optional; the body's own
	    // preamble follows directly after the version.
	    Init();

	    version = new SrvAdvPrtVersion();
	    version.Decode(buffer);

	    body = new SrvAdvBody();
	    body.Decode(buffer);


	} //decode

	/// <summary>
	/// Both fields must be set before this call; neither is checked for null.
	/// </summary>
	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
	    version.Encode(buffer);

	    body.Encode(buffer);

	} //encode


	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    Init();
	    buffer.Context.EventDispatcher.StartElement ("version", -1);
	    version = new SrvAdvPrtVersion();
	    version.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement ("version", -1);
	    buffer.Context.EventDispatcher.StartElement ("body", -1);
	    body = new SrvAdvBody();
	    body.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement ("body", -1);
	} //decode


	/// <summary>
	/// A null version throws before anything is written, but a null body is found only after the
	/// version is already in the buffer.
	/// </summary>
	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
	    if (version != null)
	    { buffer.Context.EventDispatcher.StartElement ("version", -1);
	        version.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("version", -1);}
	    else
	        throw new Asn1MissingRequiredException ("version");
	    if (body != null)
	    { buffer.Context.EventDispatcher.StartElement ("body", -1);
	        body.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("body", -1);}
	    else
	        throw new Asn1MissingRequiredException ("body");
	} //encode

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (version != null)
		version.Print(_out, "version", _level+1);
		if (body != null)
		body.Print(_out, "body", _level+1);

		Indent(_out, _level);
		_out.WriteLine ("}");
	} // print
} //SrvAdvMsg

} //namespace
