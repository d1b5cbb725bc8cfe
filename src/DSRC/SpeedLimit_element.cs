/*
 * Wraps a single required item, a SpeedLimit_element_item choice, in a sequence with no optional
 * parts, so its binary form is just the item's encoding. Decode clears the object, then decodes
 * the item between start and end events, and Encode refuses to write without an item. The
 * GetElement methods expose the one field at index 0 for generic walkers.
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
using Asn1Seq = Com.Objsys.Asn1.Runtime.Asn1Seq;
using Asn1MissingRequiredException = Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException;

public class SpeedLimit_element : Asn1Seq {
	static SpeedLimit_element()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation( _DSRCValues._licLocation );
	}

// Constructors



	public SpeedLimit_element ()
	{
		// Leaves item null until it is set or decoded.
		Init();
	}

	public SpeedLimit_element(
		 SpeedLimit_element_item item_
		)
	{
		item = item_;
	}

	public void Init()
	{
		item = null;
	} // Init

	public string AsnTypeName { get {
		 return "SEQUENCE"; }}


	public override int GetElementCount ()
	{
		// Always 1, since item is the only component.
		return 1;
	} // GetElementCount


	public override object GetElementValue (int index)
	{
		// Any index other than 0 gives null.
		if (index == 0)
			return item;
		return null;
	} // GetElementValue


	public override string GetElementName (int index)
	{
		// Only index 0 has a name; any other index gives null.
		switch (index)
		{
		  case 0: return "item";
		} // switch
		return null;
	} // GetElementName


	// Decode
	//
	public override void  Decode (Asn1PerDecodeBuffer buffer)
	{
		// Resets the object before reading so nothing from an earlier value survives.
		Init();
		((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement ("item", -1);
		item = new SpeedLimit_element_item ();
		item.Decode(buffer);
		((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement ("item", -1);
	} // Decode

	// Encode
	//
	public override void  Encode (Asn1PerEncodeBuffer buffer)
	{
		// item is required: with it null nothing is written, and Asn1MissingRequiredException
		// names the field.
		if (item != null) {
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement ("item", -1);
			item.Encode(buffer);
			((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement ("item", -1);
		}
		else {
			throw new Asn1MissingRequiredException("item");
		}
	} // Encode

	// Print
	//
	public override void  Print (System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		// A null item prints as empty braces.
		if (item != null)
			item.Print(_out, "item", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print

	public SpeedLimit_element_item item;
} // SpeedLimit_element
} // namespace
