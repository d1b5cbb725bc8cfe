/*
 * Holds one router advertisement as six values, moves it to and from OER and PER byte buffers, and
 * prints it as text. Both decoders first clear every field with Init. They then create and decode
 * each child in the fixed order lifetime, ipPrefix, ipPrefixLength, defaultGateway, primaryDns,
 * extensions. Both encoders write that same order, which is the wire layout, so it must not
 * change. The PER paths also report each field name to the buffer's event dispatcher around its
 * child call, and GetElementCount, GetElementValue and GetElementName expose the same six fields
 * by index 0 to 5.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class RoutingAdvertisement : Asn1Seq {

   /// <summary>
   /// All six fields are required: the PER encoder throws Asn1MissingRequiredException for any that
   /// is null, and a successful decode always sets all six.
   /// </summary>
   public RouterLifetime lifetime;
   public IpV6Prefix ipPrefix;
   public IpV6PrefixLength ipPrefixLength;
   public IEEE_1609_3_WEE.IPv6Address defaultGateway;
   public IEEE_1609_3_WEE.IPv6Address primaryDns;
   public RoutAdvertExts extensions;


  public String AsnTypeName { get { return "RoutingAdvertisement"; } }


  /// <summary>
  /// Runs once, before the type is first used, and hands the module's runtime key to Asn1Type.
  /// </summary>
  static RoutingAdvertisement()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public RoutingAdvertisement () {
    Init();
  }

  public RoutingAdvertisement (RouterLifetime lifetime_, IpV6Prefix ipPrefix_, IpV6PrefixLength ipPrefixLength_, IEEE_1609_3_WEE.IPv6Address defaultGateway_, IEEE_1609_3_WEE.IPv6Address primaryDns_, RoutAdvertExts extensions_) {
    lifetime = lifetime_;
    ipPrefix = ipPrefix_;
    ipPrefixLength = ipPrefixLength_;
    defaultGateway = defaultGateway_;
    primaryDns = primaryDns_;
    extensions = extensions_;

  }


  /// <summary>
  /// Wraps the plain numbers and byte arrays in their field types; the extensions list is taken as
  /// is, so a null here stays null and only fails at encode time.
  /// </summary>
  public RoutingAdvertisement (long lifetime_, byte[] ipPrefix_, long ipPrefixLength_, byte[] defaultGateway_, byte[] primaryDns_, RoutAdvertExts extensions_) {
    lifetime = new RouterLifetime (lifetime_);
    ipPrefix = new IpV6Prefix (ipPrefix_);
    ipPrefixLength = new IpV6PrefixLength (ipPrefixLength_);
    defaultGateway = new IEEE_1609_3_WEE.IPv6Address (defaultGateway_);
    primaryDns = new IEEE_1609_3_WEE.IPv6Address (primaryDns_);
    extensions = extensions_;

  }


  /// <summary>
  /// Decode calls this first so that no field survives from an earlier decode; if a child decode
  /// throws midway, the fields after it stay null.
  /// </summary>
  public void Init () {

    lifetime = null;
    ipPrefix = null;
    ipPrefixLength = null;
    defaultGateway = null;
    primaryDns = null;
    extensions = null;
  }


  public override int GetElementCount () {
    return 6;
  }


  /// <summary>
  /// Indexes must stay in step with GetElementName and GetElementCount; any index outside 0..5
  /// gives null rather than an error.
  /// </summary>
  public override Object GetElementValue (int index) {
	switch(index) {
    		case 0:
    			return lifetime;
    		case 1:
    			return ipPrefix;
    		case 2:
    			return ipPrefixLength;
    		case 3:
    			return defaultGateway;
    		case 4:
    			return primaryDns;
    		case 5:
    			return extensions;
    		default:
    			return null;
	}
  }


  public override String GetElementName (int index) {
	switch(index) {
    		case 0:
    			return "lifetime";
    		case 1:
    			return "ipPrefix";
    		case 2:
    			return "ipPrefixLength";
    		case 3:
    			return "defaultGateway";
    		case 4:
    			return "primaryDns";
    		case 5:
    			return "extensions";
    		default:
    			return null;
	}
  }


  /// <summary>
  /// Reads the fields back to back, with nothing read before the first one; an exception from a
  /// child leaves this object only partly filled.
  /// </summary>
  public override void Decode (Asn1OerDecodeBuffer buffer) {

    Init ();


    lifetime = new RouterLifetime();
    lifetime.Decode (buffer);


    ipPrefix = new IpV6Prefix();
    ipPrefix.Decode (buffer);


    ipPrefixLength = new IpV6PrefixLength();
    ipPrefixLength.Decode (buffer);


    defaultGateway = new IEEE_1609_3_WEE.IPv6Address();
    defaultGateway.Decode (buffer);


    primaryDns = new IEEE_1609_3_WEE.IPv6Address();
    primaryDns.Decode (buffer);


    extensions = new RoutAdvertExts();
    extensions.Decode (buffer);
  }


  /// <summary>
  /// There is no null check in this encoder, so a null field throws NullReferenceException after
  /// the earlier fields are already in the buffer.
  /// </summary>
  public override void Encode (Asn1OerEncodeBuffer buffer) {

    lifetime.Encode (buffer);


    ipPrefix.Encode (buffer);


    ipPrefixLength.Encode (buffer);


    defaultGateway.Encode (buffer);


    primaryDns.Encode (buffer);


    extensions.Encode (buffer);
  }


  /// <summary>
  /// Each StartElement/EndElement pair brackets exactly one child decode with the field name and an
  /// index of -1, while the list types pass the item position instead.
  /// </summary>
  public override void Decode (Asn1PerDecodeBuffer buffer) {

    Init ();


    buffer.Context.EventDispatcher.StartElement("lifetime", -1);
    lifetime = new RouterLifetime();
    lifetime.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("lifetime", -1);


    buffer.Context.EventDispatcher.StartElement("ipPrefix", -1);
    ipPrefix = new IpV6Prefix();
    ipPrefix.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("ipPrefix", -1);


    buffer.Context.EventDispatcher.StartElement("ipPrefixLength", -1);
    ipPrefixLength = new IpV6PrefixLength();
    ipPrefixLength.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("ipPrefixLength", -1);


    buffer.Context.EventDispatcher.StartElement("defaultGateway", -1);
    defaultGateway = new IEEE_1609_3_WEE.IPv6Address();
    defaultGateway.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("defaultGateway", -1);


    buffer.Context.EventDispatcher.StartElement("primaryDns", -1);
    primaryDns = new IEEE_1609_3_WEE.IPv6Address();
    primaryDns.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("primaryDns", -1);


    buffer.Context.EventDispatcher.StartElement("extensions", -1);
    extensions = new RoutAdvertExts();
    extensions.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("extensions", -1);
  }


  /// <summary>
  /// Each field is checked just before it is written. For example, with primaryDns null, four
  /// fields are written and then Asn1MissingRequiredException("primaryDns") is thrown.
  /// </summary>
  public override void Encode (Asn1PerEncodeBuffer buffer) {
   if (lifetime != null) {
    buffer.Context.EventDispatcher.StartElement("lifetime", -1);
    lifetime.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("lifetime", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("lifetime");
   }
   if (ipPrefix != null) {
    buffer.Context.EventDispatcher.StartElement("ipPrefix", -1);
    ipPrefix.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("ipPrefix", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("ipPrefix");
   }
   if (ipPrefixLength != null) {
    buffer.Context.EventDispatcher.StartElement("ipPrefixLength", -1);
    ipPrefixLength.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("ipPrefixLength", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("ipPrefixLength");
   }
   if (defaultGateway != null) {
    buffer.Context.EventDispatcher.StartElement("defaultGateway", -1);
    defaultGateway.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("defaultGateway", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("defaultGateway");
   }
   if (primaryDns != null) {
    buffer.Context.EventDispatcher.StartElement("primaryDns", -1);
    primaryDns.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("primaryDns", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("primaryDns");
   }
   if (extensions != null) {
    buffer.Context.EventDispatcher.StartElement("extensions", -1);
    extensions.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("extensions", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("extensions");
   }
  }


  /// <summary>
  /// Writes the name and an opening brace at _level, then each non-null field one level deeper,
  /// then the closing brace; null fields are skipped, so a partly decoded value still prints.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out,_level);
    _out.WriteLine (_varName + " {");
    if (lifetime != null) {
      lifetime.Print (_out, "lifetime", _level+1);
    }
    if (ipPrefix != null) {
      ipPrefix.Print (_out, "ipPrefix", _level+1);
    }
    if (ipPrefixLength != null) {
      ipPrefixLength.Print (_out, "ipPrefixLength", _level+1);
    }
    if (defaultGateway != null) {
      defaultGateway.Print (_out, "defaultGateway", _level+1);
    }
    if (primaryDns != null) {
      primaryDns.Print (_out, "primaryDns", _level+1);
    }
    if (extensions != null) {
      extensions.Print (_out, "extensions", _level+1);
    }
    Indent (_out,_level);
    _out.WriteLine ("}");
  }

}

}
