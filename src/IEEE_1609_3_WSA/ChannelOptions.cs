/*
 * Holds three fields, mandApp, serviceProviderPort and extensions, that the coders all treat as
 * optional, and codes them for OER, PER and text output. Every encoder first writes one presence
 * bit per field in declaration order, then only the fields that are set, in that same order. The
 * decoders read the bits back and create and decode just the fields marked present. OER pads the
 * presence bits out to a whole octet, and PER does not. Decoding starts from Init, so absent
 * fields end up null.
 */
using System;
using System.Text;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA
{

/**********************************************************************
 * 
 * AsnType declaration
 * 
 **********************************************************************/
public class ChannelOptions : Asn1Seq
{
   /// <summary>
   /// Although it is not marked optional like the next two fields, it has its own presence bit in
   /// both encodings and may be null.
   /// </summary>
   public MandApp mandApp;
   /** Optional */ 
   public ReplyAddress serviceProviderPort;
   /** Optional */ 
   public ServiceInfoExts extensions;
   

   /**********************************************************************
    * 
    * Asn1Type override method declarations
    * 
    **********************************************************************/
    /**
     * Returns the ASN.1 type name of this class.
     */
    new

    public String AsnTypeName
    {
       get {
         return "ChannelOptions";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChannelOptions() {
      Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
   }
   
   
    
    /**********************************************************************
    * 
    * Constructors
    * 
    **********************************************************************/
	/** 
	 * Empty constructor.  (Required for complex types.)
	 */
    	public ChannelOptions () {
			    Init();
    }
    	
    	/// <summary>
    	/// Any argument may be null; a null field is encoded as absent rather than raising an
    	/// error.
    	/// </summary>
    	public ChannelOptions (MandApp mandApp_,
    	    	    	    	    	    ReplyAddress serviceProviderPort_,
    	    	    	    	    	    ServiceInfoExts extensions_) {
    		mandApp = mandApp_;
    		serviceProviderPort = serviceProviderPort_;
    		extensions = extensions_;
    }
        /// <summary>
        /// Clearing all fields makes absence the default, since the decoders assign only the fields
        /// whose presence bit is set.
        /// </summary>
        public void Init()
	{
		mandApp=null;
		serviceProviderPort=null;
		extensions=null;
	}
	/// <summary>
	/// Keep this in step with the switch statements below, which use indexes 0 to 2 in declaration
	/// order.
	/// </summary>
	public override int GetElementCount()
	{
		return(3);
	}

	public override Object GetElementValue(int index)
	{
		switch (index)
		{
		case 0: return mandApp;
		case 1: return serviceProviderPort;
		case 2: return extensions;
		}

		return(null);
	}
	public override String GetElementName(int index)
	{
		switch (index)
		{
		case 0: return "mandApp";
		case 1: return "serviceProviderPort";
		case 2: return "extensions";
		}

		return(null);
	}

    /**********************************************************************
    * 
    * Encode/Decode methods
    * 
    **********************************************************************/
	/**
	 * OER Decoder
	 * @param buffer Asn1OerDecodeBuffer from which to decode this type.
	 */
	public override void Decode(Asn1OerDecodeBuffer buffer
			) 
		{
		Init();
    // The OER preamble holds one bit per field in declaration order and is then padded to a full
    // octet. With only extensions present the octet is 00100000 (0x20); with mandApp and
    // serviceProviderPort present it is 11000000 (0xC0).
    bool[] bits = new bool[3];
    for (int i = 0; i < 3; i++) {
      bits[i] = buffer.DecodeBit();
    }
    // Skips the five padding bits, so the first field starts on an octet boundary.
    buffer.ByteAlign();
    
    if(bits[0]) {
       mandApp = new MandApp();
      ((Asn1Type)mandApp).Decode(buffer);
    }
    if(bits[1]) {
       serviceProviderPort = new ReplyAddress();
      ((Asn1Type)serviceProviderPort).Decode(buffer);
    }
    if(bits[2]) {
       extensions = new ServiceInfoExts();
      ((Asn1Type)extensions).Decode(buffer);
    }
    
	}

	/**
	 * OER Encoder
	 * @param buffer Asn1OerEncodeBuffer to which this type will be encoded.
	 */
	public override void Encode(Asn1OerEncodeBuffer buffer
			) 
		{
 // The bits are written in the same order the decoder reads them; changing the order on either
 // side would shift every field that follows.
 bool myOptCheck;
    myOptCheck = (mandApp != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (serviceProviderPort != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (extensions != null);
    buffer.EncodeBit(myOptCheck);
    // Fills out the preamble octet with padding before any field is written.
    buffer.ByteAlign();
    if(mandApp != null) {
      ((Asn1Type)mandApp).Encode(buffer);
    }
    if(serviceProviderPort != null) {
      ((Asn1Type)serviceProviderPort).Encode(buffer);
    }
    if(extensions != null) {
      ((Asn1Type)extensions).Encode(buffer);
    }

}

/**
 * PER Decoder
 * @param buffer Asn1PerDecodeBuffer from which to decode this type.
 */
public override void Decode(Asn1PerDecodeBuffer buffer
		) 
	{
		Init();
 // PER reads the three presence bits back to back with no padding, and the fields follow straight
 // after them.
 bool mandAppPresent = buffer.DecodeBit("mandAppPresent");
   bool serviceProviderPortPresent = buffer.DecodeBit("serviceProviderPortPresent");
   bool extensionsPresent = buffer.DecodeBit("extensionsPresent");
   
		// Each present field is decoded between start and end events named after it; absent fields
		// produce no events.
		if(mandAppPresent) {
buffer.Context.EventDispatcher.StartElement("mandApp",-1);
       mandApp = new MandApp();
    ((Asn1Type)mandApp).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("mandApp",-1);
    }
    else {
      mandApp = null;
    }
		if(serviceProviderPortPresent) {
buffer.Context.EventDispatcher.StartElement("serviceProviderPort",-1);
       serviceProviderPort = new ReplyAddress();
    ((Asn1Type)serviceProviderPort).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("serviceProviderPort",-1);
    }
    else {
      serviceProviderPort = null;
    }
		if(extensionsPresent) {
buffer.Context.EventDispatcher.StartElement("extensions",-1);
       extensions = new ServiceInfoExts();
    ((Asn1Type)extensions).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("extensions",-1);
    }
    else {
      extensions = null;
    }
	}

/**
 * PER Encoder
 * @param buffer Asn1PerEncodeBuffer to which this type will be encoded.
 */
public override void Encode(Asn1PerEncodeBuffer buffer
		) 
	{
 
   // Presence comes from the same null checks that choose which fields are written below, so the
   // bits and the fields always agree.
   buffer.EncodeBit(mandApp != null, null);
    buffer.EncodeBit(serviceProviderPort != null, null);
    buffer.EncodeBit(extensions != null, null);
   if(mandApp!=null){
buffer.Context.EventDispatcher.StartElement("mandApp",-1);
    ((Asn1Type)mandApp).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("mandApp",-1);
}
if(serviceProviderPort!=null){
buffer.Context.EventDispatcher.StartElement("serviceProviderPort",-1);
    ((Asn1Type)serviceProviderPort).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("serviceProviderPort",-1);
}
if(extensions!=null){
buffer.Context.EventDispatcher.StartElement("extensions",-1);
    ((Asn1Type)extensions).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("extensions",-1);
}

}

    /**********************************************************************
    * 
    * Debugging methods
    * 
    **********************************************************************/
	/**
	 * Pretty print content of this class.
	 * @param out Stream to which output should be written.
	 * @param varName Name of this instance of the class.
	 * @param level Current indent level, used to generate prefix tabs/spaces for strings.
	 */
	public override void Print(System.IO.TextWriter _out, string _varName,
			int _level) 
	{
 // Prints a named block with each present field one level deeper; absent fields are left out
 // rather than shown as empty.
 Indent(_out, _level);
 _out.WriteLine(_varName + " {");

 	{
 if(mandApp != null) {
   ((Asn1Type)mandApp).Print(_out, "mandApp", _level+1);
 }
}
	{
 if(serviceProviderPort != null) {
   ((Asn1Type)serviceProviderPort).Print(_out, "serviceProviderPort", _level+1);
 }
}
	{
 if(extensions != null) {
   ((Asn1Type)extensions).Print(_out, "extensions", _level+1);
 }
}

 Indent(_out, _level);
	 _out.WriteLine("}");
	}
}
}
