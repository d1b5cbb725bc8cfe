/*
 * Holds an integer limited to 0 through 255, read and written as a single unsigned byte in
 * canonical OER. Both directions throw a constraint-violation exception when the value falls
 * outside that range.
 */
namespace IEEE1609dot2BaseTypes {
using Com.Objsys.Asn1.Runtime;

/**
 * RTS generated class for ASN.1 type Uint8
 */
public class Uint8 : Asn1Integer
{
	static Uint8()
	{
		_SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
		_SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}

	public Uint8()
	{
	}

	public Uint8(long value_) : base(value_ )
	{
	}

	public override string AsnTypeName
	{
		get{ return "Uint8"; }
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		base.DecodeUnsigned(buffer, 1);
	
		if( ! ((this.mValue >=0) && (this.mValue <=255)) )
			throw new Asn1ConsVioException("mValue", this.mValue);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		// Validation runs before encoding, so a value of 256, for example, throws instead of being
		// written into one byte.
		if( ! ((this.mValue >=0) && (this.mValue <=255)) )
			throw new Asn1ConsVioException("mValue", this.mValue);
	
		base.EncodeUnsigned(buffer, (int)1);
	
	}
} /* Uint8 */

} /* namespace IEEE1609dot2BaseTypes */
