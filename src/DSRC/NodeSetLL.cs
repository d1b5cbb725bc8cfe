/*
 * The lat/lon node list: NodeSetLL, NodeAttributeSetLL with its regional list, and
 * NodeAttributeLLList, in packed (UPER) coding with indented print.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// The nodes of a lat/lon node list: 2 to 63 NodeLL entries.
/// </summary>
public class NodeSetLL : Asn1SeqOf
{
	/// <summary>
	/// Null after the parameterless constructor until Decode or another constructor sets it.
	/// getLength and Encode read elements.Length, so the array must be set before either is called;
	/// Print is the only member here that checks for null.
	/// </summary>
	public NodeLL[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	/// <summary>
	/// Runs once, before the type is first used, and hands the module-wide values held in
	/// _DSRCValues to the Asn1Type runtime. Each type in these files does the same in its own
	/// static constructor.
	/// </summary>
	static NodeSetLL ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public NodeSetLL () { elements = null; }
	/// <summary>
	/// Every slot starts out null and must hold a NodeLL before Encode or Print, because both call
	/// a method on each slot.
	/// </summary>
	public NodeSetLL (int numRecords) { elements = new NodeLL[numRecords]; }
	public NodeSetLL (NodeLL[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	/// <summary>
	/// Returns the field itself, so writes through the result change this list. Array covariance
	/// lets a NodeLL[] be returned as Asn1Type[], and storing an Asn1Type that is not a NodeLL into
	/// it throws ArrayTypeMismatchException.
	/// </summary>
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 2..63 bounds that Encode writes it with.
		buffer.SetSizeConstraint (2, 63);
		// In packed coding, a count bounded by 2..63 is carried as its distance from 2 in 6 bits,
		// because 62 possible values need 6 bits. A list of 5 nodes arrives as 3, written 000011.
		int numRecords = (int)buffer.DecodeLength ();
		elements = new NodeLL[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			// A fresh NodeLL is made for each slot and decodes itself from the current buffer
			// position, so the nodes are read strictly in index order. The start and end events
			// carry i, so a listener can tell the entries apart.
			elements[i] = new NodeLL ();
			elements[i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The bounds go on the buffer before EncodeLength because the width and offset of the
		// written count depend on them. They must stay equal to those in Decode, or the two sides
		// would read different numbers of bits.
		buffer.SetSizeConstraint (2, 63);
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// Writes no header or braces of its own. Each node prints at the same level under the given
	/// name plus its index, so a list named nodes yields nodes [0], nodes [1] and so on. A null
	/// array prints nothing.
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
/// The attributes of a NodeLL: seven optional members and extElem1.
/// </summary>
public class NodeAttributeSetLL : Asn1Seq
{
	/// <summary>
	/// The seven optional members are declared in the order of their presence bits and of their
	/// values on the wire. Decode, Encode, GetElementValue and Print all walk them in this order,
	/// so a reorder here has to be made in each of them.
	/// </summary>
	public NodeAttributeLLList localNode;  /* OPTIONAL */
	public SegmentAttributeLLList disabled;  /* OPTIONAL */
	public SegmentAttributeLLList enabled;  /* OPTIONAL */
	public LaneDataAttributeList data;  /* OPTIONAL */
	public Offset_B10 dWidth;  /* OPTIONAL */
	public Offset_B10 dElevation;  /* OPTIONAL */
	public NodeAttributeSetLL_regional regional;  /* OPTIONAL */
	/// <summary>
	/// One slot per extension addition, in wire order; it stays null when the extension bit is
	/// clear.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "NodeAttributeSetLL"; } }
	static NodeAttributeSetLL ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Every member, extElem1 included, starts null, and Encode treats null as absent.
	/// </summary>
	public NodeAttributeSetLL () { Init (); }
	/// <summary>
	/// Stores the given references as they are; any of them may be null to leave that member out.
	/// extElem1 is not touched here and keeps the default null of a reference field.
	/// </summary>
	public NodeAttributeSetLL (NodeAttributeLLList localNode_, SegmentAttributeLLList disabled_, SegmentAttributeLLList enabled_, LaneDataAttributeList data_, Offset_B10 dWidth_, Offset_B10 dElevation_, NodeAttributeSetLL_regional regional_)
	{
		localNode = localNode_;
		disabled = disabled_;
		enabled = enabled_;
		data = data_;
		dWidth = dWidth_;
		dElevation = dElevation_;
		regional = regional_;
	}
	public void Init ()
	{
		localNode = null;
		disabled = null;
		enabled = null;
		data = null;
		dWidth = null;
		dElevation = null;
		regional = null;
		extElem1 = null;
	}
	/// <summary>
	/// The count of eight includes extElem1 at index 7. GetElementValue returns it there, but
	/// GetElementName has no case for it and returns null, as both methods do for any index outside
	/// their cases.
	/// </summary>
	public override int GetElementCount () { return 8; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return localNode;
		case 1: return disabled;
		case 2: return enabled;
		case 3: return data;
		case 4: return dWidth;
		case 5: return dElevation;
		case 6: return regional;
		case 7: return extElem1;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "localNode";
		case 1: return "disabled";
		case 2: return "enabled";
		case 3: return "data";
		case 4: return "dWidth";
		case 5: return "dElevation";
		case 6: return "regional";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clears every member first, so that no value from an earlier decode into this object
		// survives for a member whose presence bit is now clear.
		Init ();
		// The preamble comes first: the extension bit, then one presence bit per optional member.
		bool extbit = buffer.DecodeBit ("extbit");
		bool localNodePresent = buffer.DecodeBit ("localNodePresent");
		bool disabledPresent = buffer.DecodeBit ("disabledPresent");
		bool enabledPresent = buffer.DecodeBit ("enabledPresent");
		bool dataPresent = buffer.DecodeBit ("dataPresent");
		bool dWidthPresent = buffer.DecodeBit ("dWidthPresent");
		bool dElevationPresent = buffer.DecodeBit ("dElevationPresent");
		bool regionalPresent = buffer.DecodeBit ("regionalPresent");
		// Values follow the preamble in declaration order, each read only when its bit was set. An
		// absent member takes no bits at all and stays null from Init.
		if (localNodePresent) {
			buffer.Context.EventDispatcher.StartElement ("localNode", -1);
			localNode = new NodeAttributeLLList ();
			localNode.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("localNode", -1);
		}
		if (disabledPresent) {
			buffer.Context.EventDispatcher.StartElement ("disabled", -1);
			disabled = new SegmentAttributeLLList ();
			disabled.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("disabled", -1);
		}
		if (enabledPresent) {
			buffer.Context.EventDispatcher.StartElement ("enabled", -1);
			enabled = new SegmentAttributeLLList ();
			enabled.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("enabled", -1);
		}
		if (dataPresent) {
			buffer.Context.EventDispatcher.StartElement ("data", -1);
			data = new LaneDataAttributeList ();
			data.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("data", -1);
		}
		if (dWidthPresent) {
			buffer.Context.EventDispatcher.StartElement ("dWidth", -1);
			dWidth = new Offset_B10 ();
			dWidth.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dWidth", -1);
		}
		if (dElevationPresent) {
			buffer.Context.EventDispatcher.StartElement ("dElevation", -1);
			dElevation = new Offset_B10 ();
			dElevation.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dElevation", -1);
		}
		if (regionalPresent) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional = new NodeAttributeSetLL_regional ();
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
			// A count of zero leaves extElem1 null, just as if the extension bit had been clear.
			if (extCount > 0) {
				extElem1 = new Asn1OpenExt ();
				for (int p = 0; p < extCount; p++) {
					if (extPresent[p]) {
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						// The decoded addition is stored at slot p, the same position its presence
						// bit held.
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
		buffer.EncodeBit (extbit, "extbit");
		// Presence bits follow the extension bit, one per optional member in declaration order.
		// With only localNode and dWidth set and no extensions, the eight preamble bits are 0, 1,
		// 0, 0, 0, 1, 0, 0.
		buffer.EncodeBit (localNode != null, null);
		buffer.EncodeBit (disabled != null, null);
		buffer.EncodeBit (enabled != null, null);
		buffer.EncodeBit (data != null, null);
		buffer.EncodeBit (dWidth != null, null);
		buffer.EncodeBit (dElevation != null, null);
		buffer.EncodeBit (regional != null, null);
		// Only non-null members are written, in the same order as their bits, which is the order
		// Decode reads them back in.
		if (localNode != null) {
			buffer.Context.EventDispatcher.StartElement ("localNode", -1);
			localNode.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("localNode", -1);
		}
		if (disabled != null) {
			buffer.Context.EventDispatcher.StartElement ("disabled", -1);
			disabled.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("disabled", -1);
		}
		if (enabled != null) {
			buffer.Context.EventDispatcher.StartElement ("enabled", -1);
			enabled.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("enabled", -1);
		}
		if (data != null) {
			buffer.Context.EventDispatcher.StartElement ("data", -1);
			data.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("data", -1);
		}
		if (dWidth != null) {
			buffer.Context.EventDispatcher.StartElement ("dWidth", -1);
			dWidth.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dWidth", -1);
		}
		if (dElevation != null) {
			buffer.Context.EventDispatcher.StartElement ("dElevation", -1);
			dElevation.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dElevation", -1);
		}
		if (regional != null) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("regional", -1);
		}
		if (extbit) {
			// First the number of additions, then their presence bits, then the additions
			// themselves; these are the same three steps Decode reads.
			buffer.EncodeSmallLength (extElem1.mValue.Count);
			extElem1.EncodeExtBits (buffer);
			extElem1.Encode (buffer);
		}
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// Unlike the list types, this prints its own brace lines at _level and puts each present
		// member one level deeper. Absent members print nothing.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (localNode != null)
			localNode.Print (_out, "localNode", _level + 1);
		if (disabled != null)
			disabled.Print (_out, "disabled", _level + 1);
		if (enabled != null)
			enabled.Print (_out, "enabled", _level + 1);
		if (data != null)
			data.Print (_out, "data", _level + 1);
		if (dWidth != null)
			dWidth.Print (_out, "dWidth", _level + 1);
		if (dElevation != null)
			dElevation.Print (_out, "dElevation", _level + 1);
		if (regional != null)
			regional.Print (_out, "regional", _level + 1);
		if (extElem1 != null) {
			string typename = extElem1.AsnTypeName;
			// A non-empty type name is appended in parentheses, so a name X prints as extElem1
			// (X); a null or empty name leaves just extElem1.
			typename = (typename != null && !typename.Equals ("")) ? " (" + typename + ")" : "";
			extElem1.Print (_out, "extElem1" + typename, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The regional list of NodeAttributeSetLL: 1 to 4 RegionalExtension entries, coded like the other
/// *_regional lists.
/// </summary>
public class NodeAttributeSetLL_regional : Asn1SeqOf
{
	/// <summary>
	/// Null until Decode or a constructor sets it; Encode and getLength both need it set.
	/// </summary>
	public RegionalExtension[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	static NodeAttributeSetLL_regional ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public NodeAttributeSetLL_regional () { elements = null; }
	/// <summary>
	/// The slots start null and each needs a RegionalExtension before Encode or Print.
	/// </summary>
	public NodeAttributeSetLL_regional (int numRecords) { elements = new RegionalExtension[numRecords]; }
	public NodeAttributeSetLL_regional (RegionalExtension[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..4 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 4);
		// With bounds 1..4, the count takes 2 bits holding its distance from 1, so three entries
		// arrive as 2, written 10.
		int numRecords = (int)buffer.DecodeLength ();
		elements = new RegionalExtension[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			// Each entry is built fresh and decodes itself in place, in index order.
			elements[i] = new RegionalExtension ();
			elements[i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		buffer.SetSizeConstraint (1, 4);
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// Prints each entry at the caller's level under an indexed name; a null array prints
		// nothing.
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++)
				elements[i].Print (_out, _varName + " [" + i + "]", _level);
		}
	}
}

/// <summary>
/// 1 to 8 NodeAttributeLL values.
/// </summary>
public class NodeAttributeLLList : Asn1SeqOf
{
	/// <summary>
	/// Holds enumerated values. Unlike the other lists here, Decode does not construct each element
	/// with new but takes it from NodeAttributeLL.ValueOf.
	/// </summary>
	public NodeAttributeLL[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	static NodeAttributeLLList ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public NodeAttributeLLList () { elements = null; }
	public NodeAttributeLLList (int numRecords) { elements = new NodeAttributeLL[numRecords]; }
	public NodeAttributeLLList (NodeAttributeLL[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..8 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 8);
		// Bounded by 1..8, the count is 3 bits holding its distance from 1, so a full list of 8 is
		// written 111 and a single entry 000.
		int numRecords = (int)buffer.DecodeLength ();
		elements = new NodeAttributeLL[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			// Each entry is read as an enumerated value by the static DecodeEnumValue and mapped
			// to a NodeAttributeLL by ValueOf.
			elements[i] = NodeAttributeLL.ValueOf (NodeAttributeLL.DecodeEnumValue (buffer));
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		buffer.SetSizeConstraint (1, 8);
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			// Each value writes itself, so every slot must be non-null before Encode.
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++)
				elements[i].Print (_out, _varName + " [" + i + "]", _level);
		}
	}
}
}
