/*
 * Unsigned integer limited to 0..7 and encoded in canonical OER as a single byte. Decode checks
 * the range after reading, and Encode checks it before writing, so an out-of-range value throws
 * either way.
 */
#pragma warning disable

using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from Uint3


public class Uint3 : Asn1Integer
{
	public string AsnTypeName { get { return "Uint3"; } }

	
	static Uint3 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public Uint3()
	{
	
	}
	
	public Uint3(long value_): base(value_){}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		// One byte can hold up to 255. For example, a byte of 5 is accepted, while a byte of 9 is
		// read and then rejected by the check below.
		DecodeUnsigned(buffer, 1);
		if (mValue < 0 || mValue > 7) {
			throw new Asn1ConsVioException ("mValue", mValue);
		}
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		if (mValue < 0 || mValue > 7) {
			throw new Asn1ConsVioException ("mValue", mValue);
		}
		EncodeUnsigned(buffer, 1);
	}

}
// end of mapping from Uint3
