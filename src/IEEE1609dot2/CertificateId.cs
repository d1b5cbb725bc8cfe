/*
 * Represents a choice of how a certificate is identified: linkage data, a host name, a binary
 * identifier of 1 to 64 bytes, an explicit none, or an unrecognised extension. The alternatives
 * map to context tags 0 through 3. Any other tag is kept as an opaque extension element, so
 * unknown alternatives survive decoding and can be written back. Setters store an alternative
 * together with its choice id, ElemName names the current selection, and Print writes only the
 * selected element.
 */
namespace IEEE1609dot2 {

using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;
using System;
using System.IO;

/**
 * RTS generated class for ASN.1 type CertificateId
 */
public class CertificateId : Asn1Choice
{
/** <summary>
CHOICE selection constant for alternative "linkageData".
</summary>
*/
public const byte _LINKAGEDATA = 1;
/** <summary>
CHOICE selection constant for alternative "name".
</summary>
*/
public const byte _NAME = 2;
/** <summary>
CHOICE selection constant for alternative "binaryId".
</summary>
*/
public const byte _BINARYID = 3;
/** <summary>
CHOICE selection constant for alternative "none".
</summary>
*/
public const byte _NONE = 4;
/** <summary>
CHOICE selection constant for alternative "..." (extension marker).
</summary>
*/
public const byte _EXTELEM1 = 5;

	static CertificateId()
	{
		_SetKey2(_IEEE1609dot2Values._rtkey);
		_SetLicLocation(_IEEE1609dot2Values._licLocation);
	}

	public CertificateId()
	{
	}

	public CertificateId(byte choiceId_, Asn1Type element_)
	{
		// Encode later casts element according to choiceId_, so the element must be of the type
		// that id names.
		SetElement(choiceId_, element_);
	}

	public override string AsnTypeName
	{
		get{ return "CertificateId"; }
	}

	public override string ElemName
	{
		get
		{
			switch (choiceID)
			{
			case _LINKAGEDATA: return "linkageData";
			case _NAME: return "name";
			case _BINARYID: return "binaryId";
			case _NONE: return "none";
			case _EXTELEM1: return "...";
			default: return "UNDEFINED";
			}
		}
	}


	public void Set_linkageData(LinkageData value)
	{
		SetElement(_LINKAGEDATA, (Asn1Type)value);
	}

	public void Set_name(Hostname value)
	{
		SetElement(_NAME, (Asn1Type)value);
	}

	public void Set_binaryId(Com.Objsys.Asn1.Runtime.Asn1OctetString value)
	{
		SetElement(_BINARYID, (Asn1Type)value);
	}

	public void Set_none()
	{
		// The none alternative carries no value, so the shared runtime null instance is stored.
		SetElement(_NONE, Com.Objsys.Asn1.Runtime.Asn1Null.NULL_VALUE);
	}

	public override void Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	Com.Objsys.Asn1.Runtime.Asn1Tag tag = new Com.Objsys.Asn1.Runtime.Asn1Tag();
		// The tag is read first, and its class and number pick the alternative; 0x80 is the
		// context-specific class.
		buffer.DecodeTag(tag);
		if( tag.Equals((short) 0x80, (short) 0x0, 0) )
		{
			LinkageData v1;
			
			v1 = new LinkageData();
			v1.Decode(buffer);
			SetElement(_LINKAGEDATA, v1);
		}
		else if( tag.Equals((short) 0x80, (short) 0x0, 1) )
		{
			Hostname v1;
			
			v1 = new Hostname();
			v1.Decode(buffer);
			SetElement(_NAME, v1);
		}
		else if( tag.Equals((short) 0x80, (short) 0x0, 2) )
		{
			Com.Objsys.Asn1.Runtime.Asn1OctetString v1;
			
			v1 = new Com.Objsys.Asn1.Runtime.Asn1OctetString();
			v1.Decode(buffer);
			// A decoded binaryId of 0 or 65 bytes throws, because 1 and 64 are the inclusive
			// limits.
			if (!((v1.Length >= 1) && (v1.Length <= 64) ) )
				throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("binaryId.Length", v1.Length);
			SetElement(_BINARYID, v1);
		}
		else if( tag.Equals((short) 0x80, (short) 0x0, 3) )
		{
			Com.Objsys.Asn1.Runtime.Asn1Null v1;
			
			v1 = new Com.Objsys.Asn1.Runtime.Asn1Null
			  ();
			v1.Decode(buffer);
			SetElement(_NONE, v1);
		}
		else
		{
			// Any tag of another class or with a number above 3 is kept with its raw content as an
			// extension, so decoding does not fail on alternatives this type does not define.
			Com.Objsys.Asn1.Runtime.Asn1ChoiceExt element = new Com.Objsys.Asn1.Runtime.Asn1ChoiceExt();
			element.tag = tag;
			element.Decode(buffer);
			SetElement(_EXTELEM1, element);
		}
	}

	public override void Encode(Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
		// Each branch writes the tag that Decode matches for the same alternative, followed by the
		// element's own encoding.
		switch (choiceID)
		{
			case _LINKAGEDATA:
				buffer.EncodeTag((short) 0x80, 0x0);
				((LinkageData)element).Encode(buffer);
				break;
			case _NAME:
				buffer.EncodeTag((short) 0x80, 0x1);
				((Hostname)element).Encode(buffer);
				break;
			case _BINARYID:
				buffer.EncodeTag((short) 0x80, 0x2);
				// The length limit is enforced after the tag is written, so a failing binaryId
				// throws with the tag already in the buffer.
				if (!((((Com.Objsys.Asn1.Runtime.Asn1OctetString)element).Length >= 1) && (((Com.Objsys.Asn1.Runtime.Asn1OctetString)element).Length <= 64) ) )
					throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("((Asn1OctetString)element).Length", ((Com.Objsys.Asn1.Runtime.Asn1OctetString)element).Length);
				((Com.Objsys.Asn1.Runtime.Asn1OctetString)element).Encode(buffer);
				break;
			case _NONE:
				buffer.EncodeTag((short) 0x80, 0x3);
				((Com.Objsys.Asn1.Runtime.Asn1Null)element).Encode(buffer);
				break;
			case _EXTELEM1:
				// Only elements that Decode captured as extensions can be re-encoded under this
				// id; any other type throws.
				if (!(element is Com.Objsys.Asn1.Runtime.Asn1ChoiceExt))
					throw new Com.Objsys.Asn1.Runtime.Asn1Exception("Unknown extension must be Asn1ChoiceExt");
				
				((Com.Objsys.Asn1.Runtime.Asn1OpenType)element).Encode(buffer);
				break;
			default:
				// A choice id outside 1 through 5 has no encoding and throws.
				throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException();
		}
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level); 
		_out.WriteLine(_varName + " {");

		// Output the selected choice item
		if (element != null)
		{
			element.Print(_out, ElemName, _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} /* CertificateId */

} /* namespace IEEE1609dot2 */
