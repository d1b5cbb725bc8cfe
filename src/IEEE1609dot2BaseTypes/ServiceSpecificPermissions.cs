/*
 * Holds one of two alternatives, chosen by choiceID: opaque bytes (id 1) or an unrecognised
 * extension (id 2). In canonical OER the alternative is marked by a context-specific tag. Decode
 * reads that tag and picks the alternative; Encode writes the tag for the current choiceID and
 * then the value. Print writes the variable name, then the chosen value under its ElemName one
 * level deeper, then a closing brace.
 */
#pragma warning disable

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from ServiceSpecificPermissions

public class ServiceSpecificPermissions : Asn1Choice
{
	public const byte _OPAQUE = 1;
	public const byte _EXTELEM1 = 2;

	public string AsnTypeName { get { return "ServiceSpecificPermissions"; } }

	
	static ServiceSpecificPermissions ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public ServiceSpecificPermissions()
	{
	
	}
	
	public ServiceSpecificPermissions(byte choiceId_, Asn1Type element_)
	{
		SetElement(choiceId_, element_);
	
	}

	public override string ElemName
	{
		get {
			switch (choiceID) {
			case _OPAQUE: return "opaque";
			case _EXTELEM1: return "...";
			default: return "UNDEFINED";
			}
		}
	}

	public void Set_opaque(Asn1OctetString value)
	{
		SetElement(_OPAQUE, value);
	}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		Asn1Tag tag = new Asn1Tag();

		buffer.DecodeTag (tag);

		// Tag class 0x80 with number 0 selects opaque. The octet string is read with its own
		// length prefix, so its size varies with the message.
		if (tag.Equals ((short)0x80, (short)0x00, 0)) {
			Asn1OctetString element = new Asn1OctetString();
			element.Decode(buffer);
			if (element.Length < 0) {
				throw new Asn1ConsVioException("opaque.Length", element.Length);
			}
			SetElement(_OPAQUE, element);
			return;
		}

		// Any other tag is kept as an extension together with the tag it arrived with.
		// Alternatives this type does not know therefore decode without failing, and Encode can
		// write them back.
		Asn1ChoiceExt ext = new Asn1ChoiceExt();
		ext.tag = tag;
		ext.Decode(buffer);
		SetElement(_EXTELEM1, ext);
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		switch (choiceID) {
		case _OPAQUE:
			buffer.EncodeTag ((short)0x80, 0);
			if (((Asn1OctetString)element).Length < 0) {
				throw new Asn1ConsVioException("((Asn1OctetString)element).Length", ((Asn1OctetString)element).Length);
			}
			(((Asn1OctetString)element)).Encode(buffer);
			return;
		case _EXTELEM1:
			// Under id 2 only an Asn1ChoiceExt is accepted; any other element type throws.
			if (!(element is Asn1ChoiceExt)) {
				throw new Asn1Exception ("Unknown extension must be Asn1ChoiceExt");
			}
			((Asn1OpenType)element).Encode(buffer);
			return;
		// An unset or unknown choiceID throws, so a choice must be set before encoding.
		default:
			throw new Asn1InvalidChoiceOptionException();
		} /* end of switch() */

	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (element != null) {
			element.Print (_out, ElemName, _level+1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
// end of mapping from ServiceSpecificPermissions
