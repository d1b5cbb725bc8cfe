/*
 * Holds the body of a service advertisement and moves it to and from OER and PER bit streams. Both
 * encodings start with four presence flags, one for each optional field in declaration order:
 * extensions, serviceInfos, channelInfos, routingAdvertisement. Then comes the required
 * changeCount, followed by each present optional field in that same order. Decoding always calls
 * Init first, so any field absent from the input ends up null, and encoding treats a null field as
 * absent. The PER paths also report start and end events for each field to the buffer context's
 * dispatcher. Print writes an indented, brace-delimited tree of the fields that are set.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

namespace IEEE_1609_3_WSA{
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;

public class SrvAdvBody : Com.Objsys.Asn1.Runtime.Asn1Seq {
	/// <summary>
	/// Required field; the other four are optional, and null means the field is absent.
	/// </summary>
	public  SrvAdvChangeCount changeCount;
	public  SrvAdvMsgHeaderExts extensions;
	public  ServiceInfos serviceInfos;
	public  ChannelInfos channelInfos;
	public  RoutingAdvertisement routingAdvertisement;

	public String AsnTypeName {
    		get {return "SrvAdvBody";}
	}

	/// <summary>
	/// Runs once, before the type is first used, and passes the module's _rtkey to _SetKey2.
	/// </summary>
	static SrvAdvBody() {
		_SetKey2(((Com.Objsys.Asn1.Runtime.Asn1Key)(_IEEE_1609_3_WSAValues._rtkey))); }

	/// <summary>
	/// Leaves every field null; set changeCount before encoding.
	/// </summary>
	public SrvAdvBody() { 
		Init(); 
	}
	
	public
	SrvAdvBody ( 
		SrvAdvChangeCount changeCount_,
		SrvAdvMsgHeaderExts extensions_,
		ServiceInfos serviceInfos_,
		ChannelInfos channelInfos_,
		RoutingAdvertisement routingAdvertisement_ )
	{
	    changeCount = changeCount_;
	    extensions = extensions_;
	    serviceInfos = serviceInfos_;
	    channelInfos = channelInfos_;
	    routingAdvertisement = routingAdvertisement_;
	}

	/// <summary>
	/// Sets only the required field, so the optional ones stay null and an encode writes all four
	/// presence flags as 0.
	/// </summary>
	public
	SrvAdvBody (
		SrvAdvChangeCount changeCount_ )
	{
	    changeCount = changeCount_;
	}


	public void Init()
	{
	    changeCount = null;
	    extensions = null;
	    serviceInfos = null;
	    channelInfos = null;
	    routingAdvertisement = null;
	}

	public override int GetElementCount() {
		return 5; }

	/// <summary>
	/// Indices 0 to 4 follow the field order that encoding uses; any other index returns null.
	/// </summary>
	public override object GetElementValue (int index) {
		if (index==0) return changeCount;
		if (index==1) return extensions;
		if (index==2) return serviceInfos;
		if (index==3) return channelInfos;
		if (index==4) return routingAdvertisement;
		return null; }

	public override string GetElementName (int index) {
		if (index==0) return "changeCount";
		if (index==1) return "extensions";
		if (index==2) return "serviceInfos";
		if (index==3) return "channelInfos";
		if (index==4) return "routingAdvertisement";
		return null; }

	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer) {
	    // One flag per optional field, read from the presence preamble.
	    System.Boolean[] bitFields = new System.Boolean[4];

	    // Clears earlier contents so that a field missing from this input does not keep an old
	    // value.
	    Init();

	    for (int _i=0; _i<4; _i++)
	         bitFields[_i] = buffer.DecodeBit();

	    // The four flags fill the top bits of one octet and the other four bits are padding, so
	    // the decoder skips to the next octet boundary. Example: with only extensions and
	    // channelInfos present, the flags are 1,0,1,0 and the octet is 0xA0.
	    buffer.ByteAlign();

	    // changeCount has no flag and is always read.
	    changeCount = new SrvAdvChangeCount();
	    changeCount.Decode(buffer);

	    if (bitFields[0])
	    { 
	        extensions = new SrvAdvMsgHeaderExts ();
	        extensions.Decode(buffer);
	    }

	    if (bitFields[1])
	    { 
	        serviceInfos = new ServiceInfos ();
	        serviceInfos.Decode(buffer);
	    }

	    if (bitFields[2])
	    { 
	        channelInfos = new ChannelInfos ();
	        channelInfos.Decode(buffer);
	    }

	    if (bitFields[3])
	    { 
	        routingAdvertisement = new RoutingAdvertisement ();
	        routingAdvertisement.Decode(buffer);
	    }

	} //decode

	/// <summary>
	/// Writes the same preamble that the OER Decode reads: one bit per optional field, set when
	/// that field is non-null, then padding to the octet boundary.
	/// </summary>
	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer) {
	    Boolean isExtPresent = false;
	    isExtPresent = extensions != null;
	    buffer.EncodeBit(isExtPresent);

	    isExtPresent = serviceInfos != null;
	    buffer.EncodeBit(isExtPresent);

	    isExtPresent = channelInfos != null;
	    buffer.EncodeBit(isExtPresent);

	    isExtPresent = routingAdvertisement != null;
	    buffer.EncodeBit(isExtPresent);

	    buffer.ByteAlign();

	    // changeCount is written unconditionally, so it must be set before this call.
	    changeCount.Encode(buffer);

	    // The optional fields follow in flag order; this order must match Decode, or a reader
	    // would assign the bytes to the wrong fields.
	    if (extensions != null)
	    { 
	        extensions.Encode(buffer);
	    }
	    if (serviceInfos != null)
	    { 
	        serviceInfos.Encode(buffer);
	    }
	    if (channelInfos != null)
	    { 
	        channelInfos.Encode(buffer);
	    }
	    if (routingAdvertisement != null)
	    { 
	        routingAdvertisement.Encode(buffer);
	    }
	} //encode


	/// <summary>
	/// Reads the four presence bits with no byte alignment, then reads the fields in the same order
	/// as the OER path.
	/// </summary>
	public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
	    Init();
	    System.Boolean extensionsPresent = buffer.DecodeBit ("extensionsPresent");
	    System.Boolean serviceInfosPresent = buffer.DecodeBit ("serviceInfosPresent");
	    System.Boolean channelInfosPresent = buffer.DecodeBit ("channelInfosPresent");
	    System.Boolean routingAdvertisementPresent = buffer.DecodeBit ("routingAdvertisementPresent");

	    // Each field's decoding is wrapped in start and end events on the buffer context's
	    // dispatcher, named for the field; -1 marks a field that is not an array element.
	    buffer.Context.EventDispatcher.StartElement ("changeCount", -1);
	    changeCount = new SrvAdvChangeCount();
	    changeCount.Decode(buffer);
	    buffer.Context.EventDispatcher.EndElement ("changeCount", -1);

	    if (extensionsPresent)
	    { 
		buffer.Context.EventDispatcher.StartElement ("extensions", -1);
	        extensions = new SrvAdvMsgHeaderExts ();
	        extensions.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement ("extensions", -1);
	    }
	    else 
	        extensions = null;
	    if (serviceInfosPresent)
	    { 
		buffer.Context.EventDispatcher.StartElement ("serviceInfos", -1);
	        serviceInfos = new ServiceInfos ();
	        serviceInfos.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement ("serviceInfos", -1);
	    }
	    else 
	        serviceInfos = null;
	    if (channelInfosPresent)
	    { 
		buffer.Context.EventDispatcher.StartElement ("channelInfos", -1);
	        channelInfos = new ChannelInfos ();
	        channelInfos.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement ("channelInfos", -1);
	    }
	    else 
	        channelInfos = null;
	    if (routingAdvertisementPresent)
	    { 
		buffer.Context.EventDispatcher.StartElement ("routingAdvertisement", -1);
	        routingAdvertisement = new RoutingAdvertisement ();
	        routingAdvertisement.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement ("routingAdvertisement", -1);
	    }
	    else 
	        routingAdvertisement = null;
	} //decode


	public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
	    // The presence bits go out before any field value, again without byte alignment.
	    buffer.EncodeBit (extensions != null, null);
	    buffer.EncodeBit (serviceInfos != null, null);
	    buffer.EncodeBit (channelInfos != null, null);
	    buffer.EncodeBit (routingAdvertisement != null, null);
	    // A null changeCount stops the encode with Asn1MissingRequiredException, but only after
	    // the four presence bits have already been written.
	    if (changeCount != null)
	    { buffer.Context.EventDispatcher.StartElement ("changeCount", -1);
	        changeCount.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("changeCount", -1);}
	    else
	        throw new Asn1MissingRequiredException ("changeCount");
	    if (extensions != null)
	    { buffer.Context.EventDispatcher.StartElement ("extensions", -1);
	        extensions.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("extensions", -1);}
	    if (serviceInfos != null)
	    { buffer.Context.EventDispatcher.StartElement ("serviceInfos", -1);
	        serviceInfos.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("serviceInfos", -1);}
	    if (channelInfos != null)
	    { buffer.Context.EventDispatcher.StartElement ("channelInfos", -1);
	        channelInfos.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("channelInfos", -1);}
	    if (routingAdvertisement != null)
	    { buffer.Context.EventDispatcher.StartElement ("routingAdvertisement", -1);
	        routingAdvertisement.Encode(buffer);
	        buffer.Context.EventDispatcher.EndElement ("routingAdvertisement", -1);}
	} //encode

	/// <summary>
	/// Prints the name and an opening brace at _level, each set field one level deeper, then the
	/// closing brace; null fields are left out rather than printed empty.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (changeCount != null)
		changeCount.Print(_out, "changeCount", _level+1);
		if (extensions != null)
		extensions.Print(_out, "extensions", _level+1);
		if (serviceInfos != null)
		serviceInfos.Print(_out, "serviceInfos", _level+1);
		if (channelInfos != null)
		channelInfos.Print(_out, "channelInfos", _level+1);
		if (routingAdvertisement != null)
		routingAdvertisement.Print(_out, "routingAdvertisement", _level+1);

		Indent(_out, _level);
		_out.WriteLine ("}");
	} // print
} //SrvAdvBody

} //namespace
