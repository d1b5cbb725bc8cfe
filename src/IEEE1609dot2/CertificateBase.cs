/*
 * Holds the five parts of a certificate (version, type, issuer, the to-be-signed body and an
 * optional signature) and converts them to and from canonical OER. The wire form starts with a
 * one-bit presence flag for the signature, padded to a byte boundary. After it come version as one
 * byte, the enumerated type, the issuer, the to-be-signed body and, only when the flag is set, the
 * signature. Both directions require version to equal 3. Element accessors index the fields 0
 * through 4, and Print skips null members.
 */
namespace IEEE1609dot2 {
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;
using System.IO;

/**
 * RTS generated class for ASN.1 type CertificateBase
 */
public class CertificateBase : Asn1Seq
{
	public Uint8                version;
	public CertificateType      type;
	public IssuerIdentifier     issuer;
	public ToBeSignedCertificate toBeSigned;
	public Signature            signature;
	static CertificateBase()
	{
		_SetKey2(_IEEE1609dot2Values._rtkey);
		_SetLicLocation(_IEEE1609dot2Values._licLocation);
	}

	public CertificateBase()
	{
		
		Init();
	}

	public CertificateBase(Uint8                version_,
		CertificateType      type_,
		IssuerIdentifier     issuer_,
		ToBeSignedCertificate toBeSigned_,
		Signature            signature_)
	{
		
		this.version = version_;
		this.type = type_;
		this.issuer = issuer_;
		this.toBeSigned = toBeSigned_;
		this.signature = signature_;
	}

	/// <summary>
	/// The four-argument constructors leave signature null, which Encode turns into a cleared
	/// presence bit and no signature bytes.
	/// </summary>
	public CertificateBase(Uint8                version_,
		CertificateType      type_,
		IssuerIdentifier     issuer_,
		ToBeSignedCertificate toBeSigned_)
	{
		
		this.version = version_;
		this.type = type_;
		this.issuer = issuer_;
		this.toBeSigned = toBeSigned_;
	}

	public CertificateBase(long                 version_,
		CertificateType      type_,
		IssuerIdentifier     issuer_,
		ToBeSignedCertificate toBeSigned_,
		Signature            signature_)
	{
		
		this.version = new Uint8(version_);
		this.type = type_;
		this.issuer = issuer_;
		this.toBeSigned = toBeSigned_;
		this.signature = signature_;
	}

	public CertificateBase(long                 version_,
		CertificateType      type_,
		IssuerIdentifier     issuer_,
		ToBeSignedCertificate toBeSigned_)
	{
		
		this.version = new Uint8(version_);
		this.type = type_;
		this.issuer = issuer_;
		this.toBeSigned = toBeSigned_;
	}
	public void Init()
	{
		this.version = null;
		this.type = null;
		this.issuer = null;
		this.toBeSigned = null;
		this.signature = null;
	}

	public override string AsnTypeName
	{
		get{ return "CertificateBase"; }
	}

	public override int GetElementCount()
	{
		return 5;
	}

	public override object GetElementValue(int index)
	{
		switch(index)
		{
		case 0: return version;
		case 1: return type;
		case 2: return issuer;
		case 3: return toBeSigned;
		case 4: return signature;
		default: return null;
		}
	}

	public override string GetElementName(int index)
	{
		switch(index)
		{
		case 0: return "version";
		case 1: return "type";
		case 2: return "issuer";
		case 3: return "toBeSigned";
		case 4: return "signature";
		default: return null;
		}
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		Init();
	
		// The sequence has only one optional component, so a single presence bit is read before
		// any field.
		bool[] optbit = new bool[1];
		for (int i = 0; i < 1; i++)
		{
			optbit[i] = buffer.DecodeBit();
		}

		// The remaining bits of the preamble byte are padding, and aligning here makes version
		// start on the next whole byte.
		buffer.ByteAlign();
	
		version = new Uint8();
		// Version is read as a raw unsigned byte rather than through Uint8.Decode and is then
		// checked; a certificate with version 2, for instance, throws a constraint-violation
		// exception.
		version.DecodeUnsigned(buffer, 1);
	
		if( ! (this.version.mValue == 3) )
			throw new Asn1ConsVioException("version.mValue", this.version.mValue);
		// An enumeration value other than 0 or 1 becomes the shared undefined CertificateType
		// instance instead of failing.
		type = CertificateType.ValueOf(buffer.DecodeEnumValue());
	
	
		issuer = new IssuerIdentifier();
		issuer.Decode(buffer);
	
	
		toBeSigned = new ToBeSignedCertificate();
		toBeSigned.Decode(buffer);
	
		if (optbit[0] == true)
		{
			signature = new Signature();
			signature.Decode(buffer);
	
		}
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		bool optbit = false;
	
		// The cast to object forces a reference comparison, so any == overload on Signature is
		// bypassed.
		optbit = (object)signature != null;
	
		buffer.EncodeBit(optbit);
	
		buffer.ByteAlign();
	
		// This check runs only after the presence bit is written, so a version other than 3 throws
		// with that byte already in the buffer.
		if( ! (this.version.mValue == 3) )
			throw new Asn1ConsVioException("version.mValue", this.version.mValue);
	
		version.EncodeUnsigned(buffer, (int)1);
	
		type.Encode(buffer);
	
		issuer.Encode(buffer);
	
	
		toBeSigned.Encode(buffer);
	
	
		if(  (object)signature != null )
		{
			signature.Encode(buffer);
		}
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(version != null)
		{
			version.Print(_out, "version", _level + 1);
		}

		if(type != null)
		{
			type.Print(_out, "type", _level + 1);
		}

		if(issuer != null)
		{
			issuer.Print(_out, "issuer", _level + 1);
		}

		if(toBeSigned != null)
		{
			toBeSigned.Print(_out, "toBeSigned", _level + 1);
		}

		if(signature != null)
		{
			signature.Print(_out, "signature", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
} /* CertificateBase */

} /* namespace IEEE1609dot2 */
