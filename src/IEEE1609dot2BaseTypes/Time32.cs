/*
 * A time value that adds only a type name to Uint32. It encodes as four unsigned bytes and rejects
 * values outside 0..4294967295 through the Encode and Decode it inherits.
 */
#pragma warning disable

using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from Time32


public class Time32 : Uint32
{
	public string AsnTypeName { get { return "Time32"; } }

	
	static Time32 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public Time32()
	{
	
	}
	
	public Time32(long value_): base(value_){}

	
}
// end of mapping from Time32
