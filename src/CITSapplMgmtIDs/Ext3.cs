/*
 * The last extension step of VarLengthNumber: a number of 2113664 to 270549119 whose range is
 * extensible. PER writes an extension bit first: clear, the number follows in 28 bits as an offset
 * from 2113664; set, a value outside the range follows as an unconstrained integer. OER does not
 * see an extensible range, so it writes every value as an unconstrained integer (a length octet
 * and the two's-complement octets).
 */
namespace CITSapplMgmtIDs {
using System;

using Com.Objsys.Asn1.Runtime;
using System.IO;

public class Ext3 : Asn1Integer {

    public string AsnTypeName { get { return "Ext3"; } }

    static Ext3() {
      _SetKey2 (_CITSapplMgmtIDsValues._rtkey);
    }


    public Ext3()
      : base() {
    }


    public Ext3(long value_)
      : base(value_) {
    }


    public override void Decode(Asn1OerDecodeBuffer buffer) {
      base.Decode(buffer);
    }


    public override void Encode(Asn1OerEncodeBuffer buffer) {
      base.Encode(buffer);
    }



// Coder Decoders (PER) -------------------------------------

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      bool extbit = buffer.DecodeBit("extbit");
      if (extbit) {
        base.Decode(buffer);
      }
      else {
        base.Decode(buffer, (long)2113664, (long)270549119);
      }
    }


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      // A value outside the root range is sent as an extension rather than refused.
      bool extbit = (mValue < 2113664) || (mValue > 270549119);
      buffer.EncodeBit(extbit, "extbit");
      if (extbit) {
        base.Encode(buffer);
      }
      else {
        base.Encode(buffer, (long)2113664, (long)270549119);
      }
    }

} // Ext3

} // CITSapplMgmtIDs
