/*
 * Holds the connection-maneuver extension record and moves it to and from a PER bit stream. The
 * record has a required list of vehicle-to-lane positions and an optional offset of the roadside
 * unit from the anchor. The stream starts with one presence bit for the offset, then the list,
 * then the offset only when that bit is set. Decode and Encode must keep that order in step. There
 * is no extension bit, so the record cannot carry additions. Index-based accessors expose the two
 * fields as 0 and 1, and Print writes an indented text dump.
 */
using System; // ConnectionManeuverAssist-addGrpC

using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC {
public class ConnectionManeuverAssist_addGrpC : Asn1Seq
{
	public String AsnTypeName
	{ 
		get{
			return("ConnectionManeuverAssist-addGrpC");
		}
	}


public VehicleToLanePositionList vehicleToLanePositions;
public DSRC.NodeOffsetPointXY rsuDistanceFromAnchor;
// Static data members


static ConnectionManeuverAssist_addGrpC()
{
    // Runs once before the type is first used, registering the same runtime key and license
    // location that every record in this group registers.
    Asn1Type._SetKey2(_AddGrpCValues._rtkey);
    Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
}

// Constructors

public ConnectionManeuverAssist_addGrpC()
{
	Init();
}

public ConnectionManeuverAssist_addGrpC(
  VehicleToLanePositionList vehicleToLanePositions_,
  DSRC.NodeOffsetPointXY rsuDistanceFromAnchor_)
{
	vehicleToLanePositions = vehicleToLanePositions_;
	rsuDistanceFromAnchor = rsuDistanceFromAnchor_;
}

/// <summary>
/// rsuDistanceFromAnchor stays null here, so Encode writes a clear presence bit and omits the
/// offset.
/// </summary>
public ConnectionManeuverAssist_addGrpC(
  VehicleToLanePositionList vehicleToLanePositions_)
{
	vehicleToLanePositions = vehicleToLanePositions_;
}

// Primitive Methods

public void Init()
{
	vehicleToLanePositions = null;
	rsuDistanceFromAnchor = null;
}

/// <summary>
/// Fixed at 2 to match the indexes GetElementValue and GetElementName answer; any other index gives
/// null from both.
/// </summary>
public override int GetElementCount()
{
	return 2;
}

public override Object GetElementValue(int index)
{
  switch (index) {
  case 0: return vehicleToLanePositions;
  case 1: return rsuDistanceFromAnchor;
  }
  return null;
}

public override String GetElementName(int index)
{
  switch (index) {
  case 0: return "vehicleToLanePositions";
  case 1: return "rsuDistanceFromAnchor";
  }
  return null;
}

public override void Decode(Asn1PerDecodeBuffer buffer)
{
	// Resetting first keeps a reused instance from holding an offset from an earlier message.
	Init();
	bool preambleBit;
	// The only preamble bit belongs to the one optional field, and it must be read before the list
	// because Encode writes it first.
	preambleBit = buffer.DecodeBit("rsuDistanceFromAnchorPresent");	// DEBUG
	buffer.Context.EventDispatcher.StartElement("vehicleToLanePositions", -1); // DEBUG
	vehicleToLanePositions = new VehicleToLanePositionList();
	vehicleToLanePositions.Decode(buffer);
	buffer.Context.EventDispatcher.EndElement("vehicleToLanePositions", -1); // DEBUG
	if (preambleBit) {	// 'rsuDistanceFromAnchor'
	 	buffer.Context.EventDispatcher.StartElement("rsuDistanceFromAnchor", -1); // DEBUG
	    rsuDistanceFromAnchor = new DSRC.NodeOffsetPointXY();
	    rsuDistanceFromAnchor.Decode(buffer);
	 	buffer.Context.EventDispatcher.EndElement("rsuDistanceFromAnchor", -1); // DEBUG
	} else {
		rsuDistanceFromAnchor = null;
	}
}

public override void Encode(Asn1PerEncodeBuffer buffer)
{
	// The presence bit goes out before the required list, the order Decode reads.
	buffer.EncodeBit(rsuDistanceFromAnchor != null, null);
	// The list is required: a null list stops encoding with Asn1MissingRequiredException instead
	// of writing a shorter record.
	if (vehicleToLanePositions != null) {
		buffer.Context.EventDispatcher.StartElement("vehicleToLanePositions", -1); // DEBUG
		vehicleToLanePositions.Encode(buffer);
		buffer.Context.EventDispatcher.EndElement("vehicleToLanePositions", -1); // DEBUG
	}
	else throw new Asn1MissingRequiredException("vehicleToLanePositions");
	if (rsuDistanceFromAnchor != null) {
	 	buffer.Context.EventDispatcher.StartElement("rsuDistanceFromAnchor", -1); // DEBUG
	    rsuDistanceFromAnchor.Encode(buffer);
	 	buffer.Context.EventDispatcher.EndElement("rsuDistanceFromAnchor", -1); // DEBUG
	}

}

/// <summary>
/// Null fields are skipped, and child fields are printed one indent level deeper.
/// </summary>
public override void Print(TextWriter _out, String _varName, int _level)
{
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (vehicleToLanePositions != null) {
		vehicleToLanePositions.Print(_out, "vehicleToLanePositions", _level + 1);
	}
	if (rsuDistanceFromAnchor != null) {
		rsuDistanceFromAnchor.Print(_out, "rsuDistanceFromAnchor", _level + 1);
	}
	Indent(_out, _level); _out.WriteLine("}");
}

} // End .cs
} // End namespace AddGrpC
