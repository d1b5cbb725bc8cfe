/*
 * Narrows the inherited NinetyDegreeInt to one permitted value, 900000001, which is read and
 * written as a 4-byte unsigned field in canonical OER.
 */
namespace IEEE1609dot2BaseTypes {
using Com.Objsys.Asn1.Runtime;

/**
 * RTS generated class for ASN.1 type UnknownLatitude
 */
public class UnknownLatitude : NinetyDegreeInt
{
	static UnknownLatitude()
	{
		_SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
		_SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}

	public UnknownLatitude()
	{
	}

	public UnknownLatitude(long value_) : base(value_ )
	{
	}

	public new string AsnTypeName
	{
		get{ return "UnknownLatitude"; }
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		// Exactly 4 bytes are read as unsigned, and the equality test below then rejects every
		// other value; 900000000, for instance, throws a constraint-violation exception.
		base.DecodeUnsigned(buffer, 4);
	
		if( ! ((this.mValue == 900000001)) )
			throw new Asn1ConsVioException("mValue", this.mValue);
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		if( ! ((this.mValue == 900000001)) )
			throw new Asn1ConsVioException("mValue", this.mValue);
	
		base.EncodeUnsigned(buffer, (int)4);
	
	}
} /* UnknownLatitude */

} /* namespace IEEE1609dot2BaseTypes */
