/*
 * Defines a certificate form that reuses all the fields and coding of CertificateBase but requires
 * the signature to be present. The constructors only forward to the base. The overloads without a
 * signature leave it to be set before Encode. Both Decode and Encode throw
 * Asn1MissingRequiredException naming "signature" when it is still null after the base has run.
 */
using Com.Objsys.Asn1.Runtime;
using System.Numerics;
namespace IEEE1609dot2{
    public class ExplicitCertificate : CertificateBase {
        public string AsnTypeName { get{return "ExplicitCertificate";}}
       static ExplicitCertificate(){
                //licensing and rtkey code
                Asn1Type._SetKey2 (_IEEE1609dot2Values._rtkey);
                    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
        }
        public ExplicitCertificate() {
        }
        
        /// <summary>
        /// version_ is given either as Uint8 or as long; the other arguments are the same in every
        /// overload.
        /// </summary>
        public ExplicitCertificate(IEEE1609dot2BaseTypes.Uint8 version_, CertificateType type_, IssuerIdentifier issuer_, 
            ToBeSignedCertificate toBeSigned_, IEEE1609dot2BaseTypes.Signature signature_) : base(version_, type_, issuer_, toBeSigned_, signature_) {
        }

        public ExplicitCertificate(IEEE1609dot2BaseTypes.Uint8 version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_) : base(version_, type_, issuer_, toBeSigned_) {
        }

        public ExplicitCertificate(long version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_, IEEE1609dot2BaseTypes.Signature signature_) : base(version_, type_, issuer_, toBeSigned_, signature_) {
        }

        public ExplicitCertificate(long version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_) : base(version_, type_, issuer_, toBeSigned_) {
        }
        
        public override void Decode(Asn1OerDecodeBuffer buffer)  {
            buffer.SetCanonicalMode(true);
            Init();
            base.Decode(buffer);
            // A certificate whose decoded form has no signature is rejected here, even though the
            // base decoding completed.
            if(signature == null)
                throw new Asn1MissingRequiredException("signature");
            return;
        }

        public override void Encode(Asn1OerEncodeBuffer buffer)  {
        buffer.SetCanonicalMode(true);
            base.Encode(buffer);
            if(signature == null)
                throw new Asn1MissingRequiredException("signature");
            return;
        }
    }
}
