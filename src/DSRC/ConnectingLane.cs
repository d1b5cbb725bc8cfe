/*
 * Reads and writes a lane reference that is always present, plus an optional allowed-maneuvers
 * value flagged by a single presence bit ahead of the lane. Decode and Encode must keep the order
 * bit, lane, maneuver, and Print writes the two values as an indented tree.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class ConnectingLane : Asn1Seq {

	public LaneID lane = null;
	public AllowedManeuvers maneuver = null;

	static ConnectingLane()
	{
		_SetKey2(_DSRCValues._rtkey);
		_SetLicLocation(_DSRCValues._licLocation);
	}
	
	public ConnectingLane() {
		Init();
	}
	
	public ConnectingLane(
		LaneID lane_,
		AllowedManeuvers maneuver_)
	{
		this.lane = lane_;
		this.maneuver = maneuver_;
	}
	
	public ConnectingLane(
		LaneID lane_)
	{
		this.lane = lane_;
	}
	/// <summary>
	/// The long overloads wrap the number in a new LaneID.
	/// </summary>
	public ConnectingLane(
		long lane_,
		AllowedManeuvers maneuver_)
	{
		this.lane = new LaneID(lane_);
		this.maneuver = maneuver_;
	}

	public ConnectingLane(
		long lane_)
	{
		this.lane = new LaneID(lane_);
	}
	public void Init()
	{
		this.lane = null;
		this.maneuver = null;
	}

	public override int GetElementCount()
	{
		return 2;
	}

	public override Object GetElementValue(int index)
	{
		switch(index)
		{
			case 0:
				return lane;
			case 1:
				return maneuver;
			default:
				return null;
		}
	}

	public override string GetElementName(int index)
	{
		switch(index)
		{
			case 0:
				return "lane";
			case 1:
				return "maneuver";
			default:
				return null;
		}
	}

	public string AsnTypeName { 
		get { return "ConnectingLane"; }
	}

	public override void Decode(Asn1PerDecodeBuffer buffer) {
		// No extension flag precedes the presence bit, so the first bit read is the maneuver flag.
		Init();

		bool maneuverPresent = buffer.DecodeBit("maneuverPresent");
		buffer.Context.EventDispatcher.StartElement("lane", -1);
		// The lane is required, so it is decoded unconditionally and is never null after Decode
		// returns.
		lane = new LaneID();
		lane.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("lane", -1);
		if (maneuverPresent) {
			buffer.Context.EventDispatcher.StartElement("maneuver", -1);
			maneuver = new AllowedManeuvers();
			maneuver.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("maneuver", -1);
		}
		else {
			maneuver = null;
		}
	}
	
	public override void Encode(Asn1PerEncodeBuffer buffer) {
			
		// The maneuver bit is written before the lane check, so when lane is null the exception
		// leaves this bit already in the buffer.
		buffer.EncodeBit((maneuver != null), null);
		if (lane != null) {
			buffer.Context.EventDispatcher.StartElement("lane", -1);
			lane.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("lane", -1);
		}
		else {
			throw new Asn1MissingRequiredException("lane");
		}
		if (maneuver != null) {
			buffer.Context.EventDispatcher.StartElement("maneuver", -1);
			maneuver.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("maneuver", -1);
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (lane != null) lane.Print(_out, "lane", _level + 1);
		if (maneuver != null) maneuver.Print(_out, "maneuver", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}

}
