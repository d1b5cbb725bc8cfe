/*
 * Short-message header pieces for ASN.1 OER and PER buffers: an empty DummyExtension, a one-bit
 * NoTpidProcessing string, and two sequences. NoSubtypeProcessing holds a one-bit optBit plus a
 * version, and NullNetworking holds a version plus an optional nExtensions. Each sequence decoder
 * calls Init to clear its fields, reads the fields in declaration order and lets nested values
 * decode themselves. The encoders write in that same order, so the two sides must stay in step.
 * The PER paths wrap each field in StartElement and EndElement calls on the buffer's event
 * dispatcher.
 */
namespace IEEE_1609_3_WSM {

using System;

using Com.Objsys.Asn1.Runtime;
using System.IO;
using System.Collections;

/// <summary>
/// Carries no content. Only the PER decoder is overridden, and it defers to the Asn1Null base.
/// </summary>
public class DummyExtension : Asn1Null {

    public string AsnTypeName { get { return "DummyExtension"; } }

    static DummyExtension() {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public DummyExtension()
      : base() {
    }


// Coder Decoders (PER) -------------------------------------

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      base.Decode(buffer);
    }



} // DummyExtension

/// <summary>
/// Has no optional fields, so neither encoding writes a presence preamble: the bit string comes
/// first and the version follows directly.
/// </summary>
public class NoSubtypeProcessing : Asn1Seq {

  public Asn1BitString optBit;
  public ShortMsgVersion version;

    public string AsnTypeName { get { return "NoSubtypeProcessing"; } }

    static NoSubtypeProcessing() {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public NoSubtypeProcessing() {
    Init();
    }




    public NoSubtypeProcessing( Asn1BitString optBit_, ShortMsgVersion version_) {
    optBit = optBit_;
    version = version_;
    }

    public NoSubtypeProcessing( Asn1BitString optBit_, Int64 version_) {
    optBit = optBit_;
    version = new ShortMsgVersion (version_);
    } // two part constructor



    /// <summary>
    /// Clears both fields. Each decoder calls it first so that a reused object does not keep values
    /// from an earlier message.
    /// </summary>
    public void Init() {
      optBit = null;
      version = null;
    }


    /// <summary>
    /// GetElementCount, GetElementValue and GetElementName share the encoders' order, with index 0
    /// for optBit and 1 for version; any other index gives null.
    /// </summary>
    public override int GetElementCount() {
      return 2;
    }


    public override Object GetElementValue(int index) {
      switch (index) {
      case 0:
        return optBit;
      case 1:
        return version;
      default:
        return null;
      }
    }


    public override String GetElementName(int index) {
      switch (index) {
      case 0:
        return "optBit";
      case 1:
        return "version";
      default:
        return null;
      }
    }




    /// <summary>
    /// optBit must come out exactly one bit long, or Asn1ConsVioException is thrown.
    /// ShortMsgVersion then reads the version from the next position.
    /// </summary>
    public override void Decode (Asn1OerDecodeBuffer buffer ) {
      Init();
      optBit = new Asn1BitString ();
      optBit.DecodeContent(buffer, 1, 7);
    if (optBit.Length != 1) {
      throw new Asn1ConsVioException("optBit.Length", optBit.Length);
    }
    version = new ShortMsgVersion ();
    version.Decode(buffer);
    }

    /// <summary>
    /// There is no missing-field check here: both fields must be set, or dereferencing them throws
    /// NullReferenceException. The length check runs before anything is written.
    /// </summary>
    public override void Encode(Asn1OerEncodeBuffer buffer) {
    if (optBit.Length != 1) {
      throw new Asn1ConsVioException("optBit.Length", optBit.Length);
    }
    optBit.EncodeContent(buffer);
    version.Encode(buffer);
    }






// Coder Decoders (PER) -------------------------------------

    public override void Decode (Asn1PerDecodeBuffer buffer ) {
      Init();
      buffer.Context.EventDispatcher.StartElement("optBit", -1);
      optBit = new Asn1BitString ();
      // The bounds 1..1 make the bit string fixed-size, so PER carries the single bit without a
      // length.
      optBit.Decode(buffer, 1, 1);
      buffer.Context.EventDispatcher.EndElement("optBit", -1);
      buffer.Context.EventDispatcher.StartElement("version", -1);
      version = new ShortMsgVersion ();
      version.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("version", -1);
    }


    /// <summary>
    /// Each required field is checked for null just before it is written and throws
    /// Asn1MissingRequiredException naming the field. optBit is checked first, so if it is missing
    /// nothing is written at all.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
      if (optBit != null) {
      buffer.Context.EventDispatcher.StartElement("optBit", -1);
      optBit.Encode(buffer, 1, 1);
      buffer.Context.EventDispatcher.EndElement("optBit", -1);
      } else {
        throw new Asn1MissingRequiredException("optBit");
      }
      if (version != null) {
      buffer.Context.EventDispatcher.StartElement("version", -1);
      version.Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("version", -1);
      } else {
        throw new Asn1MissingRequiredException("version");
      }
    }


// Print

    public override void Print(TextWriter _out, String _varName, int _level) {
      base.Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (optBit != null) {
        optBit.Print(_out, "optBit", (_level + 1));
      }
      if (version != null) {
        version.Print(_out, "version", (_level + 1));
      }
      base.Indent(_out, _level);
      _out.WriteLine("}");
    }





} // NoSubtypeProcessing

/// <summary>
/// A bit string that both encoders and the OER decoder hold to exactly one bit.
/// </summary>
public class NoTpidProcessing : Asn1BitString {

    public string AsnTypeName { get { return "NoTpidProcessing"; } }

    static NoTpidProcessing() {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public NoTpidProcessing()
      : base() {
      mValue = new byte[1]; this[0] = false;
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    /// <summary>
    /// Takes every bit of the array, so a one-byte array gives Length 8, which the OER encoder
    /// rejects. The numbits overload with 1 gives an accepted length.
    /// </summary>
    public NoTpidProcessing( byte[] data )
     : this( data.Length * 8, data ) {}

    public NoTpidProcessing( int numbits_, byte[] data )
     : base( numbits_, data ) {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public NoTpidProcessing( bool[] bitValues )
     : base( bitValues ) {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public NoTpidProcessing( string value_ )
     : base( value_ ) {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public NoTpidProcessing( BitArray bitArray )
     : base( bitArray ) {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }

// Coder Decoders (OER) -------------------------------------

    public override void Decode(Asn1OerDecodeBuffer buffer) {
      base.DecodeContent(buffer, 1, 7);
    if (Length != 1) {
      throw new Asn1ConsVioException("Length", Length);
    }
    }

    public override void Encode(Asn1OerEncodeBuffer buffer) {
    if (Length != 1) {
      throw new Asn1ConsVioException("Length", Length);
    }
    base.EncodeContent(buffer);
    }



// Coder Decoders (PER) -------------------------------------

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      base.Decode(buffer, 1, 1);
    }


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 1, 1);
    }

} // NoTpidProcessing

/// <summary>
/// version is required and nExtensions is optional. A null nExtensions is encoded as absent, and
/// the constructors without that argument leave it null.
/// </summary>
public class NullNetworking : Asn1Seq {

  public ShortMsgVersion version;
  public ShortMsgNextensions nExtensions;

    public string AsnTypeName { get { return "NullNetworking"; } }

    static NullNetworking() {
      _SetKey2 (_IEEE_1609_3_WSMValues._rtkey);
    }


    public NullNetworking() {
    Init();
    }




    public NullNetworking( ShortMsgVersion version_, ShortMsgNextensions nExtensions_) {
    version = version_;
    nExtensions = nExtensions_;
    }


    public NullNetworking( ShortMsgVersion version_) {
    version = version_;
    } // partial1 constructor


    public NullNetworking( Int64 version_, ShortMsgNextensions nExtensions_) {
    version = new ShortMsgVersion (version_);
    nExtensions = nExtensions_;
    } // partial2 constructor

    public NullNetworking( Int64 version_) {
    version = new ShortMsgVersion (version_);
    }



    public void Init() {
      version = null;
      nExtensions = null;
    }


    public override int GetElementCount() {
      return 2;
    }


    public override Object GetElementValue(int index) {
      switch (index) {
      case 0:
        return version;
      case 1:
        return nExtensions;
      default:
        return null;
      }
    }


    public override String GetElementName(int index) {
      switch (index) {
      case 0:
        return "version";
      case 1:
        return "nExtensions";
      default:
        return null;
      }
    }




    /// <summary>
    /// Reads a one-bit presence preamble and then aligns to the next byte, so the preamble occupies
    /// a whole byte. That bit decides whether nExtensions follows the version.
    /// </summary>
    public override void Decode (Asn1OerDecodeBuffer buffer ) {
      bool[] optionalPresent_ = new bool[1];
      Init();
      for (int i=0; i<1; i++) { optionalPresent_[i] = buffer.DecodeBit(); }
      buffer.ByteAlign();
    version = new ShortMsgVersion ();
    version.Decode(buffer);
    if (optionalPresent_[0]) {
    nExtensions = new ShortMsgNextensions ();
    nExtensions.Decode(buffer);
    }
    }

    /// <summary>
    /// The presence bit must be written and aligned before the version so that it lines up with the
    /// decoder's preamble read. For example, with nExtensions set the first byte is 0x80, without
    /// it 0x00, and the version starts at the second byte. version is not null-checked on this
    /// path.
    /// </summary>
    public override void Encode(Asn1OerEncodeBuffer buffer) {
    
   
    bool[] optionalPresentBits_ = new bool[1];
    optionalPresentBits_[0] = (nExtensions != null);
    for (int i=0; i<1; i++) { buffer.EncodeBit(optionalPresentBits_[i]); } 
    buffer.ByteAlign();
   
    version.Encode(buffer);
    if (nExtensions != null) {
      nExtensions.Encode(buffer);
    }
    }











// Coder Decoders (PER) -------------------------------------

    public override void Decode (Asn1PerDecodeBuffer buffer ) {
      // The presence bit is read without alignment, so version starts right after it. nExtensions
      // is set to null when the bit is clear.
      Init();
      bool nExtensionsPresent = buffer.DecodeBit("nExtensionsPresent");
      buffer.Context.EventDispatcher.StartElement("version", -1);
      version = new ShortMsgVersion ();
      version.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("version", -1);
      if (nExtensionsPresent) {
      buffer.Context.EventDispatcher.StartElement("nExtensions", -1);
      nExtensions = new ShortMsgNextensions ();
      nExtensions.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("nExtensions", -1);
      } else {
        nExtensions = null;
      }
    }


    /// <summary>
    /// The presence bit is written before version is checked, so a missing version throws after one
    /// bit is already in the buffer.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
      buffer.EncodeBit((nExtensions != null), null);
      if (version != null) {
      buffer.Context.EventDispatcher.StartElement("version", -1);
      version.Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("version", -1);
      } else {
        throw new Asn1MissingRequiredException("version");
      }
      if (nExtensions != null) {
      buffer.Context.EventDispatcher.StartElement("nExtensions", -1);
      nExtensions.Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("nExtensions", -1);
      }
    }


// Print

    public override void Print(TextWriter _out, String _varName, int _level) {
      // Null fields are skipped, so an absent nExtensions leaves only the version inside the
      // braces.
      base.Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (version != null) {
        version.Print(_out, "version", (_level + 1));
      }
      if (nExtensions != null) {
        nExtensions.Print(_out, "nExtensions", (_level + 1));
      }
      base.Indent(_out, _level);
      _out.WriteLine("}");
    }





} // NullNetworking

} // IEEE_1609_3_WSM
