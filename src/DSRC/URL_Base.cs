/*
 * An IA5 text string for a base URL, read and written with a length of 1 to 45 characters.
 */
namespace DSRC {
  using Com.Objsys.Asn1.Runtime;
  

  public class URL_Base : Asn1IA5String {

    static URL_Base() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "URL-Base"; }
    }

    public URL_Base() : base() { }
    public URL_Base(string value_) : base(value_) { }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // Decode and Encode must pass the same 1..45 bounds, since the size of the length field
      // depends on them.
      base.Decode(buffer, null, 1, 45);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, null, 1, 45);
    }
  }

}
