/*
 * An IA5 text string for a short URL, read and written with a length of 1 to 15 characters.
 */
namespace DSRC {
  using Com.Objsys.Asn1.Runtime;
  

  public class URL_Short : Asn1IA5String {

    static URL_Short() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "URL-Short"; }
    }

    public URL_Short() : base() { }
    public URL_Short(string value_) : base(value_) { }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // Decode and Encode must pass the same 1..15 bounds, since the size of the length field
      // depends on them.
      base.Decode(buffer, null, 1, 15);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, null, 1, 15);
    }
  }

}
