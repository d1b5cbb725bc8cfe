/*
 * Holds a list of ChannelInfo sequences and codes it as a length followed by each entry's own
 * encoding. In OER the length is a plain item count. In PER it is one or more unconstrained length
 * determinants, so long lists are carried in fragments and end with a short or zero length. The
 * decoders build the list first and then swap in a new typed array, and Print writes each entry
 * under an indexed name.
 */
using System;
using System.Collections;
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
public class ChannelInfos : Asn1SeqOf
{
   /// <summary>
   /// Null until it is set or decoded; getLength, GetElementValues users and both encoders expect a
   /// real array.
   /// </summary>
   public ChannelInfo[] elements;
   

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
         return "ChannelInfos";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChannelInfos() {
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
    	public ChannelInfos () {
		elements=null;
    }
    	/// <summary>
    	/// Creates numRecords empty slots; every slot needs a ChannelInfo before encoding.
    	/// </summary>
    	public ChannelInfos (int numRecords) {
   elements = new ChannelInfo[numRecords];
    }
    	
    	public ChannelInfos (ChannelInfo[] elements_) {
    		elements = elements_;
    }

	public int getLength()
	{
		return(elements.Length);
	}

	/// <summary>
	/// Hands back the live array, so changes made through the result change this list.
	/// </summary>
	public override Asn1Type[] GetElementValues()
	{
		return(elements);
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
 ArrayList _list=new ArrayList();
   // The count comes first, then that many ChannelInfo encodings back to back; a count of 0 yields
   // an empty array.
   int _count=(int)buffer.DecodeQuantity();
   for (int _i = 0; _i < _count; _i++)
   {
    ChannelInfo _s=new ChannelInfo();
    ((Asn1Type)_s).Decode(buffer);
    _list.Add(_s);
   }
   elements = new ChannelInfo[_list.Count];
   _list.CopyTo(elements);
	
	}

	/**
	 * OER Encoder
	 * @param buffer Asn1OerEncodeBuffer to which this type will be encoded.
	 */
	public override void Encode(Asn1OerEncodeBuffer buffer
			) 
	{
 buffer.EncodeQuantity(elements.Length);
	   for (int _i = 0; _i < elements.Length; _i++) 
	   {
	    ((Asn1Type)elements[_i]).Encode(buffer);
	   }
	
	}

/**
 * PER Decoder
 * @param buffer Asn1PerDecodeBuffer from which to decode this type.
 */
public override void Decode(Asn1PerDecodeBuffer buffer
		) 
	{
 int _nSize;
  ArrayList _list=new ArrayList();
  // The loop continues while a block was a fragment of 16384 or more items. A list of 16500
  // entries arrives as 16384 items followed by a length of 116, after which decoding stops.
  do {
   _nSize = (int)buffer.DecodeUnconsLength();
   if (_nSize == 0) break;
   for (int _i = 0; _i < _nSize; _i++) 
   {
buffer.Context.EventDispatcher.StartElement("elements",_i);
    ChannelInfo _s=new ChannelInfo();
    ((Asn1Type)_s).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("elements",_i);
    _list.Add(_s);
   }
  } while (_nSize >= 16384);
   elements = new ChannelInfo[_list.Count];
   _list.CopyTo(elements);
	
	}

/**
 * PER Encoder
 * @param buffer Asn1PerEncodeBuffer to which this type will be encoded.
 */
public override void Encode(Asn1PerEncodeBuffer buffer
		) 
	{
 long ii=0;
  int _nLen;
  int _i=0;
   // An empty list writes a single length of 0 and exits, because ii already equals the length and
   // _nLen is 0. Longer lists repeat until every item is written and the last length was not a
   // fragment.
   do {
    _nLen = (int)buffer.EncodeUnconsLength(elements.Length-ii);
    ii += _nLen;
    for(;_i<ii;_i++) {
buffer.Context.EventDispatcher.StartElement("elements",_i);
    ((Asn1Type)elements[_i]).Encode(buffer);
buffer.Context.EventDispatcher.EndElement("elements",_i);
}
   } while (elements.Length != ii || _nLen >= 16384);
	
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
 if(elements != null){ 
 // Each entry is printed as varName followed by its bracketed index, at the same level as the
 // caller.
 for(int _i=0;_i<elements.Length;_i++) {
    String _elementVarName = _varName + " [" + _i + "]";
  ((Asn1Type)elements[_i]).Print(_out, _elementVarName, _level);
  }
 }
	}
}
}
