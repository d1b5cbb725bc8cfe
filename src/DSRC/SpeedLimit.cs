/*
 * Holds a list of 1 to 16 SpeedLimit_element entries and reads or writes it in packed binary form.
 * Decode and Encode both set the size bounds on the buffer before handling the count. They then
 * process each entry in order, wrapping it in start and end events on the buffer's event
 * dispatcher. Print gives every entry an indexed name.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {

using Asn1Exception = Com.Objsys.Asn1.Runtime.Asn1Exception;
using Asn1Type = Com.Objsys.Asn1.Runtime.Asn1Type;
using Asn1PerDecodeBuffer = Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer;
using Asn1PerEncodeBuffer = Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer;
using Asn1Real = Com.Objsys.Asn1.Runtime.Asn1Real;
using Asn1CharacterString = Com.Objsys.Asn1.Runtime.Asn1CharacterString;
using Asn1ObjectIdentifier = Com.Objsys.Asn1.Runtime.Asn1ObjectIdentifier;
using Asn1SeqOf = Com.Objsys.Asn1.Runtime.Asn1SeqOf;

public class SpeedLimit : Asn1SeqOf {
	static SpeedLimit()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation( _DSRCValues._licLocation );
	}

	// Constructors

	public SpeedLimit () 
	{
		// Leaves elements null; Decode fills it, and Print writes nothing while it stays null.
		elements = null;
	}

	public SpeedLimit (int numRecords)
	{
		// Slots start null, and each must be set before Encode, which calls Encode on every slot.
		elements = new SpeedLimit_element [numRecords];
	}

	public SpeedLimit (SpeedLimit_element[] elements_)
	{
		elements = elements_;
	}

	public int getLength ()
	{
		// Requires elements to be set; the default constructor leaves it null.
		return elements.Length;
	} // getLength

	public override Asn1Type[] GetElementValues ()
	{
		// Returns the same array object, not a copy, so changes made through it show in elements.
		Asn1Type[] array = elements;
		return array;
	} // GetElementValues

	public string AsnTypeName { get {
		 return "SpeedLimit"; }}


	// Decode
	//
	public override void  Decode (Asn1PerDecodeBuffer buffer)
	{
		// The bounds must be set before DecodeLength, which then reads the count minus 1 in 4
		// bits; bits 0010 give 3 entries.
		buffer.SetSizeConstraint (1, 16);
		int numRecords = (int)buffer.DecodeLength();
		// Each decode builds a fresh array, discarding any earlier entries.
		elements = new SpeedLimit_element[numRecords];
		for (uint __i=0;__i<elements.Length;__i++)
		{
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement ("elements", (int)__i);
			elements[(int)__i] = new SpeedLimit_element ();
			elements[(int)__i].Decode(buffer);
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement ("elements", (int)__i);
		}
	} // Decode

	// Encode
	//
	public override void  Encode (Asn1PerEncodeBuffer buffer)
	{
		// Uses the same 1 to 16 bounds as Decode so the count is written in the form Decode reads;
		// 16 entries go out as 1111.
		buffer.SetSizeConstraint (1, 16);
		buffer.EncodeLength(elements.Length);
		for (uint __i=0;__i<elements.Length;__i++)
		{
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement ("elements", (int)__i);
			elements[(int)__i].Encode(buffer);
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement ("elements", (int)__i);
		}
	} // Encode

	// Print
	//
	public override void  Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		if (elements != null)
		{
			for (int _i=0; _i < elements.Length; _i++)
			{
				string _eName = _varName + " [" + _i + "]";
				// Each entry prints at the list's own level, named _varName followed by its index
				// in brackets.
				elements[_i].Print(_out, _eName, _level);
			}
		}
	} // Print

	public SpeedLimit_element[] elements;
} // SpeedLimit
} // namespace
