/*
 * Holds a range of service permissions as a choice. It is either an opaque list of octet strings
 * (tag 0, id 1), the marker all (tag 1, id 2) that carries no data, or an extension kept as read
 * (id 3). Decode picks the alternative from the context-specific tag, and Encode writes the
 * matching tag before the value.
 */
#pragma warning disable

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from SspRange

public class SspRange : Asn1Choice
{
	public const byte _OPAQUE = 1;
	public const byte _ALL = 2;
	public const byte _EXTELEM1 = 3;

	public string AsnTypeName { get { return "SspRange"; } }

	
	static SspRange ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public SspRange()
	{
	
	}
	
	public SspRange(byte choiceId_, Asn1Type element_)
	{
		SetElement(choiceId_, element_);
	
	}

	public override string ElemName
	{
		get {
			switch (choiceID) {
			case _OPAQUE: return "opaque";
			case _ALL: return "all";
			case _EXTELEM1: return "...";
			default: return "UNDEFINED";
			}
		}
	}

	public void Set_opaque(SequenceOfOctetString value)
	{
		SetElement(_OPAQUE, value);
	}

	public void Set_all()
	{
		// all has no content of its own, so the shared NULL_VALUE is stored rather than a new
		// object.
		SetElement(_ALL, Asn1Null.NULL_VALUE);
	}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		Asn1Tag tag = new Asn1Tag();

		buffer.DecodeTag (tag);

		// Tag number 0: the value is a SequenceOfOctetString, read through its own Decode.
		if (tag.Equals ((short)0x80, (short)0x00, 0)) {
			SequenceOfOctetString element = new SequenceOfOctetString();
			element.Decode(buffer);
			SetElement(_OPAQUE, element);
			return;
		}
		// Tag number 1 means all. An OER NULL has no content bytes, so on the wire this
		// alternative is only the tag.
		if (tag.Equals ((short)0x80, (short)0x00, 1)) {
			Asn1Null element = new Asn1Null();
			element.Decode(buffer);
			SetElement(_ALL, element);
			return;
		}

		// Any other tag is kept as an extension with its original tag, so it can be re-encoded.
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
			(((SequenceOfOctetString)element)).Encode(buffer);
			return;
		case _ALL:
			buffer.EncodeTag ((short)0x80, 1);
			(((Asn1Null)element)).Encode(buffer);
			return;
		case _EXTELEM1:
			if (!(element is Asn1ChoiceExt)) {
				throw new Asn1Exception ("Unknown extension must be Asn1ChoiceExt");
			}
			((Asn1OpenType)element).Encode(buffer);
			return;
		default:
			// An unset or unknown choiceID throws.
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
// end of mapping from SspRange
