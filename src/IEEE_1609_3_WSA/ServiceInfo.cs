/*
 * Holds one service entry, made of a service identifier, a channel index and channel options,
 * moves it to and from OER and PER buffers, and prints it. The decoders clear the fields with
 * Init, then create and decode each child in the order serviceID, channelIndex, chOptions. The
 * encoders write that same order, which is the wire layout. The PER paths report each field name
 * to the buffer's event dispatcher, and the three index methods expose the fields as positions 0
 * to 2.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WSA {
public class ServiceInfo : Asn1Seq {

   public CITSapplMgmtIDs.VarLengthNumber serviceID;
   public ChannelIndex channelIndex;
   public ChannelOptions chOptions;


  public String AsnTypeName { get { return "ServiceInfo"; } }


  static ServiceInfo()
  {
    Asn1Type._SetKey2(_IEEE_1609_3_WSAValues._rtkey);
  }


  public ServiceInfo () {
    Init();
  }

  public ServiceInfo (CITSapplMgmtIDs.VarLengthNumber serviceID_, ChannelIndex channelIndex_, ChannelOptions chOptions_) {
    serviceID = serviceID_;
    channelIndex = channelIndex_;
    chOptions = chOptions_;

  }


  /// <summary>
  /// Same as the constructor above, except that the channel index is given as a number and wrapped
  /// in a new ChannelIndex.
  /// </summary>
  public ServiceInfo (CITSapplMgmtIDs.VarLengthNumber serviceID_, long channelIndex_, ChannelOptions chOptions_) {
    serviceID = serviceID_;
    channelIndex = new ChannelIndex (channelIndex_);
    chOptions = chOptions_;

  }


  /// <summary>
  /// Decode relies on this clearing step so that no value from an earlier decode remains; a failure
  /// in one child decode leaves the later fields null.
  /// </summary>
  public void Init () {

    serviceID = null;
    channelIndex = null;
    chOptions = null;
  }


  public override int GetElementCount () {
    return 3;
  }


  public override Object GetElementValue (int index) {
	switch(index) {
    		case 0:
    			return serviceID;
    		case 1:
    			return channelIndex;
    		case 2:
    			return chOptions;
    		default:
    			return null;
	}
  }


  public override String GetElementName (int index) {
	switch(index) {
    		case 0:
    			return "serviceID";
    		case 1:
    			return "channelIndex";
    		case 2:
    			return "chOptions";
    		default:
    			return null;
	}
  }


  public override void Decode (Asn1OerDecodeBuffer buffer) {

    Init ();


    serviceID = new CITSapplMgmtIDs.VarLengthNumber();
    serviceID.Decode (buffer);


    channelIndex = new ChannelIndex();
    channelIndex.Decode (buffer);


    chOptions = new ChannelOptions();
    chOptions.Decode (buffer);
  }


  /// <summary>
  /// No null checks are made here: a null field throws NullReferenceException after any earlier
  /// fields have already been written.
  /// </summary>
  public override void Encode (Asn1OerEncodeBuffer buffer) {

    serviceID.Encode (buffer);


    channelIndex.Encode (buffer);


    chOptions.Encode (buffer);
  }


  public override void Decode (Asn1PerDecodeBuffer buffer) {

    Init ();


    buffer.Context.EventDispatcher.StartElement("serviceID", -1);
    serviceID = new CITSapplMgmtIDs.VarLengthNumber();
    serviceID.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("serviceID", -1);


    buffer.Context.EventDispatcher.StartElement("channelIndex", -1);
    channelIndex = new ChannelIndex();
    channelIndex.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("channelIndex", -1);


    buffer.Context.EventDispatcher.StartElement("chOptions", -1);
    chOptions = new ChannelOptions();
    chOptions.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("chOptions", -1);
  }


  /// <summary>
  /// All three fields are required. The first null one met in order throws
  /// Asn1MissingRequiredException naming it, after the fields before it were written.
  /// </summary>
  public override void Encode (Asn1PerEncodeBuffer buffer) {
   if (serviceID != null) {
    buffer.Context.EventDispatcher.StartElement("serviceID", -1);
    serviceID.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("serviceID", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("serviceID");
   }
   if (channelIndex != null) {
    buffer.Context.EventDispatcher.StartElement("channelIndex", -1);
    channelIndex.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("channelIndex", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("channelIndex");
   }
   if (chOptions != null) {
    buffer.Context.EventDispatcher.StartElement("chOptions", -1);
    chOptions.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("chOptions", -1);
   }
   else {
    throw new Asn1MissingRequiredException ("chOptions");
   }
  }


  /// <summary>
  /// Prints braces at _level and the non-null fields one level deeper; null fields are left out
  /// rather than causing a failure.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out,_level);
    _out.WriteLine (_varName + " {");
    if (serviceID != null) {
      serviceID.Print (_out, "serviceID", _level+1);
    }
    if (channelIndex != null) {
      channelIndex.Print (_out, "channelIndex", _level+1);
    }
    if (chOptions != null) {
      chOptions.Print (_out, "chOptions", _level+1);
    }
    Indent (_out,_level);
    _out.WriteLine ("}");
  }

}

}
