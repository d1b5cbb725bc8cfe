/*
 * Models a lane direction as a bit string of exactly two bits. Bit 0 marks an ingress path and bit
 * 1 an egress path, and callers use the static positions to test or set them. Every constructor
 * fills the same position-to-name map and chooses binary string format, so a value displays with
 * readable bit names. Encode and Decode pin the size to exactly 2 bits. For example, a lane used
 * both ways has both positions set.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
  public class LaneDirection : Asn1BitString {
    /// <summary>
    /// Bit indices into the string; they match the keys placed in mPositionsToNames by each
    /// constructor.
    /// </summary>
    public static readonly int ingressPath;
    public static readonly int egressPath;

    static LaneDirection() {
      ingressPath = 0;
      egressPath = 1;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public LaneDirection() {
      // A single byte is enough for the two bits, and a fresh instance starts with both cleared.
      this.mValue = new byte[1];
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      // The map is rebuilt for each instance and gives bit 0 and bit 1 their printable names.
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "ingressPath";
      this.mPositionsToNames[1] = "egressPath";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    } // end constructor


    /// <summary>
    /// The bit count is taken from the whole array, so a one-byte array gives 8 bits even though
    /// Encode and Decode fix the size at 2.
    /// </summary>
    public LaneDirection(byte[] data) : this(data.Length * 8, data) {
    } // end constructor


    public LaneDirection(int numbits_, byte[] data) : base(numbits_, data) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "ingressPath";
      this.mPositionsToNames[1] = "egressPath";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    }	// end constructor


    public LaneDirection(bool[] bitValues) : base(bitValues) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "ingressPath";
      this.mPositionsToNames[1] = "egressPath";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    }	// end constructor


    public LaneDirection(string value_) : base(value_) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "ingressPath";
      this.mPositionsToNames[1] = "egressPath";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    }	// end constructor


    public LaneDirection(System.Collections.BitArray bitArray) : base(bitArray) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "ingressPath";
      this.mPositionsToNames[1] = "egressPath";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    } // end constructor


     /////////////////////////////////////////////////////////////////////////////
    //
    //  LaneDirection encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // Because the minimum and maximum size are both 2, PER sends exactly two bits with no length
      // prefix.
      base.Decode(buffer, 2, 2);
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 2, 2);
    } // end Encode


    public string AsnTypeName {
      get {
        return "LaneDirection";
      }
    }



  } // end of LaneDirection
}
