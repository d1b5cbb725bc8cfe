/*
 * Presents the HashedId8 value type as a pre-shared-key recipient identifier. It adds only its own
 * type name and pass-through constructors, so encoding and decoding are inherited unchanged.
 */
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class PreSharedKeyRecipientInfo : HashedId8 {

  public new string AsnTypeName {
    get { return "PreSharedKeyRecipientInfo";}
  }

  // Static constructor to set the runtime key
  static PreSharedKeyRecipientInfo() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  public PreSharedKeyRecipientInfo () {
  }

  public PreSharedKeyRecipientInfo (byte[] data) : base (data){
  }

  /// <summary>
  /// Takes nbytes bytes of data, starting at offset.
  /// </summary>
  public PreSharedKeyRecipientInfo (byte[] data, int offset, int nbytes) : base (data, offset, nbytes) {
  }

  public PreSharedKeyRecipientInfo (string value_) : base (value_){
  }

} // End of PreSharedKeyRecipientInfo


} // End of namespace IEEE1609dot2
