/*
 * Carries the intersection-state extension record and moves it to and from PER bits. The record
 * has an optional list of active prioritization responses, plus any later extension additions kept
 * as opaque open types. The stream begins with the extension bit, then a presence bit for the
 * list, then the list itself. Only when the extension bit is set do an addition count, a bitmap of
 * present additions and the additions follow. Decode and Encode must keep that order in step.
 * Encode sets the extension bit only when extElem1 holds at least one entry.
 */
using System; // IntersectionState-addGrpC

using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC {
public class IntersectionState_addGrpC : Asn1Seq
{
	public String AsnTypeName
	{ 
		get{
			return("IntersectionState-addGrpC");
		}
	}


public PrioritizationResponseList activePrioritizations;
public Asn1OpenExt extElem1;
// Static data members


static IntersectionState_addGrpC()
{
    Asn1Type._SetKey2(_AddGrpCValues._rtkey);
    Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
}

// Constructors

public IntersectionState_addGrpC()
{
	Init();
}

/// <summary>
/// extElem1 stays null here, so an instance built this way encodes with a clear extension bit.
/// </summary>
public IntersectionState_addGrpC(
  PrioritizationResponseList activePrioritizations_)
{
	activePrioritizations = activePrioritizations_;
}

// Primitive Methods

public void Init()
{
	activePrioritizations = null;
	extElem1 = null;
}

public override int GetElementCount()
{
	return 2;
}

public override Object GetElementValue(int index)
{
  switch (index) {
  case 0: return activePrioritizations;
  case 1: return extElem1;
  }
  return null;
}

public override String GetElementName(int index)
{
  switch (index) {
  case 0: return "activePrioritizations";
  // The extension slot has no name, so a caller walking by name gets null for index 1 even when
  // GetElementValue returns data.
  case 1: return null;
  }
  return null;
}

public override void Decode(Asn1PerDecodeBuffer buffer)
{
	Init();
	bool preambleBit;
	// This bit says whether additions follow the root fields. It is kept until the list has been
	// read.
	preambleBit = buffer.DecodeBit("extbit");	// Extensible type?
	if (buffer.DecodeBit("activePrioritizationsPresent")) {	// 'activePrioritizations'
	 	buffer.Context.EventDispatcher.StartElement("activePrioritizations", -1); // DEBUG
	    activePrioritizations = new PrioritizationResponseList();
	    activePrioritizations.Decode(buffer);
	 	buffer.Context.EventDispatcher.EndElement("activePrioritizations", -1); // DEBUG
	} else {
		activePrioritizations = null;
	}

	if (preambleBit) { // ExtensionAdditionPresent?
		// Decode the full extension bitmap
		int _numExtns = buffer.DecodeSmallLength();
		int _i;
		int _bitStart = buffer.BitOffset;
		// One presence bit per announced addition. For example, a count of 3 with bits 1,0,1
		// decodes slots 0 and 2 and sets slot 1 to null.
		bool[] extBits = new bool[_numExtns];
	  for (_i = 0; _i < _numExtns; _i++) {
		extBits[_i] = buffer.DecodeBit("unknown");
	  }
		_i = 0;
		// _i was just set to 0, so this holds whenever at least one addition is announced; with a
		// count of zero, extElem1 stays null.
		if (_i < _numExtns) {
	  	extElem1 = new Asn1OpenExt();
	    int _openTypeIndex = 0;
		for (; _i < _numExtns; _i++) {
			// A present addition is read as an open type, so its contents are kept without being
			// interpreted. An absent one still takes its index with a null entry, which keeps
			// positions matching the bitmap.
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
	// A null or empty extElem1 counts as no additions, so the bit stays clear and no count or
	// bitmap is written.
	bool extensionBitSet = (extElem1 != null && extElem1.mValue.Count > 0);
	buffer.EncodeBit(extensionBitSet, "extbit");
	buffer.EncodeBit(activePrioritizations != null, null);
	if (activePrioritizations != null) {
		buffer.Context.EventDispatcher.StartElement("activePrioritizations", -1); // DEBUG
		activePrioritizations.Encode(buffer);
		buffer.Context.EventDispatcher.EndElement("activePrioritizations", -1); // DEBUG
	}

	if (extensionBitSet) {
		int _totNum = 0;
		if (extElem1 != null) 
			_totNum += extElem1.mValue.Count;
		// The count written is extElem1's entry count. EncodeExtBits then writes the per-addition
		// bits and Encode writes the open types, the same order Decode reads them.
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
	if (activePrioritizations != null) {
		activePrioritizations.Print(_out, "activePrioritizations", _level + 1);
	}
	if (extElem1 != null) {
		// The open type's name, when set, is shown in brackets after extElem1; a null or empty
		// name adds nothing.
		String extStr = extElem1.AsnTypeName;
		if (extStr != null && !extStr.Equals("")) extStr = " (" + extStr + ")";
		else extStr = "";
		extElem1.Print(_out, "extElem1" + extStr, _level + 1);
	}
	Indent(_out, _level); _out.WriteLine("}");
}

} // End .cs
} // End namespace AddGrpC
