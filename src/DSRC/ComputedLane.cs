/*
 * ConnectsToList and ComputedLane with its two offset choices and regional list, in packed (UPER)
 * coding with indented print.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// The connections of a lane: 1 to 16 Connection entries.
/// </summary>
public class ConnectsToList : Asn1SeqOf
{
	/// <summary>
	/// Stays null until Decode or a constructor that takes a size or an array fills it. getLength
	/// and Encode read elements.Length, so they need it set; Print checks for null and then writes
	/// nothing.
	/// </summary>
	public Connection[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	/// <summary>
	/// Runs once before the type is first used and passes _DSRCValues._rtkey and
	/// _DSRCValues._licLocation to Asn1Type, as every type in this file does.
	/// </summary>
	static ConnectsToList ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public ConnectsToList () { elements = null; }
	/// <summary>
	/// Creates numRecords empty slots. Each one must hold a Connection before Encode, because
	/// Encode calls Encode on every slot in turn.
	/// </summary>
	public ConnectsToList (int numRecords) { elements = new Connection[numRecords]; }
	public ConnectsToList (Connection[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	/// <summary>
	/// Returns the array itself, so changes made through the result reach this list.
	/// </summary>
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..16 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 16);
		// Under PER a size range of 1..16 has 16 values, so the count takes 4 bits holding the
		// count minus 1. For example, 3 connections are read from the bits 0010.
		int numRecords = (int)buffer.DecodeLength ();
		// The array is replaced, not appended to, so a second Decode drops the entries of the
		// first.
		elements = new Connection[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			// StartElement and EndElement carry the index i, so listeners can tell which entry is
			// being read.
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i] = new Connection ();
			elements[i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The constraint is set on the buffer just before the count, so that EncodeLength writes
		// the count against 1..16 exactly as Decode reads it.
		buffer.SetSizeConstraint (1, 16);
		// The count goes ahead of the entries so that Decode can size its array before it reads
		// them.
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// Entries print at the caller's level with no enclosing braces, each named by _varName plus
	/// its index, such as "name [0]".
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++)
				elements[i].Print (_out, _varName + " [" + i + "]", _level);
		}
	}
}

/// <summary>
/// A lane drawn from another lane's nodes: the reference lane, an x and a y offset, four optional
/// members and extElem1.
/// </summary>
public class ComputedLane : Asn1Seq
{
	/// <summary>
	/// Required, like offsetXaxis and offsetYaxis: Encode throws Asn1MissingRequiredException if
	/// any of the three is null.
	/// </summary>
	public LaneID referenceLaneId;
	public ComputedLane_offsetXaxis offsetXaxis;
	public ComputedLane_offsetYaxis offsetYaxis;
	/// <summary>
	/// A null optional member counts as absent. Encode derives its presence bit from that null
	/// test.
	/// </summary>
	public Angle rotateXY;  /* OPTIONAL */
	public Scale_B12 scaleXaxis;  /* OPTIONAL */
	public Scale_B12 scaleYaxis;  /* OPTIONAL */
	public ComputedLane_regional regional;  /* OPTIONAL */
	/// <summary>
	/// One slot per extension addition, in wire order; it stays null when the extension bit is
	/// clear.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "ComputedLane"; } }
	static ComputedLane ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Init leaves every field null, so the new object cannot be encoded until the three required
	/// members are set.
	/// </summary>
	public ComputedLane () { Init (); }
	/// <summary>
	/// Sets the seven schema members. extElem1 keeps its default null, so Encode writes a clear
	/// extension bit.
	/// </summary>
	public ComputedLane (LaneID referenceLaneId_, ComputedLane_offsetXaxis offsetXaxis_, ComputedLane_offsetYaxis offsetYaxis_, Angle rotateXY_, Scale_B12 scaleXaxis_, Scale_B12 scaleYaxis_, ComputedLane_regional regional_)
	{
		referenceLaneId = referenceLaneId_;
		offsetXaxis = offsetXaxis_;
		offsetYaxis = offsetYaxis_;
		rotateXY = rotateXY_;
		scaleXaxis = scaleXaxis_;
		scaleYaxis = scaleYaxis_;
		regional = regional_;
	}
	/// <summary>
	/// Clears all eight fields, extElem1 included. Decode calls it first so that an absent member
	/// is null and not left over from an earlier decode.
	/// </summary>
	public void Init ()
	{
		referenceLaneId = null;
		offsetXaxis = null;
		offsetYaxis = null;
		rotateXY = null;
		scaleXaxis = null;
		scaleYaxis = null;
		regional = null;
		extElem1 = null;
	}
	/// <summary>
	/// The count includes extElem1, so indexes run 0..7 in declaration order.
	/// </summary>
	public override int GetElementCount () { return 8; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return referenceLaneId;
		case 1: return offsetXaxis;
		case 2: return offsetYaxis;
		case 3: return rotateXY;
		case 4: return scaleXaxis;
		case 5: return scaleYaxis;
		case 6: return regional;
		case 7: return extElem1;
		}
		return null;
	}
	/// <summary>
	/// Names cover indexes 0..6. Index 7 (extElem1) and any other index give null.
	/// </summary>
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "referenceLaneId";
		case 1: return "offsetXaxis";
		case 2: return "offsetYaxis";
		case 3: return "rotateXY";
		case 4: return "scaleXaxis";
		case 5: return "scaleYaxis";
		case 6: return "regional";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		// The preamble comes first: the extension bit, then one presence bit per optional member.
		bool extbit = buffer.DecodeBit ("extbit");
		// Presence bits follow the declaration order of the optional members, the same order
		// Encode writes them in. Reading them in any other order would tie each bit to the wrong
		// member.
		bool rotateXYPresent = buffer.DecodeBit ("rotateXYPresent");
		bool scaleXaxisPresent = buffer.DecodeBit ("scaleXaxisPresent");
		bool scaleYaxisPresent = buffer.DecodeBit ("scaleYaxisPresent");
		bool regionalPresent = buffer.DecodeBit ("regionalPresent");
		// The three required members have no presence bit. They are always read, in schema order,
		// right after the preamble.
		buffer.Context.EventDispatcher.StartElement ("referenceLaneId", -1);
		referenceLaneId = new LaneID ();
		referenceLaneId.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("referenceLaneId", -1);
		buffer.Context.EventDispatcher.StartElement ("offsetXaxis", -1);
		offsetXaxis = new ComputedLane_offsetXaxis ();
		offsetXaxis.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("offsetXaxis", -1);
		buffer.Context.EventDispatcher.StartElement ("offsetYaxis", -1);
		offsetYaxis = new ComputedLane_offsetYaxis ();
		offsetYaxis.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("offsetYaxis", -1);
		// Each optional member is read only when its bit was set. Otherwise it stays null from
		// Init.
		if (rotateXYPresent) {
			buffer.Context.EventDispatcher.StartElement ("rotateXY", -1);
			rotateXY = new Angle ();
			rotateXY.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("rotateXY", -1);
		}
		if (scaleXaxisPresent) {
			buffer.Context.EventDispatcher.StartElement ("scaleXaxis", -1);
			scaleXaxis = new Scale_B12 ();
			scaleXaxis.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("scaleXaxis", -1);
		}
		if (scaleYaxisPresent) {
			buffer.Context.EventDispatcher.StartElement ("scaleYaxis", -1);
			scaleYaxis = new Scale_B12 ();
			scaleYaxis.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("scaleYaxis", -1);
		}
		if (regionalPresent) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional = new ComputedLane_regional ();
			regional.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("regional", -1);
		}
		if (extbit) {
			// Number of extension additions, then one presence bit each, then the present ones as
			// open types; absent additions keep a null slot so slot numbers match wire positions.
			int extCount = buffer.DecodeSmallLength ();
			bool[] extPresent = new bool[extCount];
			for (int p = 0; p < extCount; p++)
				extPresent[p] = buffer.DecodeBit ("unknown");
			// With a count of zero, extElem1 stays null as Init left it. For example, a count of 3
			// with bits 1, 0, 1 decodes slots 0 and 2 and stores null in slot 1.
			if (extCount > 0) {
				// The new holder is filled slot by slot, p running from 0 up to extCount minus 1.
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
		// The extension bit and the four presence bits are all written before any member value, in
		// the order Decode reads them.
		buffer.EncodeBit (extbit, "extbit");
		buffer.EncodeBit (rotateXY != null, null);
		buffer.EncodeBit (scaleXaxis != null, null);
		buffer.EncodeBit (scaleYaxis != null, null);
		buffer.EncodeBit (regional != null, null);
		// Required members are checked in wire order. A null one therefore throws only after the
		// preamble and any earlier members are already in the buffer.
		if (referenceLaneId != null) {
			buffer.Context.EventDispatcher.StartElement ("referenceLaneId", -1);
			referenceLaneId.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("referenceLaneId", -1);
		}
		else
			throw new Asn1MissingRequiredException ("referenceLaneId");
		if (offsetXaxis != null) {
			buffer.Context.EventDispatcher.StartElement ("offsetXaxis", -1);
			offsetXaxis.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("offsetXaxis", -1);
		}
		else
			throw new Asn1MissingRequiredException ("offsetXaxis");
		if (offsetYaxis != null) {
			buffer.Context.EventDispatcher.StartElement ("offsetYaxis", -1);
			offsetYaxis.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("offsetYaxis", -1);
		}
		else
			throw new Asn1MissingRequiredException ("offsetYaxis");
		// Optional members are written only when non-null, in the same order as their presence
		// bits, so each value lines up with the bit Decode has already read.
		if (rotateXY != null) {
			buffer.Context.EventDispatcher.StartElement ("rotateXY", -1);
			rotateXY.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("rotateXY", -1);
		}
		if (scaleXaxis != null) {
			buffer.Context.EventDispatcher.StartElement ("scaleXaxis", -1);
			scaleXaxis.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("scaleXaxis", -1);
		}
		if (scaleYaxis != null) {
			buffer.Context.EventDispatcher.StartElement ("scaleYaxis", -1);
			scaleYaxis.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("scaleYaxis", -1);
		}
		if (regional != null) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("regional", -1);
		}
		if (extbit) {
			// The count, then one presence bit per slot from EncodeExtBits, then the open-type
			// values. This is the order Decode reads them back in.
			buffer.EncodeSmallLength (extElem1.mValue.Count);
			extElem1.EncodeExtBits (buffer);
			extElem1.Encode (buffer);
		}
	}

	/// <summary>
	/// Writes a braced block at _level, with each non-null member one level deeper. Null members
	/// are skipped, so absent optional members do not appear.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (referenceLaneId != null)
			referenceLaneId.Print (_out, "referenceLaneId", _level + 1);
		if (offsetXaxis != null)
			offsetXaxis.Print (_out, "offsetXaxis", _level + 1);
		if (offsetYaxis != null)
			offsetYaxis.Print (_out, "offsetYaxis", _level + 1);
		if (rotateXY != null)
			rotateXY.Print (_out, "rotateXY", _level + 1);
		if (scaleXaxis != null)
			scaleXaxis.Print (_out, "scaleXaxis", _level + 1);
		if (scaleYaxis != null)
			scaleYaxis.Print (_out, "scaleYaxis", _level + 1);
		if (regional != null)
			regional.Print (_out, "regional", _level + 1);
		if (extElem1 != null) {
			string typename = extElem1.AsnTypeName;
			// A non-empty type name is appended in parentheses after the label extElem1. A null or
			// empty name adds nothing.
			typename = (typename != null && !typename.Equals ("")) ? " (" + typename + ")" : "";
			extElem1.Print (_out, "extElem1" + typename, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The x offset of a ComputedLane: small (DrivenLineOffsetSm) or large (DrivenLineOffsetLg).
/// </summary>
public class ComputedLane_offsetXaxis : Asn1Choice
{
	/// <summary>
	/// Choice ids are the wire index plus 1: index 0 is _SMALL and index 1 is _LARGE. With any
	/// other choiceID, ElemName gives "UNDEFINED" and Encode throws.
	/// </summary>
	public const byte _SMALL = 1;
	public const byte _LARGE = 2;
	public string AsnTypeName { get { return "CHOICE"; } }

	public override string ElemName {
		get {
			switch (choiceID) {
			case _SMALL: return "small";
			case _LARGE: return "large";
			default: return "UNDEFINED";
			}
		}
	}
	static ComputedLane_offsetXaxis ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public ComputedLane_offsetXaxis () : base () { }
	/// <summary>
	/// choiceId_ must be _SMALL or _LARGE, and element_ must be of the matching type, because
	/// Encode casts element by choiceID. The Set_ methods keep the two consistent.
	/// </summary>
	public ComputedLane_offsetXaxis (byte choiceId_, Asn1Type element_) : base () { SetElement (choiceId_, element_); }
	public void Set_small (DrivenLineOffsetSm value) { SetElement (_SMALL, value); }
	public void Set_large (DrivenLineOffsetLg value) { SetElement (_LARGE, value); }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// No extension marker: the index of the alternative is read directly over 2 values.
		int index = (int)buffer.DecodeConsWholeNumber (2L, "index");
		// choiceID is set before StartElement because ElemName is derived from it. The event thus
		// carries "small" or "large".
		choiceID = index + 1;
		buffer.Context.EventDispatcher.StartElement (ElemName, -1);
		switch (index) {
		case 0: {
			DrivenLineOffsetSm impl;
			// element and impl refer to the same object, so decoding through impl fills the stored
			// alternative.
			element = impl = new DrivenLineOffsetSm ();
			impl.Decode (buffer);
			break;
		}
		case 1: {
			DrivenLineOffsetLg impl;
			element = impl = new DrivenLineOffsetLg ();
			impl.Decode (buffer);
			break;
		}
		default:
			// Any index other than 0 or 1 is refused with Asn1InvalidChoiceOptionException.
			throw new Asn1InvalidChoiceOptionException (buffer, index);
		}
		buffer.Context.EventDispatcher.EndElement (ElemName, -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Writes choiceID minus 1 over 2 values, which takes 1 bit in PER: _SMALL gives 0 and
		// _LARGE gives 1.
		buffer.EncodeConsWholeNumber ((long)(choiceID - 1), 2L, "index");
		buffer.Context.EventDispatcher.StartElement (ElemName, -1);
		switch (choiceID) {
		case _SMALL:
			((DrivenLineOffsetSm)element).Encode (buffer);
			break;
		case _LARGE:
			((DrivenLineOffsetLg)element).Encode (buffer);
			break;
		default:
			throw new Asn1InvalidChoiceOptionException ();
		}
		buffer.Context.EventDispatcher.EndElement (ElemName, -1);
	}

	/// <summary>
	/// Prints the chosen alternative under its own name, small or large, inside braces. With no
	/// element, only the braces appear.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (element != null)
			element.Print (_out, ElemName, _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The y offset of a ComputedLane: small (DrivenLineOffsetSm) or large (DrivenLineOffsetLg).
/// </summary>
public class ComputedLane_offsetYaxis : Asn1Choice
{
	public const byte _SMALL = 1;
	public const byte _LARGE = 2;
	public string AsnTypeName { get { return "CHOICE"; } }

	public override string ElemName {
		get {
			switch (choiceID) {
			case _SMALL: return "small";
			case _LARGE: return "large";
			default: return "UNDEFINED";
			}
		}
	}
	static ComputedLane_offsetYaxis ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public ComputedLane_offsetYaxis () : base () { }
	public ComputedLane_offsetYaxis (byte choiceId_, Asn1Type element_) : base () { SetElement (choiceId_, element_); }
	public void Set_small (DrivenLineOffsetSm value) { SetElement (_SMALL, value); }
	public void Set_large (DrivenLineOffsetLg value) { SetElement (_LARGE, value); }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// No extension marker: the index of the alternative is read directly over 2 values.
		int index = (int)buffer.DecodeConsWholeNumber (2L, "index");
		// Same mapping as the x offset: wire index 0 becomes _SMALL, index 1 becomes _LARGE. It is
		// set before StartElement so ElemName is already right.
		choiceID = index + 1;
		buffer.Context.EventDispatcher.StartElement (ElemName, -1);
		switch (index) {
		case 0: {
			DrivenLineOffsetSm impl;
			element = impl = new DrivenLineOffsetSm ();
			impl.Decode (buffer);
			break;
		}
		case 1: {
			DrivenLineOffsetLg impl;
			element = impl = new DrivenLineOffsetLg ();
			impl.Decode (buffer);
			break;
		}
		default:
			// Any index other than 0 or 1 is refused.
			throw new Asn1InvalidChoiceOptionException (buffer, index);
		}
		buffer.Context.EventDispatcher.EndElement (ElemName, -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// One bit over 2 values: 0 for _SMALL, 1 for _LARGE. Encode then casts element to the type
		// that choiceID names.
		buffer.EncodeConsWholeNumber ((long)(choiceID - 1), 2L, "index");
		buffer.Context.EventDispatcher.StartElement (ElemName, -1);
		switch (choiceID) {
		case _SMALL:
			((DrivenLineOffsetSm)element).Encode (buffer);
			break;
		case _LARGE:
			((DrivenLineOffsetLg)element).Encode (buffer);
			break;
		default:
			throw new Asn1InvalidChoiceOptionException ();
		}
		buffer.Context.EventDispatcher.EndElement (ElemName, -1);
	}

	/// <summary>
	/// Same layout as the x offset: braces around the alternative, printed one level deeper.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (element != null)
			element.Print (_out, ElemName, _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The regional list of ComputedLane: 1 to 4 RegionalExtension entries, coded like the other
/// *_regional lists.
/// </summary>
public class ComputedLane_regional : Asn1SeqOf
{
	public RegionalExtension[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	static ComputedLane_regional ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public ComputedLane_regional () { elements = null; }
	public ComputedLane_regional (int numRecords) { elements = new RegionalExtension[numRecords]; }
	public ComputedLane_regional (RegionalExtension[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..4 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 4);
		// A range of 1..4 has 4 values, so the count takes 2 bits holding the count minus 1. For
		// example, 4 entries are read from the bits 11.
		int numRecords = (int)buffer.DecodeLength ();
		// Replaces any earlier array, so repeated decodes do not accumulate entries.
		elements = new RegionalExtension[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i] = new RegionalExtension ();
			elements[i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Set just before EncodeLength so the count is written against the same 1..4 bounds that
		// Decode uses.
		buffer.SetSizeConstraint (1, 4);
		// elements must be non-null here, and every slot must hold a RegionalExtension.
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// Entries print at the caller's level without braces, each labelled with _varName and its
	/// index.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++)
				elements[i].Print (_out, _varName + " [" + i + "]", _level);
		}
	}
}
}
