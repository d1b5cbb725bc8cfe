/*
 * Narrows the inherited OneEightyDegreeInt to one permitted value, 1800000001, which is read and
 * written as a 4-byte unsigned field in canonical OER.
 */
namespace IEEE1609dot2BaseTypes {
using Com.Objsys.Asn1.Runtime;

/**
 * RTS generated class for ASN.1 type UnknownLongitude
 */
public class UnknownLongitude : OneEightyDegreeInt
{
	static UnknownLongitude()
	{
		_SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
		_SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}

	public UnknownLongitude()
	{
	}

	public UnknownLongitude(long value_) : base(value_ )
	{
	}

	public new string AsnTypeName
	{
		get{ return "UnknownLongitude"; }
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		base.DecodeUnsigned(buffer, 4);
	
		if( ! ((this.mValue == 1800000001)) )
			throw new Asn1ConsVioException("mValue", this.mValue);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		// The check runs before writing, so 1800000000 or any other value throws a
		// constraint-violation exception and EncodeUnsigned is never reached.
		if( ! ((this.mValue == 1800000001)) )
			throw new Asn1ConsVioException("mValue", this.mValue);
	
		base.EncodeUnsigned(buffer, (int)4);
	
	}
} /* UnknownLongitude */

} /* namespace IEEE1609dot2BaseTypes */
