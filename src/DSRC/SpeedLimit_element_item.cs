/*
 * Holds a choice between an ITIS.ITIScodes value and an ITIStextPhrase value and reads or writes
 * it in packed binary form. The choice id is 1-based in memory but goes out as a 0-based index in
 * a 1-bit field. That index is followed by the chosen value's own encoding. ElemName turns the id
 * into the name used for events and for Print.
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
using Asn1Enumerated = Com.Objsys.Asn1.Runtime.Asn1Enumerated;
using Asn1Choice = Com.Objsys.Asn1.Runtime.Asn1Choice;

public class SpeedLimit_element_item : Asn1Choice {
	static SpeedLimit_element_item()
	{
		Asn1Type._SetKey2(_DSRCValues._rtkey);
		Asn1Type._SetLicLocation( _DSRCValues._licLocation );
	}

	// Constructors





	public SpeedLimit_element_item ()
	{
	}

	/// <summary>
	/// Choice ids are 1-based; the wire index is the id minus 1.
	/// </summary>
	public const byte _ITIS = 1;
	public const byte _TEXT = 2;


	/// <summary>
	/// choiceId_ should be _ITIS or _TEXT, with an element of the matching type, because Encode
	/// casts the element by id.
	/// </summary>
	public SpeedLimit_element_item(byte choiceId_, Asn1Type element_)
	{
		SetElement(choiceId_, element_);
	}

	/// <summary>
	/// Any other id gives UNDEFINED.
	/// </summary>
	public override string ElemName {
		get {
			 switch (choiceID)
			 {
				   case _ITIS: return "itis";
				   case _TEXT: return "text";
				default: return "UNDEFINED";
			}
		}
	}

	public string AsnTypeName { get {
		 return "CHOICE"; }}


	 /// <summary>
	 /// Stores the value under _ITIS, so Encode writes index 0 and then the code.
	 /// </summary>
	 public  void  Set_itis (ITIS.ITIScodes value )

	{
		SetElement(_ITIS, value);
	} // Set_itis

	 /// <summary>
	 /// Stores the value under _TEXT, so Encode writes index 1 and then the phrase.
	 /// </summary>
	 public  void  Set_text (ITIStextPhrase value )

	{
		SetElement(_TEXT, value);
	} // Set_text


	// Decode
	//
	public override void  Decode (Asn1PerDecodeBuffer buffer)
	{
		// A range of 2 takes one bit: 0 selects itis and 1 selects text.
		int index = (int)buffer.DecodeConsWholeNumber (2, "index");

		// choiceID is set before StartElement so that ElemName already gives the chosen name.
		choiceID = index+1;
		((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(ElemName, -1);

		switch (index) {
		  case 0:
		  	element = new ITIS.ITIScodes();
			((ITIS.ITIScodes)element).Decode(buffer);
			break;

		  case 1:
		  	element = new ITIStextPhrase();
			((ITIStextPhrase)element).Decode(buffer);
			break;

		default:
			throw new Asn1InvalidChoiceOptionException (buffer, index);
		}
		((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(ElemName, -1);
	} // Decode

	// Encode
	//
	public override void  Encode (Asn1PerEncodeBuffer buffer)
	{
		// Writes choiceID minus 1; text (2) goes out as bit 1.
		buffer.EncodeConsWholeNumber (choiceID-1, 2, "index");
		((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(ElemName, -1);
		// element must hold the type that matches choiceID, or the cast fails.
		switch (choiceID)
		{
		  case _ITIS:
			((ITIS.ITIScodes)element).Encode(buffer);
			break;

		  case _TEXT:
			((ITIStextPhrase)element).Encode(buffer);
			break;

		default:
			throw new Asn1InvalidChoiceOptionException();
		}
		((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(ElemName, -1);
	} // Encode

	// Print
	//
	public override void  Print (System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		// Prints the chosen value one level deeper under its choice name; a null element leaves
		// empty braces.
		if (element != null)
			element.Print(_out, ElemName, _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print
} // SpeedLimit_element_item
} // namespace
