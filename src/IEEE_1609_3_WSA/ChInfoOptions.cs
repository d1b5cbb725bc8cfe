/*
 * Holds the channel-info options: seven optional NULL flags, option1 to option7, and an optional
 * list of channel info extensions, and codes them for OER, PER and text output. Every encoder
 * first writes one presence bit per field in declaration order, then only the fields that are set,
 * in that same order (a NULL flag writes nothing beyond its bit). The decoders read the bits back
 * and create and decode just the fields marked present. The eight bits fill the OER preamble octet
 * exactly; PER writes them back to back. Decoding starts from Init, so absent fields end up null.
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
public class ChInfoOptions : Asn1Seq
{
   /** Optional */ 
   public Asn1Null option1;
   /** Optional */ 
   public Asn1Null option2;
   /** Optional */ 
   public Asn1Null option3;
   /** Optional */ 
   public Asn1Null option4;
   /** Optional */ 
   public Asn1Null option5;
   /** Optional */ 
   public Asn1Null option6;
   /** Optional */ 
   public Asn1Null option7;
   /** Optional */ 
   public ChannelInfoExts extensions;
   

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
         return "ChInfoOptions";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChInfoOptions() {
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
    	public ChInfoOptions () {
			    Init();
    }
    	
    	/// <summary>
    	/// Any argument may be null; a null field is encoded as absent rather than raising an
    	/// error.
    	/// </summary>
    	public ChInfoOptions (Asn1Null option1_,
    	    	    	    	    	    Asn1Null option2_,
    	    	    	    	    	    Asn1Null option3_,
    	    	    	    	    	    Asn1Null option4_,
    	    	    	    	    	    Asn1Null option5_,
    	    	    	    	    	    Asn1Null option6_,
    	    	    	    	    	    Asn1Null option7_,
    	    	    	    	    	    ChannelInfoExts extensions_) {
    		option1 = option1_;
    		option2 = option2_;
    		option3 = option3_;
    		option4 = option4_;
    		option5 = option5_;
    		option6 = option6_;
    		option7 = option7_;
    		extensions = extensions_;
    }
        public void Init()
	{
		option1=null;
		option2=null;
		option3=null;
		option4=null;
		option5=null;
		option6=null;
		option7=null;
		extensions=null;
	}
	public override int GetElementCount()
	{
		return(8);
	}

	public override Object GetElementValue(int index)
	{
		switch (index)
		{
		case 0: return option1;
		case 1: return option2;
		case 2: return option3;
		case 3: return option4;
		case 4: return option5;
		case 5: return option6;
		case 6: return option7;
		case 7: return extensions;
		}

		return(null);
	}
	public override String GetElementName(int index)
	{
		switch (index)
		{
		case 0: return "option1";
		case 1: return "option2";
		case 2: return "option3";
		case 3: return "option4";
		case 4: return "option5";
		case 5: return "option6";
		case 6: return "option7";
		case 7: return "extensions";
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
    // The OER preamble holds one bit per field in declaration order, eight bits in all; with only
    // option1 and extensions present it is 10000001 (0x81).
    bool[] bits = new bool[8];
    for (int i = 0; i < 8; i++) {
      bits[i] = buffer.DecodeBit();
    }
    buffer.ByteAlign();
    
    if(bits[0]) {
       option1 = new Asn1Null();
      ((Asn1Type)option1).Decode(buffer);
    }
    if(bits[1]) {
       option2 = new Asn1Null();
      ((Asn1Type)option2).Decode(buffer);
    }
    if(bits[2]) {
       option3 = new Asn1Null();
      ((Asn1Type)option3).Decode(buffer);
    }
    if(bits[3]) {
       option4 = new Asn1Null();
      ((Asn1Type)option4).Decode(buffer);
    }
    if(bits[4]) {
       option5 = new Asn1Null();
      ((Asn1Type)option5).Decode(buffer);
    }
    if(bits[5]) {
       option6 = new Asn1Null();
      ((Asn1Type)option6).Decode(buffer);
    }
    if(bits[6]) {
       option7 = new Asn1Null();
      ((Asn1Type)option7).Decode(buffer);
    }
    if(bits[7]) {
       extensions = new ChannelInfoExts();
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
 bool myOptCheck;
    myOptCheck = (option1 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (option2 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (option3 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (option4 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (option5 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (option6 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (option7 != null);
    buffer.EncodeBit(myOptCheck);
    myOptCheck = (extensions != null);
    buffer.EncodeBit(myOptCheck);
    buffer.ByteAlign();
    if(option1 != null) {
      ((Asn1Type)option1).Encode(buffer);
    }
    if(option2 != null) {
      ((Asn1Type)option2).Encode(buffer);
    }
    if(option3 != null) {
      ((Asn1Type)option3).Encode(buffer);
    }
    if(option4 != null) {
      ((Asn1Type)option4).Encode(buffer);
    }
    if(option5 != null) {
      ((Asn1Type)option5).Encode(buffer);
    }
    if(option6 != null) {
      ((Asn1Type)option6).Encode(buffer);
    }
    if(option7 != null) {
      ((Asn1Type)option7).Encode(buffer);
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
 // PER reads the eight presence bits back to back with no padding, and the fields follow straight
 // after them.
   bool option1Present = buffer.DecodeBit("option1Present");
   bool option2Present = buffer.DecodeBit("option2Present");
   bool option3Present = buffer.DecodeBit("option3Present");
   bool option4Present = buffer.DecodeBit("option4Present");
   bool option5Present = buffer.DecodeBit("option5Present");
   bool option6Present = buffer.DecodeBit("option6Present");
   bool option7Present = buffer.DecodeBit("option7Present");
   bool extensionsPresent = buffer.DecodeBit("extensionsPresent");
   
		if(option1Present) {
buffer.Context.EventDispatcher.StartElement("option1",-1);
       option1 = new Asn1Null();
    ((Asn1Type)option1).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option1",-1);
    }
    else {
      option1 = null;
    }
		if(option2Present) {
buffer.Context.EventDispatcher.StartElement("option2",-1);
       option2 = new Asn1Null();
    ((Asn1Type)option2).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option2",-1);
    }
    else {
      option2 = null;
    }
		if(option3Present) {
buffer.Context.EventDispatcher.StartElement("option3",-1);
       option3 = new Asn1Null();
    ((Asn1Type)option3).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option3",-1);
    }
    else {
      option3 = null;
    }
		if(option4Present) {
buffer.Context.EventDispatcher.StartElement("option4",-1);
       option4 = new Asn1Null();
    ((Asn1Type)option4).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option4",-1);
    }
    else {
      option4 = null;
    }
		if(option5Present) {
buffer.Context.EventDispatcher.StartElement("option5",-1);
       option5 = new Asn1Null();
    ((Asn1Type)option5).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option5",-1);
    }
    else {
      option5 = null;
    }
		if(option6Present) {
buffer.Context.EventDispatcher.StartElement("option6",-1);
       option6 = new Asn1Null();
    ((Asn1Type)option6).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option6",-1);
    }
    else {
      option6 = null;
    }
		if(option7Present) {
buffer.Context.EventDispatcher.StartElement("option7",-1);
       option7 = new Asn1Null();
    ((Asn1Type)option7).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("option7",-1);
    }
    else {
      option7 = null;
    }
		if(extensionsPresent) {
buffer.Context.EventDispatcher.StartElement("extensions",-1);
       extensions = new ChannelInfoExts();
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
 
    buffer.EncodeBit(option1 != null, null);
    buffer.EncodeBit(option2 != null, null);
    buffer.EncodeBit(option3 != null, null);
    buffer.EncodeBit(option4 != null, null);
    buffer.EncodeBit(option5 != null, null);
    buffer.EncodeBit(option6 != null, null);
    buffer.EncodeBit(option7 != null, null);
    buffer.EncodeBit(extensions != null, null);
if(option1!=null){
buffer.Context.EventDispatcher.StartElement("option1",-1);
    ((Asn1Type)option1).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option1",-1);
}
if(option2!=null){
buffer.Context.EventDispatcher.StartElement("option2",-1);
    ((Asn1Type)option2).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option2",-1);
}
if(option3!=null){
buffer.Context.EventDispatcher.StartElement("option3",-1);
    ((Asn1Type)option3).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option3",-1);
}
if(option4!=null){
buffer.Context.EventDispatcher.StartElement("option4",-1);
    ((Asn1Type)option4).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option4",-1);
}
if(option5!=null){
buffer.Context.EventDispatcher.StartElement("option5",-1);
    ((Asn1Type)option5).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option5",-1);
}
if(option6!=null){
buffer.Context.EventDispatcher.StartElement("option6",-1);
    ((Asn1Type)option6).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option6",-1);
}
if(option7!=null){
buffer.Context.EventDispatcher.StartElement("option7",-1);
    ((Asn1Type)option7).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("option7",-1);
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
 Indent(_out, _level);
 _out.WriteLine(_varName + " {");

	{
 if(option1 != null) {
   ((Asn1Type)option1).Print(_out, "option1", _level+1);
 }
}
	{
 if(option2 != null) {
   ((Asn1Type)option2).Print(_out, "option2", _level+1);
 }
}
	{
 if(option3 != null) {
   ((Asn1Type)option3).Print(_out, "option3", _level+1);
 }
}
	{
 if(option4 != null) {
   ((Asn1Type)option4).Print(_out, "option4", _level+1);
 }
}
	{
 if(option5 != null) {
   ((Asn1Type)option5).Print(_out, "option5", _level+1);
 }
}
	{
 if(option6 != null) {
   ((Asn1Type)option6).Print(_out, "option6", _level+1);
 }
}
	{
 if(option7 != null) {
   ((Asn1Type)option7).Print(_out, "option7", _level+1);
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
