/*
 * Holds a symmetric key as a choice. It is either an AES-128-CCM key of exactly 16 bytes (tag 0,
 * id 1) or an extension kept with the tag it arrived with (id 2). Decode reads the tag and picks
 * the alternative; Encode writes the tag for choiceID and then the value. Print writes the name,
 * the chosen value under its ElemName one level deeper, and a closing brace.
 */
#pragma warning disable

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from SymmetricEncryptionKey

public class SymmetricEncryptionKey : Asn1Choice
{
	public const byte _AES128CCM = 1;
	public const byte _EXTELEM1 = 2;

	public string AsnTypeName { get { return "SymmetricEncryptionKey"; } }

	
	static SymmetricEncryptionKey ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public SymmetricEncryptionKey()
	{
	
	}
	
	public SymmetricEncryptionKey(byte choiceId_, Asn1Type element_)
	{
		SetElement(choiceId_, element_);
	
	}

	public override string ElemName
	{
		get {
			switch (choiceID) {
			case _AES128CCM: return "aes128Ccm";
			case _EXTELEM1: return "...";
			default: return "UNDEFINED";
			}
		}
	}

	public void Set_aes128Ccm(Asn1OctetString value)
	{
		SetElement(_AES128CCM, value);
	}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		Asn1Tag tag = new Asn1Tag();

		buffer.DecodeTag (tag);

		if (tag.Equals ((short)0x80, (short)0x00, 0)) {
			Asn1OctetString element = new Asn1OctetString();
			// The key size is fixed, so exactly 16 content bytes are read with no length prefix.
			// The following check rejects any other length.
			element.DecodeContent(buffer, 16);
			if (element.Length != 16) {
				throw new Asn1ConsVioException("aes128Ccm.Length", element.Length);
			}
			SetElement(_AES128CCM, element);
			return;
		}

		// An unknown tag becomes an extension holding that tag, so newer key types still decode
		// and can be written back.
		Asn1ChoiceExt ext = new Asn1ChoiceExt();
		ext.tag = tag;
		ext.Decode(buffer);
		SetElement(_EXTELEM1, ext);
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		switch (choiceID) {
		case _AES128CCM:
			buffer.EncodeTag ((short)0x80, 0);
			// Only a 16-byte key passes. Like Decode, it is written as raw content bytes without a
			// length prefix; for example, a 16-byte key yields the tag followed by 16 bytes.
			if (((Asn1OctetString)element).Length != 16) {
				throw new Asn1ConsVioException("((Asn1OctetString)element).Length", ((Asn1OctetString)element).Length);
			}
			(((Asn1OctetString)element)).EncodeContent(buffer);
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
// end of mapping from SymmetricEncryptionKey
