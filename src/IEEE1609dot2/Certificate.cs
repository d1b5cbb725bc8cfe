/*
 * Specializes CertificateBase as the concrete certificate type and adds no fields of its own. Its
 * constructors forward to the base with or without a signature. Decode and Encode set canonical
 * mode and then defer entirely to the base sequence logic, so the wire format is identical to
 * CertificateBase.
 */
namespace IEEE1609dot2 {
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;

/**
 * RTS generated class for ASN.1 type Certificate
 */
public class Certificate : CertificateBase
{
	static Certificate()
	{
		_SetKey2(_IEEE1609dot2Values._rtkey);
		_SetLicLocation(_IEEE1609dot2Values._licLocation);
	}

	public Certificate()
	{
	}

	public Certificate(Uint8 version_,
		CertificateType type_,
		IssuerIdentifier issuer_,
		ToBeSignedCertificate toBeSigned_,
		Signature signature_) : base(version_, type_, issuer_, toBeSigned_, signature_)
	{
	}

	public Certificate(Uint8 version_,
		CertificateType type_,
		IssuerIdentifier issuer_,
		ToBeSignedCertificate toBeSigned_) : base(version_, type_, issuer_, toBeSigned_)
	{
	}

	public Certificate(long version_,
		CertificateType type_,
		IssuerIdentifier issuer_,
		ToBeSignedCertificate toBeSigned_,
		Signature signature_) : base(version_, type_, issuer_, toBeSigned_, signature_)
	{
	}

	public Certificate(long version_,
		CertificateType type_,
		IssuerIdentifier issuer_,
		ToBeSignedCertificate toBeSigned_) : base(version_, type_, issuer_, toBeSigned_)
	{
	}

	public override string AsnTypeName
	{
		get{ return "Certificate"; }
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		// The base Decode calls Init again before it reads any field, so the fields are cleared a
		// second time there.
		Init();
	
		base.Decode(buffer);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		base.Encode(buffer);
	
	}
} /* Certificate */

} /* namespace IEEE1609dot2 */
