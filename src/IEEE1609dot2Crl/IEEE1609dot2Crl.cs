/*
 * Specializes two general security types for revocation lists and switches the buffer to canonical
 * mode on every OER encode and decode call. CrlPsid accepts only the value 135 and checks it in
 * both directions. SecuredCrl clears itself and then leaves all field handling to
 * Ieee1609Dot2Data. Both register the runtime key and license location from _IEEE1609dot2CrlValues
 * in their static constructors.
 */
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;
using IEEE1609dot2;

namespace IEEE1609dot2Crl
{
	public class CrlPsid : IEEE1609dot2BaseTypes.Psid {
		
		public string AsnTypeName {
			get {
				return "CrlPsid";
			}
		}
	
		static CrlPsid() {
			_SetKey2(_IEEE1609dot2CrlValues._rtkey);
			_SetLicLocation(_IEEE1609dot2CrlValues._licLocation);
		}
	
		public CrlPsid() {
		}

		public CrlPsid(long value_) : base(value_)	{ 
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			DecodeUnsigned(buffer, 1);
			// Any other value, such as 32, fails with Asn1ConsVioException after its byte has been
			// read.
			if (mValue != 135) throw new Asn1ConsVioException("mValue", mValue);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			if (mValue != 135) throw new Asn1ConsVioException("mValue", mValue);
			EncodeUnsigned(buffer, 1);
		}
	}

	public class SecuredCrl : Ieee1609Dot2Data {
		
		public string AsnTypeName {
			get {
				return "SecuredCrl";
			}
		}
	
		static SecuredCrl() {
			_SetKey2(_IEEE1609dot2CrlValues._rtkey);
			_SetLicLocation(_IEEE1609dot2CrlValues._licLocation);
		}
	
		public SecuredCrl() {
		}

		public SecuredCrl(Uint8 protocolVersion_, Ieee1609Dot2Content content_) : base(protocolVersion_, content_)	{ 
		}

		public SecuredCrl(long protocolVersion_, Ieee1609Dot2Content content_) : base(protocolVersion_, content_)	{ 
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			// Init runs before base.Decode so that a reused object keeps no fields from an earlier
			// message.
			Init();
			base.Decode(buffer);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			base.Encode(buffer);
		}
	}

	public class _IEEE1609dot2CrlValues
	{

		public static readonly byte[] _rtkey = new byte[]{ /* ASN1C runtime key */ };
		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
