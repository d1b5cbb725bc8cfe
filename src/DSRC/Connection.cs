/*
 * Reads and writes one lane-to-lane link: a required ConnectingLane plus four optional
 * identifiers, each flagged by a presence bit. Decode reads the four bits first, then the
 * connecting lane, then each flagged value. Encode writes in the same order and throws when the
 * connecting lane is missing. Each field step is bracketed by StartElement and EndElement events
 * named after the field. GetElementValue, GetElementName and GetElementCount expose the five
 * fields by index in that same order, and Print writes the present ones as an indented tree.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class Connection : Asn1Seq {

	/// <summary>
	/// Required: Encode throws Asn1MissingRequiredException when it is null, and Decode always
	/// fills it.
	/// </summary>
	public ConnectingLane connectingLane = null;
	/// <summary>
	/// This field and the three below are optional; null means absent and is signalled by a cleared
	/// presence bit.
	/// </summary>
	public IntersectionReferenceID remoteIntersection = null;
	public SignalGroupID signalGroup = null;
	public RestrictionClassID userClass = null;
	public LaneConnectionID connectionID = null;

	static Connection()
	{
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}
	
	public Connection() {
		Init();
	}
	
	public Connection(
		ConnectingLane connectingLane_,
		IntersectionReferenceID remoteIntersection_,
		SignalGroupID signalGroup_,
		RestrictionClassID userClass_,
		LaneConnectionID connectionID_)
	{
		this.connectingLane = connectingLane_;
		this.remoteIntersection = remoteIntersection_;
		this.signalGroup = signalGroup_;
		this.userClass = userClass_;
		this.connectionID = connectionID_;
	}
	
	public Connection(
		ConnectingLane connectingLane_)
	{
		this.connectingLane = connectingLane_;
	}
	/// <summary>
	/// Builds all three numeric identifiers from plain numbers, so an object made this way always
	/// encodes signalGroup, userClass and connectionID as present.
	/// </summary>
	public Connection(
		ConnectingLane connectingLane_,
		IntersectionReferenceID remoteIntersection_,
		Int64 signalGroup_,
		Int64 userClass_,
		Int64 connectionID_)
	{
		this.connectingLane = connectingLane_;
		this.remoteIntersection = remoteIntersection_;
		this.signalGroup = new SignalGroupID(signalGroup_);
		this.userClass = new RestrictionClassID(userClass_);
		this.connectionID = new LaneConnectionID(connectionID_);
	}
	public void Init()
	{
		this.connectingLane = null;
		this.remoteIntersection = null;
		this.signalGroup = null;
		this.userClass = null;
		this.connectionID = null;
	}

	public override int GetElementCount()
	{
		return 5;
	}

	public override Object GetElementValue(int index)
	{
		switch(index)
		{
			case 0:
				return connectingLane;
			case 1:
				return remoteIntersection;
			case 2:
				return signalGroup;
			case 3:
				return userClass;
			case 4:
				return connectionID;
			default:
				return null;
		}
	}

	public override string GetElementName(int index)
	{
		switch(index)
		{
			case 0:
				return "connectingLane";
			case 1:
				return "remoteIntersection";
			case 2:
				return "signalGroup";
			case 3:
				return "userClass";
			case 4:
				return "connectionID";
			default:
				return null;
		}
	}

	public string AsnTypeName { 
		get { return "Connection"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// Clearing first ensures that an optional field whose bit is clear is null afterwards
		// instead of holding a value from an earlier message.
		Init();

		// There is no extension flag here. The four bits map in order to remoteIntersection,
		// signalGroup, userClass and connectionID, and must match the EncodeBit order in Encode.
		// For example, bits 0,1,0,0 mean only signalGroup follows the connecting lane.
		bool remoteIntersectionPresent = buffer.DecodeBit("remoteIntersectionPresent");
		bool signalGroupPresent = buffer.DecodeBit("signalGroupPresent");
		bool userClassPresent = buffer.DecodeBit("userClassPresent");
		bool connectionIDPresent = buffer.DecodeBit("connectionIDPresent");
		// The connecting lane has no presence bit and is decoded right after the flags, whatever
		// they hold.
		buffer.Context.EventDispatcher.StartElement("connectingLane", -1);
		connectingLane = new ConnectingLane();
		connectingLane.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("connectingLane", -1);
		if (remoteIntersectionPresent) {
			buffer.Context.EventDispatcher.StartElement("remoteIntersection", -1);
			remoteIntersection = new IntersectionReferenceID();
			remoteIntersection.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("remoteIntersection", -1);
		}
		else {
			remoteIntersection = null;
		}
		if (signalGroupPresent) {
			buffer.Context.EventDispatcher.StartElement("signalGroup", -1);
			signalGroup = new SignalGroupID();
			signalGroup.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("signalGroup", -1);
		}
		else {
			signalGroup = null;
		}
		if (userClassPresent) {
			buffer.Context.EventDispatcher.StartElement("userClass", -1);
			userClass = new RestrictionClassID();
			userClass.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("userClass", -1);
		}
		else {
			userClass = null;
		}
		if (connectionIDPresent) {
			buffer.Context.EventDispatcher.StartElement("connectionID", -1);
			connectionID = new LaneConnectionID();
			connectionID.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("connectionID", -1);
		}
		else {
			connectionID = null;
		}
	}
	
	public override void Encode(Asn1PerEncodeBuffer buffer) {
			
		// Only the optional fields get presence bits; the required connecting lane is checked
		// below, after these four bits are already in the buffer.
		buffer.EncodeBit((remoteIntersection != null), null);
		buffer.EncodeBit((signalGroup != null), null);
		buffer.EncodeBit((userClass != null), null);
		buffer.EncodeBit((connectionID != null), null);
		if (connectingLane != null) {
			buffer.Context.EventDispatcher.StartElement("connectingLane", -1);
			connectingLane.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("connectingLane", -1);
		}
		else {
			// Throwing here leaves the buffer holding the four presence bits with no content after
			// them.
			throw new Asn1MissingRequiredException("connectingLane");
		}
		if (remoteIntersection != null) {
			buffer.Context.EventDispatcher.StartElement("remoteIntersection", -1);
			remoteIntersection.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("remoteIntersection", -1);
		}
		if (signalGroup != null) {
			buffer.Context.EventDispatcher.StartElement("signalGroup", -1);
			signalGroup.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("signalGroup", -1);
		}
		if (userClass != null) {
			buffer.Context.EventDispatcher.StartElement("userClass", -1);
			userClass.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("userClass", -1);
		}
		if (connectionID != null) {
			buffer.Context.EventDispatcher.StartElement("connectionID", -1);
			connectionID.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("connectionID", -1);
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		// Prints "name {", then each non-null field, named as in GetElementName, one level deeper,
		// then "}" back at the original level.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (connectingLane != null) connectingLane.Print(_out, "connectingLane", _level + 1);
		if (remoteIntersection != null) remoteIntersection.Print(_out, "remoteIntersection", _level + 1);
		if (signalGroup != null) signalGroup.Print(_out, "signalGroup", _level + 1);
		if (userClass != null) userClass.Print(_out, "userClass", _level + 1);
		if (connectionID != null) connectionID.Print(_out, "connectionID", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

}
