/*
 * An advised speed encoded as a constrained integer from 0 to 500. Encode and Decode use the same
 * bounds, so the packed field width matches on both ends.
 */
using System;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using DSRC;


namespace DSRC {
public class SpeedAdvice : Asn1Integer {

  public String AsnTypeName {
    get {
      return ("SpeedAdvice");
    }
  }

  static SpeedAdvice() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }

  public SpeedAdvice() : base() {
  }

  public SpeedAdvice(long value_) : base(value_){
  }

  public override void Decode(Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 0, 500);
  }

  public override void Encode(Asn1PerEncodeBuffer buffer) {
    base.Encode(buffer, 0, 500);
  }
}

}
