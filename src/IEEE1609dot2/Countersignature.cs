/*
 * Reuses the Ieee1609Dot2Data structure unchanged as a countersignature. Constructors forward the
 * protocol version and content to the base, and Decode and Encode set canonical mode and then
 * delegate, so its OER form is that of the base type.
 */
namespace IEEE1609dot2 {
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;

/**
 * RTS generated class for ASN.1 type Countersignature
 */
public class Countersignature : Ieee1609Dot2Data
{
	static Countersignature()
	{
		_SetKey2(_IEEE1609dot2Values._rtkey);
		_SetLicLocation(_IEEE1609dot2Values._licLocation);
	}

	public Countersignature()
	{
	}

	public Countersignature(Uint8 protocolVersion_,
		Ieee1609Dot2Content content_) : base(protocolVersion_, content_)
	{
	}

	public Countersignature(long protocolVersion_,
		Ieee1609Dot2Content content_) : base(protocolVersion_, content_)
	{
	}

	public new string AsnTypeName
	{
		get{ return "Countersignature"; }
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		Init();
	
		base.Decode(buffer);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		base.Encode(buffer);
	
	}
} /* Countersignature */

} /* namespace IEEE1609dot2 */
