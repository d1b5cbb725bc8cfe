/*
 * An octet string that decodes and encodes with both size bounds set to 9, so only a nine-byte
 * value fits the constraint.
 */
namespace DSRC {
  using Com.Objsys.Asn1.Runtime;
  

  public class UniqueMSGID : Asn1OctetString {

    static UniqueMSGID() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "UniqueMSGID"; }
    }

    public UniqueMSGID() : base() { }
    public UniqueMSGID(byte[] data) : base(data) { }
    public UniqueMSGID(byte[] data, int offset, int nbytes) : base(data, offset, nbytes) { }
    public UniqueMSGID(string value_) : base(value_) { }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // The bounds are equal, which makes this a fixed-size string. Encode passes the same 9..9
      // bounds.
      base.Decode(buffer, 9, 9);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 9, 9);
    }
  }

}
