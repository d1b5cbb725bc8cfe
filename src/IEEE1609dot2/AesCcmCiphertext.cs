/*
 * Models an AES-CCM encrypted payload as a sequence: a fixed 12-byte nonce followed by the
 * ciphertext, held in an Opaque. Decode reads the nonce as 12 raw content bytes with no length
 * prefix and then lets Opaque decode itself. Encode writes the two parts in the same order. The
 * nonce length is enforced in both directions, and the byte[] constructor wraps raw arrays in the
 * runtime types.
 */
namespace IEEE1609dot2 {
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;
using System.IO;

/**
 * RTS generated class for ASN.1 type AesCcmCiphertext
 */
public class AesCcmCiphertext : Asn1Seq
{
	public Asn1OctetString nonce;
	public Opaque          ccmCiphertext;
	static AesCcmCiphertext()
	{
		_SetKey2(_IEEE1609dot2Values._rtkey);
		_SetLicLocation(_IEEE1609dot2Values._licLocation);
	}

	public AesCcmCiphertext()
	{
		
		Init();
	}

	public AesCcmCiphertext(Asn1OctetString nonce_,
		Opaque          ccmCiphertext_)
	{
		
		this.nonce = nonce_;
		this.ccmCiphertext = ccmCiphertext_;
	}

	public AesCcmCiphertext(byte[] nonce_,
		byte[] ccmCiphertext_)
	{
		
		this.nonce = new Asn1OctetString(nonce_);
		this.ccmCiphertext = new Opaque(ccmCiphertext_);
	}
	public void Init()
	{
		this.nonce = null;
		this.ccmCiphertext = null;
	}

	public override string AsnTypeName
	{
		get{ return "AesCcmCiphertext"; }
	}

	public override int GetElementCount()
	{
		return 2;
	}

	public override object GetElementValue(int index)
	{
		switch(index)
		{
		case 0: return nonce;
		case 1: return ccmCiphertext;
		default: return null;
		}
	}

	public override string GetElementName(int index)
	{
		switch(index)
		{
		case 0: return "nonce";
		case 1: return "ccmCiphertext";
		default: return null;
		}
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		Init();
	
		nonce = new Asn1OctetString();
		// The size is fixed by the schema, so exactly 12 bytes are consumed and no length is read
		// from the stream.
		nonce.DecodeContent(buffer, 12);
	
		if( ! (this.nonce.Length == 12) )
			throw new Asn1ConsVioException("nonce.Length", this.nonce.Length);
	
		ccmCiphertext = new Opaque();
		ccmCiphertext.Decode(buffer);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		// A nonce of any other length, say 16 bytes, throws before anything is written. A null
		// nonce fails here with a null dereference.
		if( ! (this.nonce.Length == 12) )
			throw new Asn1ConsVioException("nonce.Length", this.nonce.Length);
	
		nonce.EncodeContent(buffer);
	
		ccmCiphertext.Encode(buffer);
	
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(nonce != null)
		{
			nonce.Print(_out, "nonce", _level + 1);
		}

		if(ccmCiphertext != null)
		{
			ccmCiphertext.Print(_out, "ccmCiphertext", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
} /* AesCcmCiphertext */

} /* namespace IEEE1609dot2 */
