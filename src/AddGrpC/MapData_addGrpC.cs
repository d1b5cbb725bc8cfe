/*
 * Carries the map-data extension record and moves it to and from PER bits. The record has an
 * optional list of signal head locations, followed by any extension additions kept as opaque open
 * types. The layout matches the intersection-state record. It starts with the extension bit, a
 * presence bit and the list. Only when the extension bit is set do the addition count, a presence
 * bitmap and the open types follow. Init clears both fields, so each Decode starts from an empty
 * record.
 */
using System; // MapData-addGrpC

using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC {
public class MapData_addGrpC : Asn1Seq
{
	public String AsnTypeName
	{ 
		get{
			return("MapData-addGrpC");
		}
	}


public SignalHeadLocationList signalHeadLocations;
public Asn1OpenExt extElem1;
// Static data members


static MapData_addGrpC()
{
    Asn1Type._SetKey2(_AddGrpCValues._rtkey);
    Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
}

// Constructors

public MapData_addGrpC()
{
	Init();
}

/// <summary>
/// extElem1 stays null, so Encode writes a clear extension bit for an instance built this way.
/// </summary>
public MapData_addGrpC(
  SignalHeadLocationList signalHeadLocations_)
{
	signalHeadLocations = signalHeadLocations_;
}

// Primitive Methods

public void Init()
{
	signalHeadLocations = null;
	extElem1 = null;
}

public override int GetElementCount()
{
	return 2;
}

public override Object GetElementValue(int index)
{
  switch (index) {
  case 0: return signalHeadLocations;
  case 1: return extElem1;
  }
  return null;
}

public override String GetElementName(int index)
{
  switch (index) {
  case 0: return "signalHeadLocations";
  // Index 1 has no name even though GetElementValue returns the additions there.
  case 1: return null;
  }
  return null;
}

public override void Decode(Asn1PerDecodeBuffer buffer)
{
	Init();
	bool preambleBit;
	preambleBit = buffer.DecodeBit("extbit");	// Extensible type?
	// When the presence bit is clear, nothing more is read for the list, it stays null, and Print
	// skips it.
	if (buffer.DecodeBit("signalHeadLocationsPresent")) {	// 'signalHeadLocations'
	 	buffer.Context.EventDispatcher.StartElement("signalHeadLocations", -1); // DEBUG
	    signalHeadLocations = new SignalHeadLocationList();
	    signalHeadLocations.Decode(buffer);
	 	buffer.Context.EventDispatcher.EndElement("signalHeadLocations", -1); // DEBUG
	} else {
		signalHeadLocations = null;
	}

	if (preambleBit) { // ExtensionAdditionPresent?
		// Decode the full extension bitmap
		int _numExtns = buffer.DecodeSmallLength();
		int _i;
		int _bitStart = buffer.BitOffset;
		// Bits are read before any addition. For example, a count of 2 with bits 0,1 leaves slot 0
		// null and decodes slot 1.
		bool[] extBits = new bool[_numExtns];
	  for (_i = 0; _i < _numExtns; _i++) {
		extBits[_i] = buffer.DecodeBit("unknown");
	  }
		_i = 0;
		if (_i < _numExtns) {
	  	extElem1 = new Asn1OpenExt();
	    int _openTypeIndex = 0;
		for (; _i < _numExtns; _i++) {
			// _openTypeIndex advances in both branches, so each entry's position in extElem1
			// equals its position in the bitmap.
			if (extBits[_i]) { // Don't skip fragmented objects!!!
				buffer.Context.EventDispatcher.StartElement("...", -1); // DEBUG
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
	// The extension bit is set only for a non-empty extElem1, so a record with no additions is
	// written without a count or bitmap.
	bool extensionBitSet = (extElem1 != null && extElem1.mValue.Count > 0);
	buffer.EncodeBit(extensionBitSet, "extbit");
	// The presence bit comes before the list, mirroring the read order in Decode.
	buffer.EncodeBit(signalHeadLocations != null, null);
	if (signalHeadLocations != null) {
		buffer.Context.EventDispatcher.StartElement("signalHeadLocations", -1); // DEBUG
		signalHeadLocations.Encode(buffer);
		buffer.Context.EventDispatcher.EndElement("signalHeadLocations", -1); // DEBUG
	}

	if (extensionBitSet) {
		int _totNum = 0;
		if (extElem1 != null) 
			_totNum += extElem1.mValue.Count;
		// The count, the bitmap from EncodeExtBits and then the open types are written in this
		// order because Decode expects them so.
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
	if (signalHeadLocations != null) {
		signalHeadLocations.Print(_out, "signalHeadLocations", _level + 1);
	}
	if (extElem1 != null) {
		String extStr = extElem1.AsnTypeName;
		if (extStr != null && !extStr.Equals("")) extStr = " (" + extStr + ")";
		else extStr = "";
		extElem1.Print(_out, "extElem1" + extStr, _level + 1);
	}
	Indent(_out, _level); _out.WriteLine("}");
}

} // End .cs
} // End namespace AddGrpC
