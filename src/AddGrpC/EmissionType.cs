/*
 * Represents the emission class as an extensible enumeration with five root values, 0 to 4, and
 * converts it to and from PER bits. Each root value has one shared instance, which the factory
 * methods and ValueOf return. Any other number maps to a single shared undefined instance whose
 * code is -999. Decoding reads the extension bit first, then either a constrained root index or a
 * small non-negative number for a later-added value. Encoding makes the same choice from the held
 * value. The nested Decoder returns a typed instance from a buffer through the Asn1PerDecoder
 * interface.
 */
using System; // EmissionType

using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC {
public class EmissionType : Asn1Enumerated
{
	public String AsnTypeName
	{ 
		get{
			return("EmissionType");
		}
	}
public const int _TYPEA = (int)0;
/// <summary>
/// Instances are created once when the type loads, so every call to a factory such as typeA()
/// returns the same object.
/// </summary>
private static EmissionType _typeA = new EmissionType((int)0);
public const int _TYPEB = (int)1;
private static EmissionType _typeB = new EmissionType((int)1);
public const int _TYPEC = (int)2;
private static EmissionType _typeC = new EmissionType((int)2);
public const int _TYPED = (int)3;
private static EmissionType _typeD = new EmissionType((int)3);
public const int _TYPEE = (int)4;
private static EmissionType _typeE = new EmissionType((int)4);
/// <summary>
/// ValueOf falls back to this code for every number outside the root, including extension values
/// that were decoded.
/// </summary>
public const int __UNDEFINED = (int)-999;
private static EmissionType __undefined = new EmissionType(__UNDEFINED);

// Static data members

public static readonly EmissionType.Decoder DECODER = new EmissionType.Decoder();
static EmissionType()
{
    Asn1Type._SetKey2(_AddGrpCValues._rtkey);
    Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
}

// Protected constructor
protected EmissionType(int value_) : base(value_)
{
}

// Static value factories


public static EmissionType typeA()
{
	return _typeA;
}
public static EmissionType typeB()
{
	return _typeB;
}
public static EmissionType typeC()
{
	return _typeC;
}
public static EmissionType typeD()
{
	return _typeD;
}
public static EmissionType typeE()
{
	return _typeE;
}
protected static EmissionType __undefined_()
{
	return __undefined;
}

/// <summary>
/// Example: 2 gives the shared typeC instance, while 7 gives the undefined instance, so the number
/// 7 is not kept at this step.
/// </summary>
public static EmissionType ValueOf(int _value)
{
	switch(_value)
	{
		case _TYPEA:
			return typeA();
		case _TYPEB:
			return typeB();
		case _TYPEC:
			return typeC();
		case _TYPED:
			return typeD();
		case _TYPEE:
			return typeE();
		default:
			return __undefined_();
	}
}

public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer){
	return _DecodeEnumValue(buffer, null);
}
// Count of 5 distributed among 5 extensible values
private static int _DecodeEnumValue(Asn1PerDecodeBuffer buffer, Asn1Identifier _identifier){
	int _intValue;
	int _eValue;
	// A set extension bit marks a value added after the root. Its index is read as a small
	// non-negative whole number and __UNDEFINED is returned, so index 6 gives -999.
	if (buffer.DecodeBit("extbit")) {	// Extended value?
    	_intValue = buffer.DecodeSmallNonNegWholeNumber();
		_eValue = __UNDEFINED; 
    }
    else {
		// A root value is an index constrained to 0..4, which takes three bits. Results of 5 to 7
		// fit in those bits but raise Asn1InvalidEnumException.
		_intValue = (int)buffer.DecodeConsWholeNumber(5); // Count == 5
	    switch(_intValue) {
	        case _TYPEA:
				_eValue = _TYPEA;
				break;
	        case _TYPEB:
				_eValue = _TYPEB;
				break;
	        case _TYPEC:
				_eValue = _TYPEC;
				break;
	        case _TYPED:
				_eValue = _TYPED;
				break;
	        case _TYPEE:
				_eValue = _TYPEE;
				break;
	        default: 
	    		throw new Asn1InvalidEnumException(_intValue);
		}
	}
	// 10 is the ASN.1 universal tag number for ENUMERATED.
	buffer.TypeCode = 10;

	return _eValue;
}

public override void Encode(Asn1PerEncodeBuffer buffer){
	EncodeEnumValue(buffer, mValue);
}
// Count of 5 distributed among 5 extensible values
private static void  EncodeEnumValue(Asn1PerEncodeBuffer buffer, int _value){
	int _intValue;
	bool  extBit = false;
	switch (_value) {
		case _TYPEA:
			_intValue = _TYPEA;
			break;
		case _TYPEB:
			_intValue = _TYPEB;
			break;
		case _TYPEC:
			_intValue = _TYPEC;
			break;
		case _TYPED:
			_intValue = _TYPED;
			break;
		case _TYPEE:
			_intValue = _TYPEE;
			break;
		// Any number outside 0..4 takes the extension branch and is written as a small
		// non-negative whole number instead of a constrained index.
		default: 
			_intValue = (int)_value;
			extBit = true;
			break;
	}
    buffer.EncodeBit(extBit, "extbit");
    if(extBit)
    	buffer.EncodeSmallNonNegWholeNumber(_intValue);
    else buffer.EncodeConsWholeNumber(_intValue, 5); // Count == 5
}

/// <summary>
/// Every value outside the root prints as UNDEFINED, whatever number it holds.
/// </summary>
public override string ToString()
{
    switch(mValue) {
        case _TYPEA:
			return "typeA";
        case _TYPEB:
			return "typeB";
        case _TYPEC:
			return "typeC";
        case _TYPED:
			return "typeD";
        case _TYPEE:
			return "typeE";
        default: 
			return "UNDEFINED";
	}
}

public override void Print(TextWriter _out, String _varName, int _level)
{
	Indent(_out, _level);
	_out.WriteLine(_varName + " = " + ToString());
}


public class Decoder: Asn1PerDecoder
{
	public Asn1Type Decode(Asn1PerDecodeBuffer buffer){
		// Goes through ValueOf, so an extension value comes back as the shared undefined instance
		// and not as its decoded number.
		return EmissionType.ValueOf(EmissionType.DecodeEnumValue(buffer));
	}
}
} // End .cs
} // End namespace AddGrpC
