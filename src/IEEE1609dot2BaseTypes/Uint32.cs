/*
 * Unsigned integer limited to 0..4294967295 and encoded in canonical OER as exactly four bytes.
 * Decode checks the range after reading, and Encode checks it before writing; Time32 inherits both
 * checks.
 */
#pragma warning disable

using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from Uint32


public class Uint32 : Asn1Integer
{
	public string AsnTypeName { get { return "Uint32"; } }

	
	static Uint32 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public Uint32()
	{
	
	}
	
	public Uint32(long value_): base(value_){}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		// Reads four bytes as an unsigned value. For example, 0x00 0x00 0x01 0x00 gives 256, and
		// 0xFF 0xFF 0xFF 0xFF gives the maximum, 4294967295.
		DecodeUnsigned(buffer, 4);
		if (mValue < 0 || mValue > 4294967295) {
			throw new Asn1ConsVioException ("mValue", mValue);
		}
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		if (mValue < 0 || mValue > 4294967295) {
			throw new Asn1ConsVioException ("mValue", mValue);
		}
		EncodeUnsigned(buffer, 4);
	}

}
// end of mapping from Uint32
