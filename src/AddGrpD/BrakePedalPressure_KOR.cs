/*
 * Holds BrakePedalPressure-KOR as an integer bounded to 0 through 101, and reads and writes it in
 * PER with those same bounds, a range of 102 values that takes seven bits.
 */
namespace AddGrpD {
using Com.Objsys.Asn1.Runtime;

/** VALUE CLASS for ASN.1 INTEGER type BrakePedalPressure-KOR */
public class BrakePedalPressure_KOR : Asn1Integer
{
	public string AsnTypeName { get { return "BrakePedalPressure-KOR" ; } }
  static BrakePedalPressure_KOR() {
		Asn1Type._SetKey2(_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
  }
  public BrakePedalPressure_KOR () { }

	public BrakePedalPressure_KOR(long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		base.Decode (buffer, 0, 101);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		base.Encode (buffer, 0, 101);
	}
}
}
