/*
 * Holds a list of 1 to 9 RegulatorySpeedLimit entries and reads or writes it in packed binary
 * form. As in SpeedLimit, the size bounds are set on the buffer first, then the count is handled.
 * Each entry is then processed in order between start and end events. Print lists the entries
 * under indexed names.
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

public class SpeedLimitList : Asn1SeqOf {
	static SpeedLimitList()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation( _DSRCValues._licLocation );
	}

	// Constructors

	public SpeedLimitList () 
	{
		// Leaves elements null; Decode fills it, and Print writes nothing while it stays null.
		elements = null;
	}

	public SpeedLimitList (int numRecords)
	{
		// Slots start null and must each be filled before Encode.
		elements = new RegulatorySpeedLimit [numRecords];
	}

	public SpeedLimitList (RegulatorySpeedLimit[] elements_)
	{
		elements = elements_;
	}

	public int getLength ()
	{
		return elements.Length;
	} // getLength

	public override Asn1Type[] GetElementValues ()
	{
		Asn1Type[] array = elements;
		return array;
	} // GetElementValues

	public string AsnTypeName { get {
		 return "SpeedLimitList"; }}


	// Decode
	//
	public override void  Decode (Asn1PerDecodeBuffer buffer)
	{
		// With bounds 1 to 9 the count is read as count minus 1 in 4 bits, since 9 possible values
		// do not fit in 3; bits 1000 give 9 entries.
		buffer.SetSizeConstraint (1, 9);
		int numRecords = (int)buffer.DecodeLength();
		// Each decode builds a new array, discarding any earlier entries.
		elements = new RegulatorySpeedLimit[numRecords];
		for (uint __i=0;__i<elements.Length;__i++)
		{
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement ("elements", (int)__i);
			elements[(int)__i] = new RegulatorySpeedLimit ();
			elements[(int)__i].Decode(buffer);
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement ("elements", (int)__i);
		}
	} // Decode

	// Encode
	//
	public override void  Encode (Asn1PerEncodeBuffer buffer)
	{
		// Must match the bounds in Decode, or the two sides would use different count field
		// widths.
		buffer.SetSizeConstraint (1, 9);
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
				// Each entry prints at the list's own level under _varName plus its bracketed
				// index.
				elements[_i].Print(_out, _eName, _level);
			}
		}
	} // Print

	public RegulatorySpeedLimit[] elements;
} // SpeedLimitList
} // namespace
