/*
 * Pairs a recipient's HashedId8 identifier with an encrypted data key and converts the pair to and
 * from the binary encoding. Both fields are required, so there is no presence preamble. Decode and
 * Encode handle recipientId and then encKey back to back, and Print writes whichever of them is
 * set. RecipientInfo uses this type for three of its alternatives.
 */
using System;
using System.IO;
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class PKRecipientInfo : Asn1Seq {
  public IEEE1609dot2BaseTypes.HashedId8 recipientId;
  public EncryptedDataEncryptionKey encKey;

  public override string AsnTypeName {
    get { return "PKRecipientInfo";}
  }

  // Static constructor to set the runtime key
  static PKRecipientInfo() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  /// <summary>
  /// Fields start null, but Encode calls both of them directly, so set both before encoding.
  /// </summary>
  public PKRecipientInfo() {
    Init();
  }
  public PKRecipientInfo(HashedId8 recipientId_, EncryptedDataEncryptionKey encKey_) {
    recipientId = recipientId_;
    encKey = encKey_;
  }
  public PKRecipientInfo(byte[] recipientId_, EncryptedDataEncryptionKey encKey_) {
    recipientId = new HashedId8(recipientId_);
    encKey = encKey_;
  }
  public void Init(){
    recipientId = null;
    encKey = null;
  }

  public override int GetElementCount () {
    return 2;
  }

  public override Object GetElementValue (int index) {
    switch (index) {
      case 0 : return recipientId;
      case 1 : return encKey;
      default : return null;
    }
  }

  public override String GetElementName (int index) {
    switch (index) {
    case 0 : return "recipientId";
    case 1 : return "encKey";
    default: return null;
    }
  }

  public override void Decode (Asn1OerDecodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // Resets the fields so values from an earlier decode do not survive into this one.
    Init();

    // Decode recipientId
    recipientId = new HashedId8();
    // The read order must match Encode: recipientId first, then encKey.
    recipientId.Decode (buffer);

    // Decode encKey
    encKey = new EncryptedDataEncryptionKey();
    encKey.Decode (buffer);
  }

  public override void Encode (Asn1OerEncodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // Encode recipientId
    recipientId.Encode (buffer);

    // Encode encKey
    encKey.Encode (buffer);
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (recipientId != null)
        recipientId.Print (_out, "recipientId", _level+1);
    if (encKey != null)
        encKey.Print (_out, "encKey", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


} // End of PKRecipientInfo


} // End of namespace IEEE1609dot2
