/*
 * Holds a list of certificates and encodes it as a count followed by each certificate in order.
 * Decode reads the count, decodes that many certificates into a growing list, and then copies them
 * into the elements array. Encode writes elements.Length followed by each entry. Print lists the
 * entries with their index and adds no braces of its own.
 */
using System;
using System.IO;
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class SequenceOfCertificate : Asn1SeqOf {
  public Certificate[] elements;

  public override string AsnTypeName {
    get { return "SequenceOfCertificate";}
  }

  // Static constructor to set the runtime key
  static SequenceOfCertificate() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  public SequenceOfCertificate () { elements = null; }

  /// <summary>
  /// Leaves every slot null, but Encode calls each entry, so every slot must be filled before
  /// encoding.
  /// </summary>
  public SequenceOfCertificate (int numRecords) {
    elements = new Certificate[numRecords];
  }

  public SequenceOfCertificate (Certificate[] elements_) {elements = elements_;}

  /// <summary>
  /// Throws a NullReferenceException when elements is null, as it is after the parameterless
  /// constructor.
  /// </summary>
  public int getLength () { return elements.Length; }

  public override Asn1Type[] GetElementValues () {
    Asn1Type[] elemArray = elements;
    return (elemArray);
  }

  public override void Decode (Asn1OerDecodeBuffer buffer) {
    
    buffer.SetCanonicalMode(true);
    
    System.Collections.Generic.List<Certificate> elemList = new System.Collections.Generic.List<Certificate>();
   
    // Decode qualifier
    int nqual = 0;

    nqual = buffer.DecodeQuantity();
 
    
   
    // A count of zero gives an empty array rather than null.
    for(int ii = 0; ii < nqual; ii++) {
      Certificate element = new Certificate();
      element.Decode (buffer);

      elemList.Add (element);
    }
    elements = new Certificate[elemList.Count];
    elemList.CopyTo (elements);
    
  }

  public override void Encode (Asn1OerEncodeBuffer buffer) {
    
    buffer.SetCanonicalMode(true);
    
    // Encode qualifier

    buffer.EncodeQuantity(elements.Length);
    for (int ii = 0 ; ii < elements.Length ; ii++) {
      elements[ii].Encode (buffer);
    }
    
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    if (elements != null) {
      for (int ii = 0 ; ii < elements.Length ; ii++) {
        // For example, a _varName of certs gives the labels certs [0] and certs [1], at the same
        // indent level as the list.
        string _newVar = _varName + " [" + ii.ToString() + "]";
        elements[ii].Print (_out, _newVar, _level);
      }
    }
  }

} // End of SequenceOfCertificate


} // End of namespace IEEE1609dot2
