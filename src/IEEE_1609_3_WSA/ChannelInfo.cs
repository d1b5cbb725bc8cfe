/*
 * Represents a sequence of five required fields (operating class, channel number, power level,
 * data rate and extensions) and carries it through OER, PER and text printing. Every encoder and
 * decoder walks the fields in the same fixed order, because neither encoding tags its fields and a
 * reader finds each one by position alone. The decoders clear all fields with Init, then create
 * and decode each child in turn. The PER paths also wrap every field in start and end events on
 * the buffer's dispatcher. The index-based accessors expose the same order, 0 to 4, to generic
 * runtime code.
 */
using System;
using System.Text;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA
{

using ChannelNumber80211 = IEEE_1609_3_WEE.ChannelNumber80211;

using TXpower80211 = IEEE_1609_3_WEE.TXpower80211;

/**********************************************************************
 * 
 * AsnType declaration
 * 
 **********************************************************************/
public class ChannelInfo : Asn1Seq
{
   /// <summary>
   /// Fields start out null, and all five must be set before encoding. The PER encoder reports a
   /// null field with Asn1MissingRequiredException, while the OER encoder calls each field's Encode
   /// directly.
   /// </summary>
   public OperatingClass80211 operatingClass;
   public ChannelNumber80211 channelNumber;
   public TXpower80211 powerLevel;
   public WsaChInfoDataRate dataRate;
   public ChInfoOptions extensions;
   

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
         return "ChannelInfo";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChannelInfo() {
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
    	public ChannelInfo () {
			    Init();
    }
    	
    	/// <summary>
    	/// Stores the given objects by reference, so later changes to them show up in this
    	/// sequence.
    	/// </summary>
    	public ChannelInfo (OperatingClass80211 operatingClass_,
    	    	    	    	    	    ChannelNumber80211 channelNumber_,
    	    	    	    	    	    TXpower80211 powerLevel_,
    	    	    	    	    	    WsaChInfoDataRate dataRate_,
    	    	    	    	    	    ChInfoOptions extensions_) {
    		operatingClass = operatingClass_;
    		channelNumber = channelNumber_;
    		powerLevel = powerLevel_;
    		dataRate = dataRate_;
    		extensions = extensions_;
    }
    	/// <summary>
    	/// Wraps the three numbers in their ASN.1 types; the data rate and extensions must still be
    	/// supplied as objects.
    	/// </summary>
    	public ChannelInfo (long operatingClass_,
    	    	    	    	    	    long channelNumber_,
    	    	    	    	    	    long powerLevel_,
    	    	    	    	    	    WsaChInfoDataRate dataRate_,
    	    	    	    	    	    ChInfoOptions extensions_) {
    		operatingClass = new OperatingClass80211(operatingClass_);
    		channelNumber = new ChannelNumber80211(channelNumber_);
    		powerLevel = new TXpower80211(powerLevel_);
    		dataRate = dataRate_;
    		extensions = extensions_;
    }
        /// <summary>
        /// Resets every field to null. The decoders call it first, so a decode that throws partway
        /// leaves the later fields null rather than holding values from an earlier message.
        /// </summary>
        public void Init()
	{
		operatingClass=null;
		channelNumber=null;
		powerLevel=null;
		dataRate=null;
		extensions=null;
	}
	/// <summary>
	/// Must stay equal to the number of cases in GetElementValue and GetElementName.
	/// </summary>
	public override int GetElementCount()
	{
		return(5);
	}

	/// <summary>
	/// The index follows declaration order, which is also wire order; any index outside 0..4 yields
	/// null.
	/// </summary>
	public override Object GetElementValue(int index)
	{
		switch (index)
		{
		case 0: return operatingClass;
		case 1: return channelNumber;
		case 2: return powerLevel;
		case 3: return dataRate;
		case 4: return extensions;
		}

		return(null);
	}
	public override String GetElementName(int index)
	{
		switch (index)
		{
		case 0: return "operatingClass";
		case 1: return "channelNumber";
		case 2: return "powerLevel";
		case 3: return "dataRate";
		case 4: return "extensions";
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
		// Fields are decoded in declaration order with no presence preamble, since all are
		// required; each child reads its own encoding and leaves the buffer at the start of the
		// next field.
		Init();
operatingClass=new OperatingClass80211();
  ((Asn1Type)operatingClass).Decode(buffer);
channelNumber=new ChannelNumber80211();
  ((Asn1Type)channelNumber).Decode(buffer);
powerLevel=new TXpower80211();
  ((Asn1Type)powerLevel).Decode(buffer);
dataRate=new WsaChInfoDataRate();
  ((Asn1Type)dataRate).Decode(buffer);
extensions=new ChInfoOptions();
  ((Asn1Type)extensions).Decode(buffer);
	}

	/**
	 * OER Encoder
	 * @param buffer Asn1OerEncodeBuffer to which this type will be encoded.
	 */
	public override void Encode(Asn1OerEncodeBuffer buffer
			) 
		{
 ((Asn1Type)operatingClass).Encode(buffer);
 ((Asn1Type)channelNumber).Encode(buffer);
 ((Asn1Type)powerLevel).Encode(buffer);
 ((Asn1Type)dataRate).Encode(buffer);
 ((Asn1Type)extensions).Encode(buffer);

}

/**
 * PER Decoder
 * @param buffer Asn1PerDecodeBuffer from which to decode this type.
 */
public override void Decode(Asn1PerDecodeBuffer buffer
		) 
	{
		// Uses the same field order as OER. The events report each field by name to the
		// dispatcher, and -1 means the field has no list index.
		Init();
buffer.Context.EventDispatcher.StartElement("operatingClass",-1);
		operatingClass=new OperatingClass80211();
    ((Asn1Type)operatingClass).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("operatingClass",-1);
buffer.Context.EventDispatcher.StartElement("channelNumber",-1);
		channelNumber=new ChannelNumber80211();
    ((Asn1Type)channelNumber).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("channelNumber",-1);
buffer.Context.EventDispatcher.StartElement("powerLevel",-1);
		powerLevel=new TXpower80211();
    ((Asn1Type)powerLevel).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("powerLevel",-1);
buffer.Context.EventDispatcher.StartElement("dataRate",-1);
		dataRate=new WsaChInfoDataRate();
    ((Asn1Type)dataRate).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("dataRate",-1);
buffer.Context.EventDispatcher.StartElement("extensions",-1);
		extensions=new ChInfoOptions();
    ((Asn1Type)extensions).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("extensions",-1);
	}

/**
 * PER Encoder
 * @param buffer Asn1PerEncodeBuffer to which this type will be encoded.
 */
public override void Encode(Asn1PerEncodeBuffer buffer
		) 
	{
 // Each field is checked just before it is written. A null powerLevel therefore throws only after
 // operatingClass and channelNumber are already in the buffer.
 if(operatingClass!=null){
 buffer.Context.EventDispatcher.StartElement("operatingClass",-1);
 ((Asn1Type)operatingClass).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("operatingClass",-1);

}
else {
throw new Asn1MissingRequiredException("operatingClass");
}
 if(channelNumber!=null){
 buffer.Context.EventDispatcher.StartElement("channelNumber",-1);
 ((Asn1Type)channelNumber).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("channelNumber",-1);

}
else {
throw new Asn1MissingRequiredException("channelNumber");
}
 if(powerLevel!=null){
 buffer.Context.EventDispatcher.StartElement("powerLevel",-1);
 ((Asn1Type)powerLevel).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("powerLevel",-1);

}
else {
throw new Asn1MissingRequiredException("powerLevel");
}
 if(dataRate!=null){
 buffer.Context.EventDispatcher.StartElement("dataRate",-1);
 ((Asn1Type)dataRate).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("dataRate",-1);

}
else {
throw new Asn1MissingRequiredException("dataRate");
}
 if(extensions!=null){
 buffer.Context.EventDispatcher.StartElement("extensions",-1);
 ((Asn1Type)extensions).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("extensions",-1);

}
else {
throw new Asn1MissingRequiredException("extensions");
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
 // Prints the name and an opening brace at the current indent, then each set field one level
 // deeper under its own name. Null fields are skipped, so a partly filled value still prints.
 Indent(_out, _level);
 _out.WriteLine(_varName + " {");

 	{
 if(operatingClass != null) {
   ((Asn1Type)operatingClass).Print(_out, "operatingClass", _level+1);
 }
}
	{
 if(channelNumber != null) {
   ((Asn1Type)channelNumber).Print(_out, "channelNumber", _level+1);
 }
}
	{
 if(powerLevel != null) {
   ((Asn1Type)powerLevel).Print(_out, "powerLevel", _level+1);
 }
}
	{
 if(dataRate != null) {
   ((Asn1Type)dataRate).Print(_out, "dataRate", _level+1);
 }
}
	{
 if(extensions != null) {
   ((Asn1Type)extensions).Print(_out, "extensions", _level+1);
 }
}

 // The closing brace goes back to the starting indent so nested output lines up.
 Indent(_out, _level);
	 _out.WriteLine("}");
	}
}
}
