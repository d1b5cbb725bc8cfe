/*
 * Maps a set of ASN.1 types to C# classes that encode and decode them under both the aligned
 * packed encoding rules (the Asn1Per buffers) and the octet encoding rules (the Asn1Oer buffers).
 * Scalar types extend the runtime's integer or octet string classes and enforce a fixed range or
 * size. Sequence types such as Lat, ProviderServiceContext and ThreeDLocation hold one public
 * field per element and encode those fields in declaration order; ThreeDLocation nests Lat and
 * Long. Every class's static constructor hands the shared _rtkey to the runtime before the type is
 * first used. Out-of-bounds values raise Asn1ConsVioException, and the aligned sequence encoders
 * raise Asn1MissingRequiredException for a null field.
 */
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WEE {
  /// <summary>
  /// Adds only a name to MACaddress. The octet-rule methods are inherited, and the aligned-rule
  /// overrides call the base, so the same fixed six-octet size applies. AsnTypeName is not virtual,
  /// so it reads "MACaddress" when accessed through a MACaddress reference.
  /// </summary>
  public class GatewayMacAddress : MACaddress {
    public string AsnTypeName {
        get {return "GatewayMacAddress";}
    }

    public GatewayMacAddress() {
      return;
    }
    /// <summary>
    /// C# runs this once, before first use of the type. Constructing an instance also runs
    /// MACaddress's static constructor through the base constructor chain.
    /// </summary>
    static GatewayMacAddress() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public GatewayMacAddress(byte[] data) 
      : base(data)
    {
      return;
    }


    public GatewayMacAddress(byte[] data, int offset, int nbytes) 
      : base(data, offset, nbytes)
    {
      return;
    }


    public GatewayMacAddress(string value_) 
      : base(value_)
    {
      return;
    }


    /// <summary>
    /// Calls MACaddress, which applies the six-octet bounds.
    /// </summary>
    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      base.Decode(buffer);
      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer);
      return;
    }

  }
  /// <summary>
  /// Holds exactly sixteen octets, and both rule sets refuse any other length. As a fixed-size
  /// string it carries no length field on the wire in either encoding.
  /// </summary>
  public class IPv6Address : Com.Objsys.Asn1.Runtime.Asn1OctetString {
    public string AsnTypeName {
        get {return "IPv6Address";}
    }

    public IPv6Address() {
      return;
    }
    static IPv6Address() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public IPv6Address(byte[] data) 
      : base(data)
    {
      return;
    }


    public IPv6Address(byte[] data, int offset, int nbytes) 
      : base(data, offset, nbytes)
    {
      return;
    }


    public IPv6Address(string value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {

      // Reads the content with no length prefix because the size is fixed. The check after it
      // rejects any result that is not sixteen octets.
      base.DecodeContent(buffer, 16);
      if (Length != 16) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("Length", (long)Length);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // Checked before writing, so a wrong-length value throws before any octet reaches the
      // buffer.
      if (Length != 16) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("Length", (long)Length);
      }


      base.EncodeContent(buffer);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // The lower and upper size bounds are both sixteen. Aligned PER sends a fixed-size string of
      // this length without a length determinant.
      base.Decode(buffer, 16, 16);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, 16, 16);
      return;
    }
  }
  /// <summary>
  /// Two-element sequence: a one-bit fill followed by the lat integer. In both rule sets lat is
  /// bounded by -900000000 and 900000001.
  /// </summary>
  public class Lat : Com.Objsys.Asn1.Runtime.Asn1Seq {
    public string AsnTypeName {
        get {return "Lat";}
    }

    public Lat() {
      Init();
      return;
    }
    /// <summary>
    /// Stores the given objects by reference without copying, so later changes to fill_ or lat_
    /// show through this instance.
    /// </summary>
    public Lat(Com.Objsys.Asn1.Runtime.Asn1BitString fill_, Com.Objsys.Asn1.Runtime.Asn1Integer lat_) {
      fill = fill_;
      lat = lat_;
      return;
    }
    /// <summary>
    /// Wraps the number in a new Asn1Integer. The range is not checked until Encode is called.
    /// </summary>
    public Lat(Com.Objsys.Asn1.Runtime.Asn1BitString fill_, long lat_) {
      fill = fill_;
      lat = new Com.Objsys.Asn1.Runtime.Asn1Integer(lat_);
      return;
    }
    static Lat() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    /// <summary>
    /// Public and nullable. The octet-rule encoder reads both fields directly, so both must be set
    /// before any Encode.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1BitString fill;
    public Com.Objsys.Asn1.Runtime.Asn1Integer lat;

    /// <summary>
    /// Decoders call this first, so a failed decode keeps only the fields read before the failure
    /// and never values from an earlier message.
    /// </summary>
    public void Init() {
      fill = null;
      lat = null;
    }

    /// <summary>
    /// GetElementCount, GetElementValue and GetElementName must agree. Indexes 0 and 1 map to fill
    /// and lat in wire order, and any other index yields null instead of throwing.
    /// </summary>
    public override int GetElementCount() {
      return 2;
    }

    public override object GetElementValue(int index) {
      switch (index) {
      case 0:
        return fill;
      case 1:
        return lat;
      default:
        return null;
      }
    }

    public override string GetElementName(int index) {
      switch (index) {
      case 0:
        return "fill";
      case 1:
        return "lat";
      default:
        return null;
      }
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      Init();


      fill = new Com.Objsys.Asn1.Runtime.Asn1BitString();
      // Reads the bit string content with no length prefix. The check below accepts only a one-bit
      // result.
      fill.DecodeContent(buffer, 1, 7);
      if (fill.Length != 1) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("fill.Length", (long)fill.Length);
      }


      lat = new Com.Objsys.Asn1.Runtime.Asn1Integer();
      // Reads a fixed four-octet signed value, since both bounds fit in 32 bits. The explicit
      // check still rejects values that four octets can hold but the range forbids, such as
      // 900000002.
      lat.DecodeSigned(buffer, 4);
      if (lat.mValue < -900000000L || lat.mValue > 900000001L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("lat.mValue", lat.mValue);
      }

      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // Each check runs just before its own field is written. A bad lat therefore throws after
      // fill is already in the buffer.
      if (fill.Length != 1) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("fill.Length", (long)fill.Length);
      }


      fill.EncodeContent(buffer);
      if (lat.mValue < -900000000L || lat.mValue > 900000001L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("lat.mValue", lat.mValue);
      }

      lat.EncodeSigned(buffer, 4);
      return;
    }



    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      Init();
      // StartElement and EndElement bracket each field so listeners on the context's event
      // dispatcher see the element names. An exception in between skips the matching EndElement.
      buffer.Context.EventDispatcher.StartElement("fill", -1);
      fill = new Com.Objsys.Asn1.Runtime.Asn1BitString();
      // Size bounds of 1 and 1 fix the bit string at one bit, which aligned PER writes with no
      // length.
      fill.Decode(buffer, 1, 1);
      buffer.Context.EventDispatcher.EndElement("fill", -1);

      buffer.Context.EventDispatcher.StartElement("lat", -1);
      lat = new Com.Objsys.Asn1.Runtime.Asn1Integer();
      // With these bounds the runtime handles the value as an offset from the lower bound. For
      // example, lat 0 is carried as 900000000 and lat -900000000 as 0.
      lat.Decode(buffer, -900000000L, 900000001L);
      buffer.Context.EventDispatcher.EndElement("lat", -1);
      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // Fields are written in declaration order, and the decoder reads them in that same order.
      // Swapping these blocks would make the encoder and decoder disagree.
      if (fill != null) {
        buffer.Context.EventDispatcher.StartElement("fill", -1);
        fill.Encode(buffer, 1, 1);
        buffer.Context.EventDispatcher.EndElement("fill", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("fill");
      }

      if (lat != null) {
        buffer.Context.EventDispatcher.StartElement("lat", -1);
        lat.Encode(buffer, -900000000L, 900000001L);
        buffer.Context.EventDispatcher.EndElement("lat", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("lat");
      }
      return;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, each non-null field one level deeper, then
    /// the closing brace. Null fields are skipped, so a partly decoded value still prints.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (fill != null) {
        fill.Print(_out, "fill", _level + 1);
      }

      if (lat != null) {
        lat.Print(_out, "lat", _level + 1);
      }
      Indent(_out, _level);
       _out.WriteLine("}");
    }
  }
  /// <summary>
  /// Signed integer limited to -1799999999 through 1800000001. Both bounds lie inside the 32-bit
  /// signed range, so the octet rules use a fixed four octets.
  /// </summary>
  public class Long : Com.Objsys.Asn1.Runtime.Asn1Integer {
    public string AsnTypeName {
        get {return "Long";}
    }

    public Long() {
      return;
    }
    static Long() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public Long(long value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      base.DecodeSigned(buffer, 4);
      // Read first, then checked. A value such as 1800000002 decodes from the four octets but is
      // rejected here.
      if (mValue < -1799999999L || mValue > 1800000001L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      if (mValue < -1799999999L || mValue > 1800000001L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }

      base.EncodeSigned(buffer, 4);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // The runtime works from the offset above the lower bound, so -1799999999 is carried as 0
      // and 0 as 1799999999.
      base.Decode(buffer, -1799999999L, 1800000001L);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, -1799999999L, 1800000001L);
      return;
    }
  }
  /// <summary>
  /// Octet string fixed at six octets. GatewayMacAddress and ProviderMacAddress inherit all of
  /// these rules.
  /// </summary>
  public class MACaddress : Com.Objsys.Asn1.Runtime.Asn1OctetString {
    public string AsnTypeName {
        get {return "MACaddress";}
    }

    public MACaddress() {
      return;
    }
    static MACaddress() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public MACaddress(byte[] data) 
      : base(data)
    {
      return;
    }


    public MACaddress(byte[] data, int offset, int nbytes) 
      : base(data, offset, nbytes)
    {
      return;
    }


    public MACaddress(string value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {

      // Six content octets with no length prefix. The check afterwards makes the fixed size a hard
      // rule.
      base.DecodeContent(buffer, 6);
      if (Length != 6) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("Length", (long)Length);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // Checked before writing, so a five- or seven-octet value throws without touching the
      // buffer.
      if (Length != 6) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("Length", (long)Length);
      }


      base.EncodeContent(buffer);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // Bounds of six and six mean aligned PER writes the six octets with no length determinant.
      base.Decode(buffer, 6, 6);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, 6, 6);
      return;
    }
  }
  /// <summary>
  /// Same six-octet address as MACaddress under another type name. Only the aligned-rule methods
  /// are overridden, and they call the base.
  /// </summary>
  public class ProviderMacAddress : MACaddress {
    public string AsnTypeName {
        get {return "ProviderMacAddress";}
    }

    public ProviderMacAddress() {
      return;
    }
    static ProviderMacAddress() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public ProviderMacAddress(byte[] data) 
      : base(data)
    {
      return;
    }


    public ProviderMacAddress(byte[] data, int offset, int nbytes) 
      : base(data, offset, nbytes)
    {
      return;
    }


    public ProviderMacAddress(string value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      base.Decode(buffer);
      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer);
      return;
    }

  }
  /// <summary>
  /// Sequence of a three-bit fill and a psc octet string of at most 31 octets. Its field handling
  /// follows the same pattern as Lat.
  /// </summary>
  public class ProviderServiceContext : Com.Objsys.Asn1.Runtime.Asn1Seq {
    public string AsnTypeName {
        get {return "ProviderServiceContext";}
    }

    public ProviderServiceContext() {
      Init();
      return;
    }
    public ProviderServiceContext(Com.Objsys.Asn1.Runtime.Asn1BitString fillBit_, Com.Objsys.Asn1.Runtime.Asn1OctetString psc_) {
      fillBit = fillBit_;
      psc = psc_;
      return;
    }
    /// <summary>
    /// Wraps the array in a new Asn1OctetString. Its length is checked only when encoded.
    /// </summary>
    public ProviderServiceContext(Com.Objsys.Asn1.Runtime.Asn1BitString fillBit_, byte[] psc_) {
      fillBit = fillBit_;
      psc = new Com.Objsys.Asn1.Runtime.Asn1OctetString(psc_);
      return;
    }
    static ProviderServiceContext() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public Com.Objsys.Asn1.Runtime.Asn1BitString fillBit;
    public Com.Objsys.Asn1.Runtime.Asn1OctetString psc;

    public void Init() {
      fillBit = null;
      psc = null;
    }

    public override int GetElementCount() {
      return 2;
    }

    public override object GetElementValue(int index) {
      switch (index) {
      case 0:
        return fillBit;
      case 1:
        return psc;
      default:
        return null;
      }
    }

    public override string GetElementName(int index) {
      switch (index) {
      case 0:
        return "fillBit";
      case 1:
        return "psc";
      default:
        return null;
      }
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      Init();


      fillBit = new Com.Objsys.Asn1.Runtime.Asn1BitString();
      // The check below accepts only a three-bit result.
      fillBit.DecodeContent(buffer, 1, 5);
      if (fillBit.Length != 3) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("fillBit.Length", (long)fillBit.Length);
      }


      psc = new Com.Objsys.Asn1.Runtime.Asn1OctetString();
      // Unlike fillBit, psc uses the full Decode, which reads a length prefix before the content
      // because its size varies. The 31-octet limit is tested only afterwards, so an over-long
      // string has already been read from the buffer when the exception is thrown.
      psc.Decode(buffer);
      if (psc.Length < 0 || psc.Length > 31) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("psc.Length", (long)psc.Length);
      }

      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // fillBit and psc must both be non-null, because their lengths are read directly here.
      if (fillBit.Length != 3) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("fillBit.Length", (long)fillBit.Length);
      }


      fillBit.EncodeContent(buffer);
      if (psc.Length < 0 || psc.Length > 31) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("psc.Length", (long)psc.Length);
      }

      // Writes a length prefix and then the octets. For example, a three-octet psc becomes 0x03
      // followed by its three octets.
      psc.Encode(buffer);
      return;
    }



    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      Init();
      buffer.Context.EventDispatcher.StartElement("fillBit", -1);
      fillBit = new Com.Objsys.Asn1.Runtime.Asn1BitString();
      // Bounds of 3 and 3 fix the size at three bits, so no length goes on the wire.
      fillBit.Decode(buffer, 3, 3);
      buffer.Context.EventDispatcher.EndElement("fillBit", -1);

      buffer.Context.EventDispatcher.StartElement("psc", -1);
      psc = new Com.Objsys.Asn1.Runtime.Asn1OctetString();
      // Bounds 0 and 31 allow 32 possible sizes, so aligned PER writes the length in a five-bit
      // field before the octets. An empty psc is legal and sends only that length.
      psc.Decode(buffer, 0, 31);
      buffer.Context.EventDispatcher.EndElement("psc", -1);
      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // A null field throws Asn1MissingRequiredException naming the element. Any earlier field has
      // already been written by then.
      if (fillBit != null) {
        buffer.Context.EventDispatcher.StartElement("fillBit", -1);
        fillBit.Encode(buffer, 3, 3);
        buffer.Context.EventDispatcher.EndElement("fillBit", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("fillBit");
      }

      if (psc != null) {
        buffer.Context.EventDispatcher.StartElement("psc", -1);
        psc.Encode(buffer, 0, 31);
        buffer.Context.EventDispatcher.EndElement("psc", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("psc");
      }
      return;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (fillBit != null) {
        fillBit.Print(_out, "fillBit", _level + 1);
      }

      if (psc != null) {
        psc.Print(_out, "psc", _level + 1);
      }
      Indent(_out, _level);
       _out.WriteLine("}");
    }
  }
  /// <summary>
  /// Unsigned integer from 0 to 255, one octet in both rule sets. For example, 200 is written as
  /// the single octet 0xC8.
  /// </summary>
  public class RcpiThreshold : Com.Objsys.Asn1.Runtime.Asn1Integer {
    public string AsnTypeName {
        get {return "RcpiThreshold";}
    }

    public RcpiThreshold() {
      return;
    }
    static RcpiThreshold() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public RcpiThreshold(long value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      // Reads one unsigned octet. Every possible octet value already lies within the checked
      // range.
      base.DecodeUnsigned(buffer, 1);
      if (mValue < 0L || mValue > 255L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // A value set through the constructor, such as 256 or -1, is stopped here before anything is
      // written.
      if (mValue < 0L || mValue > 255L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }

      base.EncodeUnsigned(buffer, 1);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // A range of 256 values takes exactly one octet in aligned PER.
      base.Decode(buffer, 0, 255);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, 0, 255);
      return;
    }
  }
  /// <summary>
  /// Follows the same 0..255, one-octet rules as RcpiThreshold in both encodings.
  /// </summary>
  public class RefExt : Com.Objsys.Asn1.Runtime.Asn1Integer {
    public string AsnTypeName {
        get {return "RefExt";}
    }

    public RefExt() {
      return;
    }
    static RefExt() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public RefExt(long value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      // One unsigned octet, so any value read already passes the range check.
      base.DecodeUnsigned(buffer, 1);
      if (mValue < 0L || mValue > 255L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      if (mValue < 0L || mValue > 255L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }

      base.EncodeUnsigned(buffer, 1);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      base.Decode(buffer, 0, 255);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, 0, 255);
      return;
    }
  }
  /// <summary>
  /// Follows the same 0..255, one-octet rules as RcpiThreshold and RefExt.
  /// </summary>
  public class RepeatRate : Com.Objsys.Asn1.Runtime.Asn1Integer {
    public string AsnTypeName {
        get {return "RepeatRate";}
    }

    public RepeatRate() {
      return;
    }
    static RepeatRate() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public RepeatRate(long value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      base.DecodeUnsigned(buffer, 1);
      if (mValue < 0L || mValue > 255L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // Rejects out-of-range values set through the constructor before any octet is written.
      if (mValue < 0L || mValue > 255L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }

      base.EncodeUnsigned(buffer, 1);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      base.Decode(buffer, 0, 255);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, 0, 255);
      return;
    }
  }
  /// <summary>
  /// Sixteen-octet address inherited from IPv6Address. Its octet-rule methods come from the base,
  /// and the aligned-rule overrides call it.
  /// </summary>
  public class SecondaryDns : IPv6Address {
    public string AsnTypeName {
        get {return "SecondaryDns";}
    }

    public SecondaryDns() {
      return;
    }
    static SecondaryDns() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public SecondaryDns(byte[] data) 
      : base(data)
    {
      return;
    }


    public SecondaryDns(byte[] data, int offset, int nbytes) 
      : base(data, offset, nbytes)
    {
      return;
    }


    public SecondaryDns(string value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      base.Decode(buffer);
      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer);
      return;
    }

  }
  /// <summary>
  /// Unsigned integer from 0 to 65535 in two octets. For example, port 443 is written as 0x01 0xBB.
  /// </summary>
  public class ServicePort : Com.Objsys.Asn1.Runtime.Asn1Integer {
    public string AsnTypeName {
        get {return "ServicePort";}
    }

    public ServicePort() {
      return;
    }
    static ServicePort() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public ServicePort(long value_) 
      : base(value_)
    {
      return;
    }


    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      // Two unsigned octets span exactly 0 through 65535, matching the range checked below.
      base.DecodeUnsigned(buffer, 2);
      if (mValue < 0L || mValue > 65535L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }
      return;
    }


    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {
      // Catches values such as 65536 or -1 given to the constructor before anything is written.
      if (mValue < 0L || mValue > 65535L) {
        throw new Com.Objsys.Asn1.Runtime.Asn1ConsVioException("mValue", mValue);
      }

      base.EncodeUnsigned(buffer, 2);
      return;
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      // A range of 65536 values is written as two octet-aligned octets in aligned PER.
      base.Decode(buffer, 0, 65535);
      return;
    }
    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      base.Encode(buffer, 0, 65535);
      return;
    }
  }
  /// <summary>
  /// Sequence of a Lat, a Long and an Elev, with no optional elements. Each encoding is the three
  /// fields' own encodings back to back.
  /// </summary>
  public class ThreeDLocation : Com.Objsys.Asn1.Runtime.Asn1Seq {
    public string AsnTypeName {
        get {return "ThreeDLocation";}
    }

    public ThreeDLocation() {
      Init();
      return;
    }
    public ThreeDLocation(Lat latitude_, Long longitude_, Elev elevation_) {
      latitude = latitude_;
      longitude = longitude_;
      elevation = elevation_;
      return;
    }
    /// <summary>
    /// Builds Long and Elev from the numbers. latitude must still be supplied as a Lat because that
    /// type also carries a fill element.
    /// </summary>
    public ThreeDLocation(Lat latitude_, long longitude_, long elevation_) {
      latitude = latitude_;
      longitude = new Long(longitude_);
      elevation = new Elev(elevation_);
      return;
    }
    static ThreeDLocation() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE_1609_3_WEEValues._rtkey);
    }

    public Lat latitude;
    public Long longitude;
    public Elev elevation;

    public void Init() {
      latitude = null;
      longitude = null;
      elevation = null;
    }

    public override int GetElementCount() {
      return 3;
    }

    public override object GetElementValue(int index) {
      switch (index) {
      case 0:
        return latitude;
      case 1:
        return longitude;
      case 2:
        return elevation;
      default:
        return null;
      }
    }

    public override string GetElementName(int index) {
      switch (index) {
      case 0:
        return "latitude";
      case 1:
        return "longitude";
      case 2:
        return "elevation";
      default:
        return null;
      }
    }

    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
    {
      // Each field is decoded by its own type, which applies its own checks. A failure in
      // longitude leaves latitude set and elevation null.
      Init();


      latitude = new Lat();
      latitude.Decode(buffer);


      longitude = new Long();
      longitude.Decode(buffer);


      elevation = new Elev();
      elevation.Decode(buffer);

      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
    {


      // All three fields must be non-null here. Each Encode performs its own checks, and a field
      // written earlier stays in the buffer if a later one throws.
      latitude.Encode(buffer);


      longitude.Encode(buffer);


      elevation.Encode(buffer);
      return;
    }



    public override void Decode
      (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      Init();
      // Events nest: Lat's own fill and lat events fire between latitude's StartElement and
      // EndElement.
      buffer.Context.EventDispatcher.StartElement("latitude", -1);
      latitude = new Lat();
      latitude.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("latitude", -1);

      buffer.Context.EventDispatcher.StartElement("longitude", -1);
      longitude = new Long();
      longitude.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("longitude", -1);

      buffer.Context.EventDispatcher.StartElement("elevation", -1);
      elevation = new Elev();
      elevation.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("elevation", -1);
      return;
    }

    public override void Encode
      (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // Writes in the same order the decoder reads. A null field throws
      // Asn1MissingRequiredException after any earlier fields have been written.
      if (latitude != null) {
        buffer.Context.EventDispatcher.StartElement("latitude", -1);
        latitude.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("latitude", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("latitude");
      }

      if (longitude != null) {
        buffer.Context.EventDispatcher.StartElement("longitude", -1);
        longitude.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("longitude", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("longitude");
      }

      if (elevation != null) {
        buffer.Context.EventDispatcher.StartElement("elevation", -1);
        elevation.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("elevation", -1);
      } else {
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("elevation");
      }
      return;
    }

    /// <summary>
    /// Nested values print at _level + 1, and Lat indents its own fields one level further, so the
    /// output shows the nesting depth.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (latitude != null) {
        latitude.Print(_out, "latitude", _level + 1);
      }

      if (longitude != null) {
        longitude.Print(_out, "longitude", _level + 1);
      }

      if (elevation != null) {
        elevation.Print(_out, "elevation", _level + 1);
      }
      Indent(_out, _level);
       _out.WriteLine("}");
    }
  }
}
