/*
 * Holds a list of Uint8 values and converts it to and from canonical OER. The element count is
 * written first, then each element in order through Uint8's own Encode and Decode. The elements
 * array is the only state. The parameterless constructor leaves it null, so it must be assigned
 * before getLength or Encode is called.
 */
#pragma warning disable

using System;
using System.IO;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from SequenceOfUint8


public class SequenceOfUint8 : Asn1SeqOf
{
	public Uint8 [] elements;

	public string AsnTypeName { get { return "SequenceOfUint8"; } }

	
	static SequenceOfUint8 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public SequenceOfUint8()
	{
		elements = null;
	
	}
	
	public SequenceOfUint8(int numRecords)
	{
		elements = new Uint8[numRecords];
	
	}
	
	public SequenceOfUint8(Uint8[] elements_)
	{
		elements = elements_;
	
	}

	public int getLength() { return elements.Length; }

	public override Asn1Type[] GetElementValues() 
	{
		return elements;
	}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		int nelem;
		int i;
		
		List<Uint8> elemList = new List<Uint8>();
		// Reads the count, then exactly that many elements. A count of 0 yields an empty array
		// rather than null. The new array replaces any array held before.
		nelem = buffer.DecodeQuantity();
		for (i = 0; i < nelem; i++) {
			Uint8 elem = new Uint8();
			elem.Decode(buffer);
			elemList.Add(elem);
		}
			
		
		this.elements = new Uint8[elemList.Count];
		elemList.CopyTo(this.elements);
	
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		int numElements;
		
		// encode quantity / length
		
		numElements = elements.Length;
		buffer.EncodeQuantity(numElements);
	
		for (int i = 0; i < elements.Length; i++) {
			elements[i].Encode(buffer);
		}
	}


	public override void Print (TextWriter _out, string _varName, int _level)
	{
	    // A null list prints nothing. Each element is labelled with its index, as "name [0]",
	    // "name [1]", at the same indent level as the list.
	    if (elements != null) {
	        for (int i = 0; i < elements.Length; i++) {
	            String elementVarName = _varName + " [" + i + "]";
	            elements[i].Print (_out, elementVarName, _level);
	        }
	    }
	}

}
// end of mapping from SequenceOfUint8
