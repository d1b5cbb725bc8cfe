/*
 * Holds one of three enumerated alternatives (a vehicle group, a responder group or response
 * equipment) tagged by choiceID 1 to 3. Decode reads the choice index, sets choiceID to index plus
 * one, then reads an enumeration index and maps it through the matching type's ValueOf rather than
 * constructing an element. Encode reverses these steps, and Print nests the element under
 * ElemName.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;
#nullable enable
namespace DSRC
{
public class VehicleIdent_vehicleClass  : Asn1Choice
          {
public const byte _VGROUP = 1;
public const byte _RGROUP = 2;
public const byte _REQUIP = 3;

public string AsnTypeName {
    get {
        return "CHOICE";
    }
}

static VehicleIdent_vehicleClass () 
{
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

public VehicleIdent_vehicleClass () 
{
}

public VehicleIdent_vehicleClass (byte choiceId_, Asn1Type element_) 
{
	SetElement (choiceId_, element_);
}
public override string ElemName {
get {
switch (choiceID) {
	case _VGROUP:
		return "vGroup";
	case _RGROUP:
		return "rGroup";
	case _REQUIP:
		return "rEquip";
	default:
		return "UNDEFINED";
}
}
}
public  void Set_vGroup(ITIS.VehicleGroupAffected value)
{
	SetElement (1, value);
}
public  void Set_rGroup(ITIS.ResponderGroupAffected value)
{
	SetElement (2, value);
}
public  void Set_rEquip(ITIS.IncidentResponseEquipment value)
{
	SetElement (3, value);
}
public override void Decode (Asn1PerDecodeBuffer buffer)
{
	// A range count of 3 allows indexes 0 to 2, so the index takes two bits; for example, index 2
	// sets choiceID 3, which is rEquip.
	int idx_ = (int) buffer.DecodeConsWholeNumber(3L, "index");
	// Set before StartElement because ElemName reads choiceID.
	this.choiceID = idx_ + 1;
	buffer.Context.EventDispatcher.StartElement(this.ElemName, -1);
	switch (idx_) {
		case 0: {
      int enumIndex = (int) ITIS.VehicleGroupAffected.DecodeEnumValue(buffer);
      this.element = ITIS.VehicleGroupAffected.ValueOf(enumIndex);
			break;

		}
		case 1: {
      int enumIndex = (int) ITIS.ResponderGroupAffected.DecodeEnumValue(buffer);
      this.element = ITIS.ResponderGroupAffected.ValueOf(enumIndex);
			break;

		}
		case 2: {
      int enumIndex = (int) ITIS.IncidentResponseEquipment.DecodeEnumValue(buffer);
      this.element = ITIS.IncidentResponseEquipment.ValueOf(enumIndex);
			break;

		}
		default:
			throw new Asn1InvalidChoiceOptionException (buffer, idx_);
	}
	buffer.Context.EventDispatcher.EndElement(this.ElemName, -1);
}
public override void Encode (Asn1PerEncodeBuffer buffer)
{
	// Maps choiceID 1 to 3 onto 0 to 2. An element whose type does not match choiceID fails its
	// cast with InvalidCastException.
	buffer.EncodeConsWholeNumber ((long) (choiceID - 1), 3L, "index");
	buffer.Context.EventDispatcher.StartElement(this.ElemName, -1);
	switch (choiceID) 
	{
		case _VGROUP:
			((ITIS.VehicleGroupAffected)element).Encode (buffer);
			break;
		case _RGROUP:
			((ITIS.ResponderGroupAffected)element).Encode (buffer);
			break;
		case _REQUIP:
			((ITIS.IncidentResponseEquipment)element).Encode (buffer);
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
