/*
 * Represents the BrakePedalCmd-KOR off/on command as two shared objects and converts it to and
 * from PER bits. The nested Decoder reads the value through DecodeEnumValue and maps it through
 * ValueOf to the cached off or on object, and Encode writes it back. The static constructor builds
 * both objects and DECODER before first use.
 */
namespace AddGrpD {

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

/** VALUE CLASS for ASN.1 ENUMERATED type BrakePedalCmd-KOR */
public class BrakePedalCmd_KOR : Asn1Enumerated
{
	public const int _OFF = 0;
	public const int _ON = 1;

	private static BrakePedalCmd_KOR _off;
	private static BrakePedalCmd_KOR _on;

	public string AsnTypeName { get { return "BrakePedalCmd-KOR" ; } }
	public static readonly Decoder DECODER;

	static BrakePedalCmd_KOR () {
		_off = new BrakePedalCmd_KOR ( _OFF );
		_on = new BrakePedalCmd_KOR ( _ON );
		DECODER = new Decoder (); 
		Asn1Type._SetKey2(_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
	}

	protected BrakePedalCmd_KOR (int value_) : base ( value_ )
	{
	}

	public static BrakePedalCmd_KOR off () { return _off; }
	public static BrakePedalCmd_KOR on () { return _on; }

	public static BrakePedalCmd_KOR ValueOf ( int _value ) {
		BrakePedalCmd_KOR _valObj = ValueOfNoExc (_value);
		if (_valObj == null) throw new Asn1InvalidEnumException (_value);
		return _valObj;
	}

	public static BrakePedalCmd_KOR ValueOfNoExc ( int _value ) {
		switch ( _value ) {
		case 0: return off ();
		case 1: return on ();
		}
		return null;
	}

	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) {
		// A range of 2 makes PER spend a single bit, so 0 reads as _OFF and 1 as _ON. Only those
		// two numbers can arrive in one bit.
		int _val = (int) buffer.DecodeConsWholeNumber (2);
		int _tmpVal;
		switch (_val) {
		case 0: _tmpVal = _OFF; break;
		case 1: _tmpVal = _ON; break;
		default: throw new Asn1InvalidEnumException (_val);
		}
		buffer.TypeCode = 10;
		return _tmpVal;
	}

	/// <summary>
	/// A value other than _OFF or _ON throws Asn1InvalidEnumException before any bit is written.
	/// Otherwise the range 2 here matches the decode side, so one bit is written.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer) {
		int _val;
		switch (this.mValue) {
		case _OFF: _val = 0; break;
		case _ON: _val = 1; break;
		default: throw new Asn1InvalidEnumException (this.mValue);
		}
		buffer.EncodeConsWholeNumber (_val, 2);
	}

	public override String ToString () {
		switch (this.mValue) {
		case _OFF: return "off";
		case _ON: return "on";
		}
		return "UNDEFINED";
	}

	public override void Print(TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
	}

	public class Decoder : Asn1PerDecoder
	{
		public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Asn1PerDecodeBuffer buffer)
		{
			return BrakePedalCmd_KOR.ValueOf ( DecodeEnumValue (buffer) );
		}
	}
}
}
