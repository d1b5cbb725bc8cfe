/*
 * Holds six optional vehicle details plus a holder for extension additions, encoded in a fixed
 * order: one extension bit, six presence bits, each present field, then any additions. Decode
 * starts from Init so no member of an earlier value survives, and it rebuilds each field according
 * to its presence bit. Encode derives the same bits from which fields are non-null. The seven
 * members are also exposed by index 0 to 6, and Print writes only the non-null ones.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using DSRC;
#nullable enable
namespace DSRC
{
public class VehicleIdent  : Asn1Seq
          {
public DSRC.DescriptiveName name;
public DSRC.VINstring vin;
public Com.Objsys.Asn1.Runtime.Asn1IA5String ownerCode;
public DSRC.VehicleID id;
public DSRC.VehicleType vehicleType;
public DSRC.VehicleIdent_vehicleClass vehicleClass;
/// <summary>
/// Keeps extension additions by slot position; only a non-empty holder turns the extension bit on
/// in Encode.
/// </summary>
public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

public string AsnTypeName {
    get {
        return "VehicleIdent";
    }
}

static VehicleIdent () 
{
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

public VehicleIdent () 
{
	Init ();
}

/// <summary>
/// Stores the given objects as they are. Any argument may be null, which marks that field absent on
/// the wire, and extElem1 stays unset.
/// </summary>
public VehicleIdent (DSRC.DescriptiveName name_, DSRC.VINstring vin_, Com.Objsys.Asn1.Runtime.Asn1IA5String ownerCode_, DSRC.VehicleID id_, DSRC.VehicleType vehicleType_, DSRC.VehicleIdent_vehicleClass vehicleClass_) 
{
	name = name_;
	vin = vin_;
	ownerCode = ownerCode_;
	id = id_;
	vehicleType = vehicleType_;
	vehicleClass = vehicleClass_;
}

/// <summary>
/// Wraps the raw values in their ASN.1 types, so name, vin and ownerCode are always non-null
/// objects afterwards and are therefore always encoded.
/// </summary>
public VehicleIdent (string name_, byte[] vin_, string ownerCode_, DSRC.VehicleID id_, DSRC.VehicleType vehicleType_, DSRC.VehicleIdent_vehicleClass vehicleClass_) 
{
	name = new DSRC.DescriptiveName (name_);
	vin = new DSRC.VINstring (vin_);
	ownerCode = new Asn1IA5String (ownerCode_);
	id = id_;
	vehicleType = vehicleType_;
	vehicleClass = vehicleClass_;
}

/// <summary>
/// Clears every member. Decode calls this first, so an extElem1 from an earlier decode is dropped
/// when the new value carries no extension.
/// </summary>
public void Init()
{
	name = null;
	vin = null;
	ownerCode = null;
	id = null;
	vehicleType = null;
	vehicleClass = null;
	extElem1 = null;
}

/// <summary>
/// Counts extElem1 as a seventh member at index 6, whose name is null.
/// </summary>
public override int GetElementCount()
{
	return 7;
}

public override Object GetElementValue (int index)
{
	switch (index)
	{
		case 0:
			return (Asn1Type)name;
		case 1:
			return (Asn1Type)vin;
		case 2:
			return (Asn1Type)ownerCode;
		case 3:
			return (Asn1Type)id;
		case 4:
			return (Asn1Type)vehicleType;
		case 5:
			return (Asn1Type)vehicleClass;
		case 6:
			return (Asn1Type)extElem1;
		default:
			return null;
	}
}

public override string GetElementName (int index)
{
		switch (index) {
			case 0: { return ("name"); } 
			case 1: { return ("vin"); } 
			case 2: { return ("ownerCode"); } 
			case 3: { return ("id"); } 
			case 4: { return ("vehicleType"); } 
			case 5: { return ("vehicleClass"); } 
			case 6: { return (null); } 
			default:
				return null; 
		}
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
	Init();
	// The bit order must match Encode: the extension bit first, then one presence bit per field in
	// declaration order.
	bool extbit = buffer.DecodeBit ("extbit");
	bool namePresent = buffer.DecodeBit("namePresent");
	bool vinPresent = buffer.DecodeBit("vinPresent");
	bool ownerCodePresent = buffer.DecodeBit("ownerCodePresent");
	bool idPresent = buffer.DecodeBit("idPresent");
	bool vehicleTypePresent = buffer.DecodeBit("vehicleTypePresent");
	bool vehicleClassPresent = buffer.DecodeBit("vehicleClassPresent");

  if (namePresent)
  {
    buffer.Context.EventDispatcher.StartElement("name", -1);
    name = new DSRC.DescriptiveName();
    name.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("name", -1);
  }
  else
  {
    name = null;
  }
  if (vinPresent)
  {
    buffer.Context.EventDispatcher.StartElement("vin", -1);
    vin = new DSRC.VINstring();
    vin.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("vin", -1);
  }
  else
  {
    vin = null;
  }
  if (ownerCodePresent)
  {
    buffer.Context.EventDispatcher.StartElement("ownerCode", -1);
    ownerCode = new Asn1IA5String();
    // ownerCode is bounded to 1 to 32 characters, the same bounds Encode passes.
    ownerCode.Decode (buffer, null, 1L, 32L);
    buffer.Context.EventDispatcher.EndElement("ownerCode", -1);
  }
  else
  {
    ownerCode = null;
  }
  if (idPresent)
  {
    buffer.Context.EventDispatcher.StartElement("id", -1);
    id = new DSRC.VehicleID();
    id.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("id", -1);
  }
  else
  {
    id = null;
  }
  if (vehicleTypePresent)
  {
    buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
    // vehicleType is read as an enumeration index and mapped through ValueOf to its value object,
    // not constructed.
    int enumIndex = (int) DSRC.VehicleType.DecodeEnumValue(buffer);
    this.vehicleType = DSRC.VehicleType.ValueOf(enumIndex);
    buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
  }
  else
  {
    vehicleType = null;
  }
  if (vehicleClassPresent)
  {
    buffer.Context.EventDispatcher.StartElement("vehicleClass", -1);
    vehicleClass = new DSRC.VehicleIdent_vehicleClass();
    vehicleClass.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement("vehicleClass", -1);
  }
  else
  {
    vehicleClass = null;
  }
  // For extension additions, a small length gives the number of slots, and one presence bit is
  // read for each slot before any slot content.
  if (extbit)
  {
	int bit_len_ = buffer.DecodeSmallLength();
	int i1 = 0;
		long bitOffset = buffer.BitOffset;
		bool[] ext_bits = new bool[bit_len_];
		while (i1 < bit_len_)
		{
		ext_bits[i1++] = buffer.DecodeBit("unknown");
		}
		// The second pass walks the slots in order, with extId_ equal to the slot number. An
		// absent slot is stored as null, so later slots keep their positions: bits [false, true]
		// give slot 0 null and slot 1 decoded.
		i1 = 0;
		if (i1 < bit_len_)
		{
			extElem1 = new Asn1OpenExt();
			int extId_ = 0;
			for (; i1 < bit_len_; i1++, extId_++)
			{
			  if (ext_bits[i1])
			  {
			    buffer.Context.EventDispatcher.StartElement("...", -1);
			    extElem1.DecodeOpenType(buffer, true, extId_);
			    buffer.Context.EventDispatcher.EndElement("...", -1);
			  }
			  else
			  {
			    extElem1.SetOpenType(null, extId_);
			  }
			}
		}
	}
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
	// The extension bit is on only when extElem1 holds at least one entry, so an empty holder
	// encodes the same as none.
	bool extbit = extElem1 != null && extElem1.mValue.Count != 0; 
	buffer.EncodeBit (extbit, "extbit");
	buffer.EncodeBit (name != null, null);
	buffer.EncodeBit (vin != null, null);
	buffer.EncodeBit (ownerCode != null, null);
	buffer.EncodeBit (id != null, null);
	buffer.EncodeBit (vehicleType != null, null);
	buffer.EncodeBit (vehicleClass != null, null);
	if(name != null)
	{
    buffer.Context.EventDispatcher.StartElement("name", -1);
    name.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("name", -1);
	}
	if(vin != null)
	{
    buffer.Context.EventDispatcher.StartElement("vin", -1);
    vin.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("vin", -1);
	}
	if(ownerCode != null)
	{
    buffer.Context.EventDispatcher.StartElement("ownerCode", -1);
    ownerCode.Encode (buffer, null, 1L, 32L);
    buffer.Context.EventDispatcher.EndElement("ownerCode", -1);
	}
	if(id != null)
	{
    buffer.Context.EventDispatcher.StartElement("id", -1);
    id.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("id", -1);
	}
	if(vehicleType != null)
	{
    buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
    vehicleType.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
	}
	if(vehicleClass != null)
	{
    buffer.Context.EventDispatcher.StartElement("vehicleClass", -1);
    vehicleClass.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement("vehicleClass", -1);
	}
	// Writes the slot count, then the presence bitmap, then the open-type contents, the same three
	// steps Decode reads.
	if (extbit)
	{
		int length_ = 0;
		if (extElem1 != null) length_ += extElem1.mValue.Count;
		buffer.EncodeSmallLength(length_);
		if(extElem1 != null && extElem1.mValue.Count > 0) extElem1.EncodeExtBits(buffer);
		if(extElem1 != null && extElem1.mValue.Count > 0) extElem1.Encode (buffer);
	}
}

public override void Print (TextWriter _out, string _varName, int _level)
{
	Indent (_out, _level);
	_out.WriteLine (_varName + " {");
	if (name != null)
	{
		name.Print(_out, "name", _level + 1);
	}
	if (vin != null)
	{
		vin.Print(_out, "vin", _level + 1);
	}
	if (ownerCode != null)
	{
		ownerCode.Print(_out, "ownerCode", _level + 1);
	}
	if (id != null)
	{
		id.Print(_out, "id", _level + 1);
	}
	if (vehicleType != null)
	{
		vehicleType.Print(_out, "vehicleType", _level + 1);
	}
	if (vehicleClass != null)
	{
		vehicleClass.Print(_out, "vehicleClass", _level + 1);
	}
	// The label for extElem1 gets its type name in parentheses, or nothing when that name is null
	// or empty.
	if(extElem1 != null)
	{
		string s_=((Asn1Type)extElem1).AsnTypeName;
		if(s_ != null && ! s_.Equals("")) s_ = " (" + s_ + ")"; 
		else s_ = "";
		extElem1.Print(_out, "extElem1" + s_, _level + 1);
	}
	Indent (_out, _level);
	_out.WriteLine ("}");
}
}
}
