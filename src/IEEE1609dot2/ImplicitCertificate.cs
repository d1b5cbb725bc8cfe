/*
 * Limits the general certificate form to the implicit kind, which must carry no signature. All
 * fields and their encoding come from CertificateBase; this class only adds a check, after
 * decoding or encoding, that signature is null.
 */
using Newtonsoft.Json;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2 {
// ..............................................................
//  ImplicitCertificate
//........................................................................
public class ImplicitCertificate : CertificateBase {

    public string AsnTypeName {
        get {
            return "ImplicitCertificate";
        }
    }

    static ImplicitCertificate() {
        Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
        Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
    }
    
    public ImplicitCertificate() {
    }

    public ImplicitCertificate(IEEE1609dot2BaseTypes.Uint8 version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_, 
        IEEE1609dot2BaseTypes.Signature signature_ ) : base(version_, type_, issuer_, toBeSigned_, signature_) {
        
    }

    
    /// <summary>
    /// The forms without a signature suit this type, since Decode and Encode reject any certificate
    /// whose signature is set.
    /// </summary>
    public ImplicitCertificate(IEEE1609dot2BaseTypes.Uint8 version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_) : base(version_, type_, issuer_, toBeSigned_) {
    }


    public ImplicitCertificate(long version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_, 
        IEEE1609dot2BaseTypes.Signature signature_ ) : base(version_, type_, issuer_, toBeSigned_, signature_) {
        
    }

    
    public ImplicitCertificate(long version_, CertificateType type_, IssuerIdentifier issuer_, ToBeSignedCertificate toBeSigned_) : base(version_, type_, issuer_, toBeSigned_) {
    }


        // .. Decode & Encode ..............................................

        // Decode
       public override void Decode(Asn1OerDecodeBuffer buffer) {
          buffer.SetCanonicalMode(true);
          Init();
        
          base.Decode(buffer);
          // A decoded certificate with a signature is rejected as a constraint violation naming
          // signature.
          if(signature != null) {
            throw new Asn1ConsVioException("signature", "present");
          }
       }

       // Encode  
       public override void Encode(Asn1OerEncodeBuffer buffer) {
          buffer.SetCanonicalMode(true);

          base.Encode(buffer);
          // The check runs after base.Encode has written, so when it throws, the buffer already
          // holds the encoded certificate.
          if(signature != null) {
            throw new Asn1ConsVioException("signature", "present");
          }
       }

}  // end of class ImplicitCertificate

} // ..(23) End of IEEE1609dot2
