/*
 * Pairs two small integers, saID and contentCount, into the change-count record that comes first
 * in an advertisement body. Neither field is optional, so both OER and PER write saID and then
 * contentCount with no presence preamble. Each decode path calls Init and then builds fresh
 * instances in that order. The range checks live in the two integer types; this record fixes only
 * the order, and on the PER path it rejects a null field with Asn1MissingRequiredException.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE_1609_3_WSA{
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

public class SrvAdvChangeCount : Com.Objsys.Asn1.Runtime.Asn1Seq {
	public  SrvAdvID saID;
	public  SrvAdvContentCount contentCount;

	public String AsnTypeName {
    		get {return "SrvAdvChangeCount";}
	}

	static SrvAdvChangeCount() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	public SrvAdvChangeCount() { 
		Init(); 
	}
	
	public
	SrvAdvChangeCount ( 
		SrvAdvID saID_,
		SrvAdvContentCount contentCount_ )
	{
	    saID = saID_;
	    contentCount = contentCount_;
	}

	/// <summary>
	/// Wraps raw numbers; a value outside 0 to 15 is refused when encoded, by the range checks in
	/// the integer types.
	/// </summary>
	public SrvAdvChangeCount(
		long saID_,
		long contentCount_)
	{
		saID = new SrvAdvID(saID_);
		contentCount = new SrvAdvContentCount(contentCount_);
	}


	public void Init()
	{
	    saID = null;
	    contentCount = null;
	}

	public override int GetElementCount() {
		return 2; }

	public override object GetElementValue (int index) {
		if (index==0) return saID;
		if (index==1) return contentCount;
		return null; }

	public override string GetElementName (int index) {
		if (index==0) return "saID";
		if (index==1) return "contentCount";
		return null; }

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {


	    Init();

	    saID = new SrvAdvID();
	    saID.Decode(buffer);

	    contentCount = new SrvAdvContentCount();
	    contentCount.Decode(buffer);


	} //decode

	/// <summary>
	/// Both fields must be set before this call; neither is checked for null here.
	/// </summary>
	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
	    saID.Encode(buffer);

	    contentCount.Encode(buffer);

	} //encode


	/// <summary>
	/// Fields are read in declaration order; each is a bare 4-bit value in PER, so swapping the
	/// order would misread both counts.
	/// </summary>
	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    Init();
	    buffer.Context.EventDispatcher.StartElement ("saID", -1);
	    saID = new SrvAdvID();
	    saID.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement ("saID", -1);
	    buffer.Context.EventDispatcher.StartElement ("contentCount", -1);
	    contentCount = new SrvAdvContentCount();
	    contentCount.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement ("contentCount", -1);
	} //decode


	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
	    if (saID != null)
	    { buffer.Context.EventDispatcher.StartElement ("saID", -1);
	        saID.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("saID", -1);}
	    else
	        throw new Asn1MissingRequiredException ("saID");
	    if (contentCount != null)
	    { buffer.Context.EventDispatcher.StartElement ("contentCount", -1);
	        contentCount.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("contentCount", -1);}
	    else
	        throw new Asn1MissingRequiredException ("contentCount");
	} //encode

	/// <summary>
	/// Same layout as the body's Print: set fields are nested one level deeper, and null ones are
	/// omitted.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (saID != null)
		saID.Print(_out, "saID", _level+1);
		if (contentCount != null)
		contentCount.Print(_out, "contentCount", _level+1);

		Indent(_out, _level);
		_out.WriteLine ("}");
	} // print
} //SrvAdvChangeCount

} //namespace
