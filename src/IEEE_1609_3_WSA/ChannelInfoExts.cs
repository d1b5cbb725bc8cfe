/*
 * Holds a list of channel info extension entries in a typed array and codes it as a length
 * followed by the entries. OER writes an item count and then each ChannelInfoExt. PER writes
 * unconstrained length determinants and splits long lists into fragments. The decoders collect
 * entries in a temporary list and only then replace the array, and Print lists each entry with its
 * index.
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
public class ChannelInfoExts : Asn1SeqOf
{
   /// <summary>
   /// Null until it is set or decoded. getLength and both encoders dereference it, so it must not
   /// be null when they are called.
   /// </summary>
   public ChannelInfoExt[] elements;
   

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
         return "ChannelInfoExts";
       }
    }
   
   /**
    * Static initializer used to set global runtime key.
    */
   static ChannelInfoExts() {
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
    	public ChannelInfoExts () {
		elements=null;
    }
    	/// <summary>
    	/// Allocates the array with every slot null; each slot must be filled before encoding.
    	/// </summary>
    	public ChannelInfoExts (int numRecords) {
   elements = new ChannelInfoExt[numRecords];
    }
    	
    	public ChannelInfoExts (ChannelInfoExt[] elements_) {
    		elements = elements_;
    }

	public int getLength()
	{
		return(elements.Length);
	}

	/// <summary>
	/// Returns the same array, not a copy, typed as Asn1Type[] through array covariance.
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
   // The OER quantity gives the item count up front; a count of 0 produces an empty array rather
   // than null.
   int _count=(int)buffer.DecodeQuantity();
   for (int _i = 0; _i < _count; _i++)
   {
    ChannelInfoExt _s=new ChannelInfoExt();
    ((Asn1Type)_s).Decode(buffer);
    _list.Add(_s);
   }
   elements = new ChannelInfoExt[_list.Count];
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
  // Each length determinant announces a block of items. A value of 16384 or more marks a fragment,
  // which another length follows, while a smaller value, or 0, ends the list. For 20000 entries
  // the reader sees 16384 items, then a length of 3616, and stops.
  do {
   _nSize = (int)buffer.DecodeUnconsLength();
   if (_nSize == 0) break;
   for (int _i = 0; _i < _nSize; _i++) 
   {
buffer.Context.EventDispatcher.StartElement("elements",_i);
    ChannelInfoExt _s=new ChannelInfoExt();
    ((Asn1Type)_s).Decode(buffer);
buffer.Context.EventDispatcher.EndElement("elements",_i);
    _list.Add(_s);
   }
  } while (_nSize >= 16384);
   elements = new ChannelInfoExt[_list.Count];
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
   // Each call announces as many of the remaining items as one determinant allows and returns that
   // count. With exactly 16384 entries, the first pass writes all of them as a fragment. The loop
   // runs again because _nLen is 16384, and the second call writes a length of 0 that ends the
   // list.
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
 // Entries print at the caller's level, each named by varName plus its index, for example "exts
 // [2]"; no braces are added around the list.
 for(int _i=0;_i<elements.Length;_i++) {
    String _elementVarName = _varName + " [" + _i + "]";
  ((Asn1Type)elements[_i]).Print(_out, _elementVarName, _level);
  }
 }
	}
}
}
