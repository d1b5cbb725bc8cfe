/*
 * Holds an octet string that must be exactly one byte long in canonical OER. Decode reads one byte
 * and Encode writes one byte, with no length prefix since the size is fixed. Either direction
 * throws a constraint violation when Length is not 1, so a value built from an empty or longer
 * array fails on Encode.
 */
#pragma warning disable

using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from SubjectAssurance


public class SubjectAssurance : Asn1OctetString
{
	public string AsnTypeName { get { return "SubjectAssurance"; } }

	
	static SubjectAssurance ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public SubjectAssurance()
	{
	
	}
	
	public SubjectAssurance(byte[] data): base(data){}
	
	public SubjectAssurance(byte[] data, int offset,
							int nbytes): 
		base(data, offset, nbytes){}
		
	public SubjectAssurance(string value_): base(value_){}

	

	public override void Decode(Asn1OerDecodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		// Reads exactly one content byte. The check that follows rejects any result whose Length
		// differs from 1.
		DecodeContent(buffer, 1);
		if (Length != 1) {
			throw new Asn1ConsVioException ("Length", Length);
		}
	}

	public override void Encode (Asn1OerEncodeBuffer buffer)
	{
		buffer.SetCanonicalMode(true);
	
		if (Length != 1) {
			throw new Asn1ConsVioException ("Length", Length);
		}
		EncodeContent(buffer);
	}

}
// end of mapping from SubjectAssurance
