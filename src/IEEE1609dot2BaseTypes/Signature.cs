/*
 * Holds one signature as a two-way choice plus extensions. Both known alternatives carry the same
 * EcdsaP256Signature type and differ only in their context-specific tag: number 0 for
 * ecdsaNistP256Signature (id 1) and number 1 for ecdsaBrainpoolP256r1Signature (id 2). Any other
 * tag is kept as an extension (id 3). Decode turns the tag into choiceID, and Encode turns
 * choiceID back into the same tag, so a decoded value re-encodes with its original alternative.
 */
#pragma warning disable

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from Signature

public class Signature : Asn1Choice
{
	public const byte _ECDSANISTP256SIGNATURE = 1;
	public const byte _ECDSABRAINPOOLP256R1SIGNATURE = 2;
	public const byte _EXTELEM1 = 3;

	public string AsnTypeName { get { return "Signature"; } }

	
	static Signature ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public Signature()
	{
	
	}
	
	public Signature(byte choiceId_, Asn1Type element_)
	{
		SetElement(choiceId_, element_);
	
	}

	public override string ElemName
	{
		get {
			switch (choiceID) {
			case _ECDSANISTP256SIGNATURE: return "ecdsaNistP256Signature";
			case _ECDSABRAINPOOLP256R1SIGNATURE: return "ecdsaBrainpoolP256r1Signature";
			case _EXTELEM1: return "...";
			default: return "UNDEFINED";
			}
		}
	}

	public void Set_ecdsaNistP256Signature(EcdsaP256Signature value)
	{
		SetElement(_ECDSANISTP256SIGNATURE, value);
	}

	public void Set_ecdsaBrainpoolP256r1Signature(EcdsaP256Signature value)
	{
		SetElement(_ECDSABRAINPOOLP256R1SIGNATURE, value);
	}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		Asn1Tag tag = new Asn1Tag();

		buffer.DecodeTag (tag);

		// The tag number is the only thing that tells the two curves apart, because the payload
		// type is the same. Swapping tag 0 and tag 1 would silently relabel a signature's curve.
		if (tag.Equals ((short)0x80, (short)0x00, 0)) {
			EcdsaP256Signature element = new EcdsaP256Signature();
			element.Decode(buffer);
			SetElement(_ECDSANISTP256SIGNATURE, element);
			return;
		}
		if (tag.Equals ((short)0x80, (short)0x00, 1)) {
			EcdsaP256Signature element = new EcdsaP256Signature();
			element.Decode(buffer);
			SetElement(_ECDSABRAINPOOLP256R1SIGNATURE, element);
			return;
		}

		// An unknown tag is stored with the tag it arrived with, so a signature type added later
		// still decodes and can be written back unchanged.
		Asn1ChoiceExt ext = new Asn1ChoiceExt();
		ext.tag = tag;
		ext.Decode(buffer);
		SetElement(_EXTELEM1, ext);
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		switch (choiceID) {
		// Each case writes the tag number that Decode maps back to this choiceID: 0 for id 1 and 1
		// for id 2.
		case _ECDSANISTP256SIGNATURE:
			buffer.EncodeTag ((short)0x80, 0);
			(((EcdsaP256Signature)element)).Encode(buffer);
			return;
		case _ECDSABRAINPOOLP256R1SIGNATURE:
			buffer.EncodeTag ((short)0x80, 1);
			(((EcdsaP256Signature)element)).Encode(buffer);
			return;
		case _EXTELEM1:
			if (!(element is Asn1ChoiceExt)) {
				throw new Asn1Exception ("Unknown extension must be Asn1ChoiceExt");
			}
			((Asn1OpenType)element).Encode(buffer);
			return;
		// An unset or unknown choiceID throws instead of writing a bare value with no tag.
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
// end of mapping from Signature
