/*
 * A time value that adds only a type name and constructors to Uint64, whose encoding and range
 * rules it inherits unchanged. The string constructors pass the text, and the radix when given,
 * straight to Uint64.
 */
#pragma warning disable

using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from Time64


public class Time64 : Uint64
{
	public string AsnTypeName { get { return "Time64"; } }

	
	static Time64 ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public Time64()
	{
	
	}
	
	public Time64(BigInteger	value_): base(value_){}
	
	public Time64(string value_): base(value_){}
	public Time64(String value_, int radix) : base(value_, radix) {}

}
// end of mapping from Time64
