/*
 * Holds a list of Uint3 values and converts it to and from canonical OER. The element count is
 * written first, then each element in order through Uint3's own one-byte Encode and Decode, so
 * each element's 0..7 range check runs inside the list. The elements array is the only state. The
 * parameterless constructor leaves it null, so it must be assigned before getLength or Encode is
 * called.
 */
#pragma warning disable

using System;
using System.IO;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from SequenceOfUint3


public class SequenceOfUint3 : Asn1SeqOf
{
	public Uint3 [] elements;

	public string AsnTypeName { get { return "SequenceOfUint3"; } }

	
	static SequenceOfUint3 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public SequenceOfUint3()
	{
		elements = null;
	
	}
	
	public SequenceOfUint3(int numRecords)
	{
		elements = new Uint3[numRecords];
	
	}
	
	public SequenceOfUint3(Uint3[] elements_)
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
		
		List<Uint3> elemList = new List<Uint3>();
		// The count comes first. For example, a count of 2 followed by bytes 3 and 7 yields
		// elements [3, 7]. Elements are gathered in a list and then copied to a new array, which
		// replaces any array held before.
		nelem = buffer.DecodeQuantity();
		for (i = 0; i < nelem; i++) {
			Uint3 elem = new Uint3();
			elem.Decode(buffer);
			elemList.Add(elem);
		}
			
		
		this.elements = new Uint3[elemList.Count];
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
	    if (elements != null) {
	        for (int i = 0; i < elements.Length; i++) {
	            String elementVarName = _varName + " [" + i + "]";
	            elements[i].Print (_out, elementVarName, _level);
	        }
	    }
	}

}
// end of mapping from SequenceOfUint3
