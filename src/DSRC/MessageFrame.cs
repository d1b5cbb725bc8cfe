/*
 * The J2735 MessageFrame (an extensible sequence of messageId and the open-type value) and
 * MsgFrameMsgData, the open type that carries the message's own packed (UPER) octets.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// The frame every J2735 message travels in: the DSRCmsgID, then the message's own packed encoding as
/// an open type (value_), whose octets the reader decodes with the type the id names.
/// </summary>
public class MessageFrame : Asn1Seq
{
	public DSRCmsgID messageId;
	public MsgFrameMsgData value_;
	/// <summary>
	/// One slot per extension addition, in wire order; it stays null when the extension bit is
	/// clear.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "MessageFrame"; } }
	static MessageFrame ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public MessageFrame () { Init (); }
	public MessageFrame (DSRCmsgID messageId_, MsgFrameMsgData value__)
	{
		messageId = messageId_;
		value_ = value__;
	}
	public void Init ()
	{
		messageId = null;
		value_ = null;
		extElem1 = null;
	}
	public override int GetElementCount () { return 3; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return messageId;
		case 1: return value_;
		case 2: return extElem1;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "messageId";
		case 1: return "value";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		// The preamble comes first: the extension bit, then one presence bit per optional member.
		bool extbit = buffer.DecodeBit ("extbit");
		buffer.Context.EventDispatcher.StartElement ("messageId", -1);
		messageId = new DSRCmsgID ();
		messageId.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("messageId", -1);
		buffer.Context.EventDispatcher.StartElement ("value_", -1);
		value_ = new MsgFrameMsgData ();
		value_.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("value_", -1);
		if (extbit) {
			// Number of extension additions, then one presence bit each, then the present ones as
			// open types; absent additions keep a null slot so slot numbers match wire positions.
			int extCount = buffer.DecodeSmallLength ();
			bool[] extPresent = new bool[extCount];
			for (int p = 0; p < extCount; p++)
				extPresent[p] = buffer.DecodeBit ("unknown");
			if (extCount > 0) {
				extElem1 = new Asn1OpenExt ();
				for (int p = 0; p < extCount; p++) {
					if (extPresent[p]) {
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						extElem1.DecodeOpenType (buffer, true, p);
						buffer.Context.EventDispatcher.EndElement ("...", -1);
					}
					else
						extElem1.SetOpenType (null, p);
				}
			}
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The extension bit is set only when extElem1 holds at least one entry.
		bool extbit = (extElem1 != null) && (extElem1.mValue.Count > 0);
		buffer.EncodeBit (extbit, "extbit");
		if (messageId != null) {
			buffer.Context.EventDispatcher.StartElement ("messageId", -1);
			messageId.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("messageId", -1);
		}
		else
			throw new Asn1MissingRequiredException ("messageId");
		if (value_ != null) {
			buffer.Context.EventDispatcher.StartElement ("value_", -1);
			value_.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("value_", -1);
		}
		else
			throw new Asn1MissingRequiredException ("value_");
		if (extbit) {
			buffer.EncodeSmallLength (extElem1.mValue.Count);
			extElem1.EncodeExtBits (buffer);
			extElem1.Encode (buffer);
		}
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (messageId != null)
			messageId.Print (_out, "messageId", _level + 1);
		if (value_ != null)
			value_.Print (_out, "value_", _level + 1);
		if (extElem1 != null) {
			string typename = extElem1.AsnTypeName;
			typename = (typename != null && !typename.Equals ("")) ? " (" + typename + ")" : "";
			extElem1.Print (_out, "extElem1" + typename, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The open type of MessageFrame.value: a length, then the message's own packed octets, kept raw
/// in mValue.
/// </summary>
public class MsgFrameMsgData : Asn1OpenType
{
	public string AsnTypeName { get { return "MsgFrameMsgData"; } }
	static MsgFrameMsgData ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public MsgFrameMsgData () : base () { }
	public MsgFrameMsgData (byte[] data) : base ()
	{
		mValue = data;
	}
}
}
