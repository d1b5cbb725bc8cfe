/*
 * Holds an integer limited to 0..7 and converts it to and from the OER and PER encodings. The OER
 * methods read or write one unsigned octet and check the range themselves. The PER methods pass
 * the bounds 0 and 7 to the base integer codec, which packs the value into the fewest bits that
 * range needs. The static constructor registers the module's runtime key before any instance is
 * used.
 */
using System;
using System.Text;

using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSM
{

/**********************************************************************
 * 
 * AsnType declaration
 * 
 **********************************************************************/
public class ShortMsgVersion : Asn1Integer
{
   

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
         return "ShortMsgVersion";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ShortMsgVersion() {
      // Runs once, before the first instance is created or any static member is touched, so the
      // key is set ahead of every encode or decode of this type.
      Asn1Type._SetKey2(_IEEE_1609_3_WSMValues._rtkey);
   }
   
   
    
    /**********************************************************************
    * 
    * Constructors
    * 
    **********************************************************************/
	/** 
	 * Empty constructor.  (Required for complex types.)
	 */
    	public ShortMsgVersion () {
    }
    	
    	public ShortMsgVersion (long value_) : base(value_) {
    }
    
	/**
	 * OER Decoder
	 * @param buffer Asn1OerDecodeBuffer from which to decode this type.
	 */
	public override void Decode(Asn1OerDecodeBuffer buffer
			) 
		{
	 // An octet can hold 0..255, so this check runs after the byte has already been consumed; a
	 // byte of 9 is read and then rejected with Asn1ConsVioException.
	 base.DecodeUnsigned(buffer, 1);
    if(mValue < 0 || mValue > 7) {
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
	 // The check comes before writing, so a value such as 8 throws without putting any byte into
	 // the buffer.
	 if(mValue < 0 || mValue > 7) {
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
 // The range 0..7 has eight values, so PER needs three bits; 5, for example, goes on the wire as
 // 101.
 base.Decode(buffer, 0, 7);
   

}

/**
 * PER Encoder
 * @param buffer Asn1PerEncodeBuffer to which this type will be encoded.
 */
public override void Encode(Asn1PerEncodeBuffer buffer
		) 
	{
 
   base.Encode(buffer, 0, 7);
   

}

}
}
