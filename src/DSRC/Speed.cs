/*
 * A speed value encoded as a constrained integer from 0 to 8191. Encode and Decode pass the same
 * bounds, so both ends agree on the packed width.
 */
using System;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using DSRC;


namespace DSRC {
public class Speed : Asn1Integer {

  public String AsnTypeName {
    get {
      return ("Speed");
    }
  }

  static Speed() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }

  public Speed() : base() {
  }

  public Speed(long value_) : base(value_){
  }

  public override void Decode(Asn1PerDecodeBuffer buffer) {
    base.Decode (buffer, 0, 8191);
  }

  public override void Encode(Asn1PerEncodeBuffer buffer) {
    base.Encode(buffer, 0, 8191);
  }
}

}
