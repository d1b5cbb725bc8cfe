/*
 * Holds the lanes of a TollgateLaneInformation_KOR as an ASN.1 SEQUENCE OF TollgateLane_KOR with a
 * size constraint of 1 to 32 entries. Decode reads the constrained count, allocates the array and
 * decodes each lane in turn. Encode writes the array length and then each lane. Print lists every
 * lane under an indexed name.
 */
namespace AddGrpD {
  /// ---------------------------------------------------------
  /// <summary>
  /// This class represents a ASN.1 type TollgateLaneInformation_KOR_lanes.
  /// </summary>
  public class TollgateLaneInformation_KOR_lanes : Com.Objsys.Asn1.Runtime.Asn1SeqOf {
    static TollgateLaneInformation_KOR_lanes () {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    public string AsnTypeName {
      get {
        return ("SEQUENCE OF");
      }
    }


    /// ---------------------------------------------------------
    /// <summary> 
    /// Default constructor for TollgateLaneInformation_KOR_lanes class.
    /// </summary>
    public TollgateLaneInformation_KOR_lanes () {
      // Leaves elements null; Decode allocates the array itself, so this form suits decoding.
      elements = null;
    }



    /// ---------------------------------------------------------
    /// <summary> 
    /// Member with arguments constructor for TollgateLaneInformation_KOR_lanes class.
    /// </summary>
    public TollgateLaneInformation_KOR_lanes (int numRecords) {
      // Allocates numRecords empty slots, and every slot must hold a lane before Encode runs.
      elements = new TollgateLane_KOR [numRecords];
    }



    /// ---------------------------------------------------------
    /// <summary> 
    /// Member with arguments constructor for TollgateLaneInformation_KOR_lanes class.
    /// </summary>
    public TollgateLaneInformation_KOR_lanes (TollgateLane_KOR [] elements_) {
      elements = elements_;
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the length of TollgateLaneInformation_KOR_lanes SequenceOf.
    /// </summary>
    public int getLength () {
       return elements.Length;
     } /** End of getLength method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the TollgateLaneInformation_KOR_lanes elements.
    /// </summary>
    public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues () {
      // Returns the same array, not a copy, so changes made through the result show up in
      // elements.
      Com.Objsys.Asn1.Runtime.Asn1Type[] values = elements;
      return (values);
    } /** End of getElementValues method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to decode the TollgateLaneInformation_KOR_lanes.
    /// </summary>
    public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
      // The 1 to 32 bound is set on the buffer just before the length is read. Under aligned PER
      // that makes the count a five-bit field holding count minus one, so three lanes arrive as
      // 00010.
      buffer.SetSizeConstraint (1, 32);
      long len = buffer.DecodeLength ();
      elements = new TollgateLane_KOR [(int)len];
      // Each lane gets a new instance and its own Decode call, bracketed by dispatcher events that
      // carry its index.
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement ("elements", i);
        elements[i] = new TollgateLane_KOR ();
        elements[i].Decode (buffer);

        buffer.Context.EventDispatcher.EndElement ("elements", i);
      }
    } /** End of decode method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to encode the TollgateLaneInformation_KOR_lanes.
    /// </summary>
    public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
      // Must use the same 1 to 32 bounds as Decode; the length is written first, then each lane in
      // order.
      buffer.SetSizeConstraint (1, 32);
      buffer.EncodeLength (elements.Length);
      for (int i = 0; i < elements.Length; i++) {
        buffer.Context.EventDispatcher.StartElement ("elements", i);
        elements [i].Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("elements", i);
      }
    } /** End of encode method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to Print the TollgateLaneInformation_KOR_lanes.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
      // No braces are written for the list itself; each lane prints at the caller's level as its
      // own block, named for example lanes [0] and lanes [1].
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string fieldName = _varName + " [" + i.ToString() + "]";
          elements[i].Print (_out, fieldName, _level);
        }
      }
    } /** End of print method */



    /// TollgateLaneInformation_KOR_lanes elements member 
    public TollgateLane_KOR [] elements;

  } /** End of TollgateLaneInformation_KOR_lanes class */
} /** End of AddGrpD namespace */
