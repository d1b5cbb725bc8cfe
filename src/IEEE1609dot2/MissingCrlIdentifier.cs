/*
 * Identifies a revocation list by a cracaId hash and a crlSeries number, and keeps any unknown
 * extensions in extElem1. The encoding opens with one extension bit, after which Decode and Encode
 * handle the two fixed fields in order. When the bit is set, an extension block follows: a length,
 * a count of unused trailing bits, a bitmap of which extensions are present, and then each
 * extension as an open type. Print dumps the fields and labels extElem1 with its type name when it
 * has one.
 */
using System;
using System.IO;
using System.Numerics;

using Com.Objsys.Asn1.Runtime;

using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2 {
public class MissingCrlIdentifier : Asn1Seq {
  public IEEE1609dot2BaseTypes.HashedId3 cracaId;
  public IEEE1609dot2BaseTypes.CrlSeries crlSeries;
  /// <summary>
  /// Holds the extensions carried after the two fixed fields; it stays null when the extension bit
  /// is clear.
  /// </summary>
  public Asn1OpenExt extElem1;

  public override string AsnTypeName {
    get { return "MissingCrlIdentifier";}
  }

  // Static constructor to set the runtime key
  static MissingCrlIdentifier() {
    Asn1Type._SetKey2(_IEEE1609dot2Values._rtkey);
    Asn1Type._SetLicLocation(_IEEE1609dot2Values._licLocation);
  }

  public MissingCrlIdentifier() {
    Init();
  }
  public MissingCrlIdentifier(HashedId3 cracaId_, CrlSeries crlSeries_) {
    cracaId = cracaId_;
    crlSeries = crlSeries_;
  }
  public MissingCrlIdentifier(byte[] cracaId_, long crlSeries_) {
    cracaId = new HashedId3(cracaId_);
    crlSeries = new CrlSeries(crlSeries_);
  }
  public void Init(){
    cracaId = null;
    crlSeries = null;
    extElem1 = null;
  }

  public override int GetElementCount () {
    return 3;
  }

  public override Object GetElementValue (int index) {
    switch (index) {
      case 0 : return cracaId;
      case 1 : return crlSeries;
      case 2 : return extElem1;
      default : return null;
    }
  }

  public override String GetElementName (int index) {
    switch (index) {
    case 0 : return "cracaId";
    case 1 : return "crlSeries";
    default: return null;
    }
  }

  public override void Decode (Asn1OerDecodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    Init();

    // The extension bit is read before the fixed fields, but the block it signals comes after
    // them.
    bool extbit = buffer.DecodeBit();
    buffer.ByteAlign();

    cracaId = new HashedId3();
    cracaId.Decode (buffer);

    crlSeries = new CrlSeries();
    crlSeries.Decode (buffer);

    if (extbit) {
      // The length counts the unused-bits byte plus the bitmap bytes, which is why the lower bound
      // is 2.
      long extlen = buffer.DecodeLength();

      int unused = buffer.DecodeBitsToInt(8);
      if ((extlen < 2) || (extlen > 16777216))
        throw new Asn1Exception("extension presence bitmap size is out of range: " + extlen);
      if ((unused < 0) || (unused > 7))
        throw new Asn1Exception("invalid unused bits:" + unused);

      // Bitmap size in bits; for example, extlen 2 with 5 unused bits gives (2-1)*8-5 = 3
      // extension bits.
      int extBitmapNbits = (int)((extlen - 1) * 8 - unused);
      // Handle case where the extension bitmap received did not have enough
      //  bits to include bit for extElem1.
      int extElemCount;  // The number of extension bits that the first index
                         // will use to store its open type.
      if(extBitmapNbits < 0) {
        extElemCount = 0;
      }
      else {
        extElemCount = extBitmapNbits;
      }

      bool[] extBitMap = new bool[extBitmapNbits];
      for (int i = 0; i < extBitmapNbits; i++) {
          extBitMap[i] = buffer.DecodeBit();
      }
      buffer.ByteAlign();

      Asn1OpenType openType = new Asn1OpenType();

      // extElem1 is created only when the bitmap has at least one bit, so an empty bitmap leaves
      // it null.
      if ((extElem1 == null) && (extElemCount > 0)) {
        extElem1 = new Asn1OpenExt();
      }

      // Decode the extension bits that are available.
      for (int i = 0 ; i < extElemCount ; i++) {
          // Each presence bit is passed with its index, so the extension holder handles the
          // matching open type in sequence.
          extElem1.DecodeOpenType(buffer, extBitMap[i], i);
      }
    }
  }

  public override void Encode (Asn1OerEncodeBuffer buffer) {

    buffer.SetCanonicalMode(true);

    // Encode the extension bit
    bool extbit = false;
    // The extension bit is set only when extElem1 holds at least one present extension; otherwise
    // nothing follows the fixed fields.
    if (extElem1 != null) {
        if (extElem1.HasPresentExtensions()) {
            extbit = true;
        }
    }
    buffer.EncodeBit(extbit);
    buffer.ByteAlign();

    cracaId.Encode (buffer);
    crlSeries.Encode (buffer);

    if (extbit) {
      // Encode a length determinant. The bitmap fills full bytes, and an
      //  extra byte is written indicating the number of unused bits at the
      //  end of the extension bitmap.
      int bitsWritten = 0;
      if (extElem1 != null) {
          // One bitmap bit is written per stored extension entry, whether present or not.
          bitsWritten += extElem1.mValue.Count;
      }

      // The length is the bitmap bytes rounded up plus the unused-bits byte; for example, 3 bits
      // give (3+7)/8+1 = 2, then an unused count of (8-3%8)%8 = 5, which matches what Decode
      // recomputes.
      buffer.EncodeLength((long)((bitsWritten + 7)/8 + 1));
      /**
       * Write the unused bits in the extension bitmap.
       */
      buffer.EncodeBits((byte)((8 - bitsWritten % 8) % 8), 8);

      // Encode the extension bitmap
      if (extElem1 != null) {
          extElem1.EncodeExtBits(buffer);
      }

      // Pads the bitmap to a byte boundary before the extension contents begin.
      buffer.ByteAlign();
      Asn1OerEncodeBuffer _encodeBuffer = buffer;
      buffer = buffer.NewBuffer();
      buffer = _encodeBuffer;

      // Encode the extensions
      if (extElem1 != null) extElem1.Encode (buffer);



    }
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (cracaId != null)
        cracaId.Print (_out, "cracaId", _level+1);
    if (crlSeries != null)
        crlSeries.Print (_out, "crlSeries", _level+1);
    if (extElem1 != null) {
      string typename = extElem1.AsnTypeName;
      // A missing or empty type name adds no suffix to the label.
      if ((typename != null) && !typename.Equals("")) {
        typename = " (" + typename + ")";
      } else {
        typename = "";
      }
      extElem1.Print (_out, "extElem1" + typename, _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


} // End of MissingCrlIdentifier


} // End of namespace IEEE1609dot2
