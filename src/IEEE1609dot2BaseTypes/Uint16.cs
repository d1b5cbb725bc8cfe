/*
 * Unsigned integer limited to 0..65535 and encoded in canonical OER as exactly two bytes. Decode
 * checks the range after reading, and Encode checks it before writing, so an out-of-range value
 * throws in either direction.
 */
#pragma warning disable

using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from Uint16


public class Uint16 : Asn1Integer
{
	public string AsnTypeName { get { return "Uint16"; } }

	
	static Uint16 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public Uint16()
	{
	
	}
	
	public Uint16(long value_): base(value_){}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		// Reads two bytes as an unsigned value. For example, bytes 0x01 0x2C give 300. The check
		// then rejects anything above 65535.
		DecodeUnsigned(buffer, 2);
		if (mValue < 0 || mValue > 65535) {
			throw new Asn1ConsVioException ("mValue", mValue);
		}
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		if (mValue < 0 || mValue > 65535) {
			throw new Asn1ConsVioException ("mValue", mValue);
		}
		EncodeUnsigned(buffer, 2);
	}

}
// end of mapping from Uint16
