/*
 * Holds a channel index limited to 0..31. In OER it is coded as one unsigned octet, and in PER as
 * a bit field sized from those bounds. Both OER methods enforce the range with
 * Asn1ConsVioException, and the static constructor registers the WSA module's runtime key first.
 */
using System;
using System.Text;

using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA
{

/**********************************************************************
 * 
 * AsnType declaration
 * 
 **********************************************************************/
public class ChannelIndex : Asn1Integer
{
   /// <summary>
   /// Named values for the index: 0 is notUsed and 1 is firstEntry, both inside 0..31.
   /// </summary>
   public const int notUsed = 0;
   public const int firstEntry = 1;
   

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
         return "ChannelIndex";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChannelIndex() {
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
    	public ChannelIndex () {
    }
    	
    	public ChannelIndex (long value_) : base(value_) {
    }
    
	/**
	 * OER Decoder
	 * @param buffer Asn1OerDecodeBuffer from which to decode this type.
	 */
	public override void Decode(Asn1OerDecodeBuffer buffer
			) 
		{
	 base.DecodeUnsigned(buffer, 1);
    // A decoded octet of 32..255 fits in the byte but is rejected here, after it has been read
    // from the buffer.
    if(mValue < 0 || mValue > 31) {
      throw new Asn1ConsVioException("mValue", mValue);
    }
   
	}
	
	/**
	 * OER Encoder
	 * @param buffer Asn1OerEncodeBuffer to which this type will be encoded.
	 */
	public override void Encode(Asn1OerEncodeBuffer buffer
			) 
		{
	 // The value is checked before writing, so a rejected value leaves the buffer unchanged.
	 if(mValue < 0 || mValue > 31) {
      throw new Asn1ConsVioException("mValue", mValue);
    }
   base.EncodeUnsigned(buffer, 1);
   

}

/**
 * PER Decoder
 * @param buffer Asn1PerDecodeBuffer from which to decode this type.
 */
public override void Decode(Asn1PerDecodeBuffer buffer
		) 
	{
 // Thirty-two possible values need five bits in PER; 31 is written as 11111 and 0 as 00000.
 base.Decode(buffer, 0, 31);
   

}

/**
 * PER Encoder
 * @param buffer Asn1PerEncodeBuffer to which this type will be encoded.
 */
public override void Encode(Asn1PerEncodeBuffer buffer
		) 
	{
 
   base.Encode(buffer, 0, 31);
   

}

}
}
