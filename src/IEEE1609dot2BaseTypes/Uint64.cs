/*
 * Wraps a runtime big integer as an unsigned value that is read and written as exactly 8 bytes in
 * canonical OER. Both directions reject anything outside 0 through 18446744073709551615 with a
 * constraint-violation exception.
 */
namespace IEEE1609dot2BaseTypes {

using Com.Objsys.Asn1.Runtime;
using System;

/**
 * RTS generated class for ASN.1 type Uint64
 */
public class Uint64 : Asn1BigInteger
{
	/// <summary>
	/// The inclusive upper bound, 2^64 - 1, is held as a runtime BigInteger because it is larger
	/// than the largest long.
	/// </summary>
	public static readonly Com.Objsys.Asn1.Runtime.BigInteger
		BIGINT_18446744073709551615 = new Com.Objsys.Asn1.Runtime.BigInteger(
			"18446744073709551615");
	static Uint64()
	{
		_SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
		_SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
	}

	public Uint64()
	{
	}

	public Uint64(Com.Objsys.Asn1.Runtime.BigInteger value_) : base(value_ )
	{
	}

	public Uint64(string value_) : base(value_ )
	{
	}

	public Uint64(string value_, int radix) : base(value_, radix )
	{
	}

	public override string AsnTypeName
	{
		get{ return "Uint64"; }
	}

	public override void Decode(Asn1OerDecodeBuffer buffer)
	 {

		buffer.SetCanonicalMode(true);
	
		base.DecodeUnsigned(buffer, 8);
	
		if( ! ((this.mValue.CompareTo(Com.Objsys.Asn1.Runtime.BigInteger.ZERO) >=0) && (this.mValue.CompareTo(BIGINT_18446744073709551615) <=0)) )
			throw new Asn1ConsVioException("mValue", this.mValue.ToString());
	}

	public override void Encode(Asn1OerEncodeBuffer buffer)
	{

		buffer.SetCanonicalMode(true);
	
		// The range is checked before EncodeUnsigned runs, so a value out of range throws before
		// its bytes are written.
		if( ! ((this.mValue.CompareTo(Com.Objsys.Asn1.Runtime.BigInteger.ZERO) >=0) && (this.mValue.CompareTo(BIGINT_18446744073709551615) <=0)) )
			throw new Asn1ConsVioException("mValue", this.mValue.ToString());
	
		base.EncodeUnsigned(buffer, (int)8);
	
	}
} /* Uint64 */

} /* namespace IEEE1609dot2BaseTypes */
