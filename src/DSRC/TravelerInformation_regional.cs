/*
 * Holds one to four RegionalExtension entries and reads or writes them as a list with a length
 * prefix. Decode reads the count under the 1..4 bound and decodes each entry in order. Encode
 * writes the count under the same bound and then each entry. Print writes every entry at the
 * caller's level, with its index added to the name.
 */
namespace DSRC {
  using Com.Objsys.Asn1.Runtime;
  

  public class TravelerInformation_regional : Asn1SeqOf {
    public RegionalExtension[] elements;

    static TravelerInformation_regional() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "SEQUENCE OF"; }
    }

    public TravelerInformation_regional() {
      elements = null;
    }

    public TravelerInformation_regional(int numRecords) {
      elements = new RegionalExtension[numRecords];
    }

    public TravelerInformation_regional(RegionalExtension[] elements_) {
      elements = elements_;
    }

    /// <summary>
    /// Throws if elements is null, as it is after the parameterless constructor.
    /// </summary>
    public int getLength() { return elements.Length; }

    public override Asn1Type[] GetElementValues() {
      Asn1Type[] arr = elements;
      return arr;
    }


    public override void Decode(Asn1PerDecodeBuffer buffer) {

      // The bound is set before DecodeLength, so the count is read as a value in 1..4. Encode uses
      // the same bound, so both sides agree on the size of the length field.
      buffer.SetSizeConstraint(1, 4);
      int elemCount = (int)buffer.DecodeLength();
      elements = new RegionalExtension[elemCount];
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement("elements", i);
        elements[i] = new RegionalExtension();
        elements[i].Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("elements", i);
      }
    }


    public override void Encode(Asn1PerEncodeBuffer buffer) {

      buffer.SetSizeConstraint(1, 4);
      // Every slot must be filled before encoding. An array made by the numRecords constructor
      // starts with null entries.
      buffer.EncodeLength(elements.Length);
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement("elements", i);
        elements[i].Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("elements", i);
      }

    }


    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      if (elements != null) {
        for(int i = 0; i < elements.Length; i++) {
          // For example, a name of "regional" prints the entries as "regional [0]", "regional [1]"
          // and so on.
          System.String indexedVarname = _varName + " [" + i + "]";
          elements[i].Print( _out,  indexedVarname,  _level);
        }
      }
    }

  }

}
