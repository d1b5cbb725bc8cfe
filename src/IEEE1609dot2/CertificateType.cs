/*
 * Enumerates the two certificate kinds, explicit and implicit, with the numeric values 0 and 1.
 * Each kind is a single shared instance returned by its factory method. ValueOf maps a decoded
 * integer to one of them, or to a shared undefined instance holding -999 instead of failing. The
 * nested Decoder reads an OER enumerated value and applies the same mapping, while ToString and
 * Print render the name.
 */
namespace IEEE1609dot2 {
using Asn1Enumerated = Com.Objsys.Asn1.Runtime.Asn1Enumerated;

using IEEE1609dot2BaseTypes;
using System.IO;

/**
 * RTS generated class for ASN.1 type CertificateType
 */
public class CertificateType : Com.Objsys.Asn1.Runtime.Asn1Enumerated
{
/** <summary>
The enumeration value for item "explicit_".
</summary>
*/
public const int _EXPLICIT_ = 0;
/** <summary>
The enumeration value for item "implicit_".
</summary>
*/
public const int _IMPLICIT_ = 1;
/** <summary>
Value used internally to represent an undefined enum value.
</summary>
*/
public const int __UNDEFINED = -999;
/// <summary>
/// ValueOf and the factory methods always return these same objects, so two decoded explicit types,
/// for example, are reference-equal.
/// </summary>
private static CertificateType _explicit_ = new CertificateType(0);
private static CertificateType _implicit_ = new CertificateType(1);
private static CertificateType __undefined = new CertificateType(__UNDEFINED);
public static readonly Decoder DECODER = new Decoder();

	static CertificateType()
	{
		_SetKey2(_IEEE1609dot2Values._rtkey);
		_SetLicLocation(_IEEE1609dot2Values._licLocation);
	}

	public override string AsnTypeName
	{
		get{ return "CertificateType"; }
	}

	/** <summary>
	Constructs a new enum value instance assigned to "explicit".
	</summary>
	*/
	public static CertificateType explicit_()
	{
		return _explicit_;
	}

	/** <summary>
	Constructs a new enum value instance assigned to "implicit".
	</summary>
	*/
	public static CertificateType implicit_()
	{
		return _implicit_;
	}

	/** <summary>
	Constructs a new enum value instance assigned to "UNDEFINED".
	Used internally to represent an undefined enumerated value.
	</summary>
	*/
	protected static CertificateType __undefined_()
	{
		return __undefined;
	}

	/** <summary>
	Static class methods that will return the class instance given a value.
	</summary>
	*/
	public static CertificateType ValueOf(int _value)
	{
		switch(_value)
		{
		case 0: return explicit_();
		case 1: return implicit_();
		// Values such as 2 or -1 map to the undefined instance instead of throwing, so callers
		// must check for it themselves.
		default: return __undefined_();
		}
	}

	protected CertificateType(int value_) : base (value_)
	{
	}
	public override string ToString()
	{
		switch(mValue)
		{
		case 0: return "explicit";
		case 1: return "implicit";
		default: return "UNDEFINED";
		}
	}

	public class Decoder : Com.Objsys.Asn1.Runtime.Asn1OerDecoder
	{
		public Com.Objsys.Asn1.Runtime.Asn1Type Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
		{

			buffer.SetCanonicalMode(true);
	// Applies the same mapping as ValueOf, so an unknown enumeration value is not rejected here.
	return CertificateType.ValueOf(buffer.DecodeEnumValue());
		}

	}	// end class Decoder

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " +  ToString());
	}
} /* CertificateType */

} /* namespace IEEE1609dot2 */
