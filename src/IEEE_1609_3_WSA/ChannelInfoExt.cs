/*
 * Specializes the generic extension type, which holds an extension identifier and an open-type
 * value, for channel information entries. The constructors pass the identifier, either as a RefExt
 * or as a raw number, and the value straight to the base class. The only override, the PER
 * decoder, defers to the base decoder, so the wire format is the base type's. The static
 * constructor registers the WSA module's runtime key.
 */
using System;
using System.Text;

using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA
{

using Extension = IEEE_1609_3_WEE.Extension;

using RefExt = IEEE_1609_3_WEE.RefExt;

/**********************************************************************
 * 
 * AsnType declaration
 * 
 **********************************************************************/
public class ChannelInfoExt : Extension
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
         return "ChannelInfoExt";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChannelInfoExt() {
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
    	public ChannelInfoExt () {
    }
    	
    	public ChannelInfoExt (RefExt extensionId_,
    	    	    	    	    	    Asn1OpenType value__) : base(extensionId_, value__) {
    }
    	public ChannelInfoExt (long extensionId_,
    	    	    	    	    	    Asn1OpenType value__) : base(extensionId_, value__) {
    }
    

/**
 * PER Decoder
 * @param buffer Asn1PerDecodeBuffer from which to decode this type.
 */
public override void Decode(Asn1PerDecodeBuffer buffer
		) 
	{
 // Delegates entirely to the base; ChannelInfoExts decodes each of its list entries through this
 // type.
 base.Decode(buffer);
   
	}
}
}
