/*
 * Carries the position extension record, a required altitude plus any extension additions kept as
 * opaque open types, and moves it to and from PER bits. After the extension bit there is no
 * presence bit, because altitude is always in the stream. Decode reads altitude unconditionally,
 * and Encode refuses a null one. When flagged, additions follow as a count, a presence bitmap and
 * the open types. The reader then realigns to an octet.
 */
using System; // Position3D-addGrpC

using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC {
public class Position3D_addGrpC : Asn1Seq
{
	public String AsnTypeName
	{ 
		get{
			return("Position3D-addGrpC");
		}
	}


public Altitude altitude;
public Asn1OpenExt extElem1;
// Static data members


static Position3D_addGrpC()
{
    Asn1Type._SetKey2(_AddGrpCValues._rtkey);
    Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
}

// Constructors

public Position3D_addGrpC()
{
	Init();
}

/// <summary>
/// extElem1 stays null, so this instance encodes with a clear extension bit and no additions.
/// </summary>
public Position3D_addGrpC(
  Altitude altitude_)
{
	altitude = altitude_;
}

// Primitive Methods

public void Init()
{
	altitude = null;
	extElem1 = null;
}

public override int GetElementCount()
{
	return 2;
}

public override Object GetElementValue(int index)
{
  switch (index) {
  case 0: return altitude;
  case 1: return extElem1;
  }
  return null;
}

public override String GetElementName(int index)
{
  switch (index) {
  case 0: return "altitude";
  case 1: return null;
  }
  return null;
}

public override void Decode(Asn1PerDecodeBuffer buffer)
{
	// Clears altitude and additions so nothing from an earlier message survives a reused instance.
	Init();
	bool preambleBit;
	preambleBit = buffer.DecodeBit("extbit");	// Extensible type?
	buffer.Context.EventDispatcher.StartElement("altitude", -1); // DEBUG
	// No presence bit precedes altitude, so it is decoded every time, directly after the extension
	// bit.
	altitude = new Altitude();
	altitude.Decode(buffer);
	buffer.Context.EventDispatcher.EndElement("altitude", -1); // DEBUG
	if (preambleBit) { // ExtensionAdditionPresent?
		// Decode the full extension bitmap
		int _numExtns = buffer.DecodeSmallLength();
		int _i;
		int _bitStart = buffer.BitOffset;
		// One bit per announced addition; a set bit means an open type follows for that slot, and
		// a clear bit stores a null at that index.
		bool[] extBits = new bool[_numExtns];
	  for (_i = 0; _i < _numExtns; _i++) {
		extBits[_i] = buffer.DecodeBit("unknown");
	  }
		_i = 0;
		if (_i < _numExtns) {
	  	extElem1 = new Asn1OpenExt();
	    int _openTypeIndex = 0;
		for (; _i < _numExtns; _i++) {
			if (extBits[_i]) { // Don't skip fragmented objects!!!
				buffer.Context.EventDispatcher.StartElement("...", -1); // DEBUG
				// The index advances for present and absent additions alike, keeping each entry at
				// its bitmap position.
				extElem1.DecodeOpenType(buffer, true, _openTypeIndex++);
				buffer.Context.EventDispatcher.EndElement("...", -1); // DEBUG
			} else {
				extElem1.SetOpenType(null, _openTypeIndex++);
			}
		} // End for
		} // End if
	} // End if
}

public override void Encode(Asn1PerEncodeBuffer buffer)
{
	bool extensionBitSet = (extElem1 != null && extElem1.mValue.Count > 0);
	buffer.EncodeBit(extensionBitSet, "extbit");
	// Altitude is required: a null value stops encoding with Asn1MissingRequiredException.
	if (altitude != null) {
		buffer.Context.EventDispatcher.StartElement("altitude", -1); // DEBUG
		altitude.Encode(buffer);
		buffer.Context.EventDispatcher.EndElement("altitude", -1); // DEBUG
	}
	else throw new Asn1MissingRequiredException("altitude");
	if (extensionBitSet) {
		int _totNum = 0;
		if (extElem1 != null) 
			_totNum += extElem1.mValue.Count;
		// The written count is extElem1's entry count, followed by its bitmap and its open types,
		// in the order Decode reads them.
		buffer.EncodeSmallLength(_totNum); // Write extensions bitmap length
		if (extElem1 != null && extElem1.mValue.Count > 0)	// open-type extensions?
		  extElem1.EncodeExtBits(buffer);
		if (extElem1 != null && extElem1.mValue.Count > 0)	// open-type extensions?
			extElem1.Encode(buffer);
	}

}

public override void Print(TextWriter _out, String _varName, int _level)
{
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (altitude != null) {
		altitude.Print(_out, "altitude", _level + 1);
	}
	if (extElem1 != null) {
		// When the open type has a non-empty name, it is appended in brackets to the printed
		// label.
		String extStr = extElem1.AsnTypeName;
		if (extStr != null && !extStr.Equals("")) extStr = " (" + extStr + ")";
		else extStr = "";
		extElem1.Print(_out, "extElem1" + extStr, _level + 1);
	}
	Indent(_out, _level); _out.WriteLine("}");
}

} // End .cs
} // End namespace AddGrpC
