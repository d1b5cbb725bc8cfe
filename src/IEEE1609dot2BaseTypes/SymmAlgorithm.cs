/*
 * Maps the enumerated symmetric algorithm to shared instances. The value 0 becomes the single
 * aes128Ccm object, and every other value becomes one shared undefined object holding -999.
 * ValueOf is the only way to get an instance from outside, because the constructor is protected.
 * The nested Decoder reads an enum value from canonical OER and passes it through ValueOf.
 */
#pragma warning disable

using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes;

// mapped from SymmAlgorithm


public class SymmAlgorithm : Asn1Enumerated
{
	public const int _AES128CCM = 0;

	public string AsnTypeName { get { return "SymmAlgorithm"; } }

	
	static SymmAlgorithm ()
	{
		Asn1Type._SetKey2(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._rtkey);
		Asn1Type._SetLicLocation(IEEE1609dot2BaseTypes._IEEE1609dot2BaseTypesValues._licLocation);
	}


	public const int __UNDEFINED = -999;
	private static SymmAlgorithm _aes128Ccm = new SymmAlgorithm(0);
	/// <summary>
	/// Both instances are static and shared by every caller and every decode, so they must not be
	/// changed in place.
	/// </summary>
	private static SymmAlgorithm __undefined = new SymmAlgorithm(__UNDEFINED);

	protected SymmAlgorithm(int value_) : base(value_){ }


	public static SymmAlgorithm aes128Ccm() {
		return _aes128Ccm;
	}
	protected static new SymmAlgorithm __undefined_()
	{
		return __undefined;
	}

	/// <summary>
	/// For example, 0 returns aes128Ccm, while 5 or -1 returns the undefined instance, whose
	/// ToString gives "UNDEFINED"; the original number is not kept.
	/// </summary>
	public static SymmAlgorithm ValueOf(int _value)
	{
		if (_value == 0) 
			return aes128Ccm() ;
	    else
	        return __undefined_();
	}

	public override string ToString()
    {
    	if (mValue == 0)
    		return "aes128Ccm";
        return "UNDEFINED";
    }



	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);

		_out.WriteLine (_varName + " = " + ToString());
	
	}
	// Decoder class
	public static readonly Decoder DECODER = new Decoder();
	/// <summary>
	/// Returns a shared instance from ValueOf rather than a new object. An unknown enum value
	/// decodes without an error but comes back as the undefined instance.
	/// </summary>
	public class Decoder : Asn1OerDecoder
	{
		public Asn1Type Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
		
	    	return SymmAlgorithm.ValueOf(buffer.DecodeEnumValue());
		}
	} 
}
// end of mapping from SymmAlgorithm
