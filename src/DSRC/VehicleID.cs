/*
 * Holds one of two alternatives, a TemporaryID or a StationID, tagged by choiceID 1 or 2. Decode
 * reads a one-bit index, sets choiceID to index plus one and builds the matching element. Encode
 * writes choiceID minus one and passes the buffer to the element. Print nests the element under
 * the alternative name that ElemName gives.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;
#nullable enable
namespace DSRC
{
public class VehicleID  : Asn1Choice
          {
public const byte _ENTITYID = 1;
public const byte _STATIONID = 2;

public string AsnTypeName {
    get {
        return "VehicleID";
    }
}

static VehicleID () 
{
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

public VehicleID () 
{
}

public VehicleID (byte choiceId_, Asn1Type element_) 
{
	SetElement (choiceId_, element_);
}
public override string ElemName {
get {
switch (choiceID) {
	case _ENTITYID:
		return "entityID";
	case _STATIONID:
		return "stationID";
	default:
		return "UNDEFINED";
}
}
}
public  void Set_entityID(DSRC.TemporaryID value)
{
	SetElement (1, value);
}
public  void Set_stationID(DSRC.StationID value)
{
	SetElement (2, value);
}
public override void Decode (Asn1PerDecodeBuffer buffer)
{
	// A range count of 2 means the index fits in one bit; 0 selects entityID and 1 selects
	// stationID.
	int idx_ = (int) buffer.DecodeConsWholeNumber(2L, "index");
	// choiceID must be set before StartElement, because ElemName reads it.
	this.choiceID = idx_ + 1;
	buffer.Context.EventDispatcher.StartElement(this.ElemName, -1);
	switch (idx_) {
		case 0: {
			element = new DSRC.TemporaryID();
			element.Decode (buffer);
			break;

		}
		case 1: {
			element = new DSRC.StationID();
			element.Decode (buffer);
			break;

		}
		default:
			throw new Asn1InvalidChoiceOptionException (buffer, idx_);
	}
	buffer.Context.EventDispatcher.EndElement(this.ElemName, -1);
}
public override void Encode (Asn1PerEncodeBuffer buffer)
{
	// Maps choiceID 1 to 0 and 2 to 1. An element whose type does not match choiceID fails its
	// cast with InvalidCastException.
	buffer.EncodeConsWholeNumber ((long) (choiceID - 1), 2L, "index");
	buffer.Context.EventDispatcher.StartElement(this.ElemName, -1);
	switch (choiceID) 
	{
		case _ENTITYID:
			((DSRC.TemporaryID)element).Encode (buffer);
			break;
		case _STATIONID:
			((DSRC.StationID)element).Encode (buffer);
			break;
		default:
			throw new Asn1InvalidChoiceOptionException ();
	}
	buffer.Context.EventDispatcher.EndElement(this.ElemName, -1);
}
public override void Print (TextWriter _out, string _varName, int _level)
{
	Indent (_out, _level);
	_out.WriteLine (_varName + " {");
	if (element != null)
	{
		element.Print (_out, ElemName, _level + 1);
	}
	Indent (_out, _level);
	_out.WriteLine ("}");
}
}
}
