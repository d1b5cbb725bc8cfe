/*
 * The intersections of a MAP: IntersectionGeometryList, IntersectionGeometry and its regional list,
 * in packed (UPER) coding with indented print.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// 1 to 32 IntersectionGeometry entries.
/// </summary>
public class IntersectionGeometryList : Asn1SeqOf
{
	/// <summary>
	/// Null after the parameterless constructor, so getLength, Encode and GetElementValues see no
	/// array until one is assigned or Decode builds one; Print checks for null and then writes
	/// nothing.
	/// </summary>
	public IntersectionGeometry[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	/// <summary>
	/// Runs once, before the first use of this type, and passes the two shared _DSRCValues settings
	/// to the runtime; the other two classes in this file make the same pair of calls.
	/// </summary>
	static IntersectionGeometryList ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public IntersectionGeometryList () { elements = null; }
	/// <summary>
	/// Makes numRecords null slots; each slot must hold an IntersectionGeometry before Encode,
	/// because Encode calls Encode on every slot in turn.
	/// </summary>
	public IntersectionGeometryList (int numRecords) { elements = new IntersectionGeometry[numRecords]; }
	/// <summary>
	/// Keeps the caller's array itself, so later changes to that array show up in this list.
	/// </summary>
	public IntersectionGeometryList (IntersectionGeometry[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	/// <summary>
	/// Returns the same array that elements refers to, not a copy.
	/// </summary>
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..32 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 32);
		// Under SIZE(1..32) the count arrives as a five-bit offset from 1, so bits 00011 give 4
		// intersections.
		int numRecords = (int)buffer.DecodeLength ();
		// A new array replaces any earlier one, so a list that is decoded again keeps no old
		// entries.
		elements = new IntersectionGeometry[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			// The index i tells event listeners which entry the nested events that follow belong
			// to; EndElement carries the same index to close that entry.
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i] = new IntersectionGeometry ();
			elements[i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		buffer.SetSizeConstraint (1, 32);
		// elements.Length must lie in 1..32, the bounds Decode reads with, so that Decode gets the
		// same count back.
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// Writes no line of its own: each entry prints at the caller's level, so with _varName "geo"
	/// the entries come out as "geo [0]", "geo [1]" and so on.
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
/// One intersection of a MAP: its id, revision, reference point and lanes, five optional members and
/// extElem1.
/// </summary>
public class IntersectionGeometry : Asn1Seq
{
	/// <summary>
	/// Fields are listed in wire order. The optional ones stay null when absent and are announced
	/// only through presence bits, while id, revision, refPoint and laneSet must be set before
	/// Encode.
	/// </summary>
	public DescriptiveName name;  /* OPTIONAL */
	public IntersectionReferenceID id;
	public MsgCount revision;
	public Position3D refPoint;
	public LaneWidth laneWidth;  /* OPTIONAL */
	public SpeedLimitList speedLimits;  /* OPTIONAL */
	public LaneList laneSet;
	public PreemptPriorityList preemptPriorityData;  /* OPTIONAL */
	public IntersectionGeometry_regional regional;  /* OPTIONAL */
	/// <summary>
	/// One slot per extension addition, in wire order; it stays null when the extension bit is
	/// clear.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "IntersectionGeometry"; } }
	static IntersectionGeometry ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public IntersectionGeometry () { Init (); }
	/// <summary>
	/// extElem1 is not a parameter, so it stays null here and Encode writes the extension bit as 0.
	/// </summary>
	public IntersectionGeometry (DescriptiveName name_, IntersectionReferenceID id_, MsgCount revision_, Position3D refPoint_, LaneWidth laneWidth_, SpeedLimitList speedLimits_, LaneList laneSet_, PreemptPriorityList preemptPriorityData_, IntersectionGeometry_regional regional_)
	{
		name = name_;
		id = id_;
		revision = revision_;
		refPoint = refPoint_;
		laneWidth = laneWidth_;
		speedLimits = speedLimits_;
		laneSet = laneSet_;
		preemptPriorityData = preemptPriorityData_;
		regional = regional_;
	}
	/// <summary>
	/// Clears every member, extElem1 included; Decode calls it first, so members absent on the wire
	/// end up null instead of keeping values from an earlier decode.
	/// </summary>
	public void Init ()
	{
		name = null;
		id = null;
		revision = null;
		refPoint = null;
		laneWidth = null;
		speedLimits = null;
		laneSet = null;
		preemptPriorityData = null;
		regional = null;
		extElem1 = null;
	}
	/// <summary>
	/// Ten entries: the nine members at indexes 0..8 and extElem1 at index 9.
	/// </summary>
	public override int GetElementCount () { return 10; }
	/// <summary>
	/// Any index outside 0..9 falls through to null.
	/// </summary>
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return name;
		case 1: return id;
		case 2: return revision;
		case 3: return refPoint;
		case 4: return laneWidth;
		case 5: return speedLimits;
		case 6: return laneSet;
		case 7: return preemptPriorityData;
		case 8: return regional;
		case 9: return extElem1;
		}
		return null;
	}
	/// <summary>
	/// Names cover indexes 0..8 only; index 9 and every other index give null.
	/// </summary>
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "name";
		case 1: return "id";
		case 2: return "revision";
		case 3: return "refPoint";
		case 4: return "laneWidth";
		case 5: return "speedLimits";
		case 6: return "laneSet";
		case 7: return "preemptPriorityData";
		case 8: return "regional";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		// The preamble comes first: the extension bit, then one presence bit per optional member.
		bool extbit = buffer.DecodeBit ("extbit");
		// Presence bits follow the order of the optional members, not the field order: name,
		// laneWidth, speedLimits, preemptPriorityData, regional. For example, a preamble of 0 1 0
		// 0 1 0 means no extension block, with name and preemptPriorityData present and the other
		// three absent. Encode writes the bits in this same order.
		bool namePresent = buffer.DecodeBit ("namePresent");
		bool laneWidthPresent = buffer.DecodeBit ("laneWidthPresent");
		bool speedLimitsPresent = buffer.DecodeBit ("speedLimitsPresent");
		bool preemptPriorityDataPresent = buffer.DecodeBit ("preemptPriorityDataPresent");
		bool regionalPresent = buffer.DecodeBit ("regionalPresent");
		if (namePresent) {
			buffer.Context.EventDispatcher.StartElement ("name", -1);
			name = new DescriptiveName ();
			name.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("name", -1);
		}
		// Required members have no presence bit and are read unconditionally, in member order
		// between the optional ones.
		buffer.Context.EventDispatcher.StartElement ("id", -1);
		id = new IntersectionReferenceID ();
		id.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("id", -1);
		buffer.Context.EventDispatcher.StartElement ("revision", -1);
		revision = new MsgCount ();
		revision.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("revision", -1);
		buffer.Context.EventDispatcher.StartElement ("refPoint", -1);
		refPoint = new Position3D ();
		refPoint.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("refPoint", -1);
		if (laneWidthPresent) {
			buffer.Context.EventDispatcher.StartElement ("laneWidth", -1);
			laneWidth = new LaneWidth ();
			laneWidth.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("laneWidth", -1);
		}
		if (speedLimitsPresent) {
			buffer.Context.EventDispatcher.StartElement ("speedLimits", -1);
			speedLimits = new SpeedLimitList ();
			speedLimits.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("speedLimits", -1);
		}
		buffer.Context.EventDispatcher.StartElement ("laneSet", -1);
		laneSet = new LaneList ();
		laneSet.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("laneSet", -1);
		if (preemptPriorityDataPresent) {
			buffer.Context.EventDispatcher.StartElement ("preemptPriorityData", -1);
			preemptPriorityData = new PreemptPriorityList ();
			preemptPriorityData.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("preemptPriorityData", -1);
		}
		if (regionalPresent) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional = new IntersectionGeometry_regional ();
			regional.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("regional", -1);
		}
		// With extbit clear, extElem1 keeps the null that Init gave it.
		if (extbit) {
			// Number of extension additions, then one presence bit each, then the present ones as
			// open types; absent additions keep a null slot so slot numbers match wire positions.
			int extCount = buffer.DecodeSmallLength ();
			bool[] extPresent = new bool[extCount];
			for (int p = 0; p < extCount; p++)
				extPresent[p] = buffer.DecodeBit ("unknown");
			// A count of 0 leaves extElem1 null, just as a clear extension bit does.
			if (extCount > 0) {
				extElem1 = new Asn1OpenExt ();
				for (int p = 0; p < extCount; p++) {
					if (extPresent[p]) {
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						// For example, with a count of 2 and presence bits 0 1, slot 0 is set to
						// null and the value decoded here goes to slot 1.
						extElem1.DecodeOpenType (buffer, true, p);
						buffer.Context.EventDispatcher.EndElement ("...", -1);
					}
					else
						extElem1.SetOpenType (null, p);
				}
			}
		}
	}

	/// <summary>
	/// Writes the sequence Decode reads: the extension bit, five presence bits, the members in
	/// order, then the extension block. A missing required member throws only after the preamble
	/// and all earlier members are already in the buffer.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The extension bit is set only when extElem1 holds at least one entry.
		bool extbit = (extElem1 != null) && (extElem1.mValue.Count > 0);
		buffer.EncodeBit (extbit, "extbit");
		// The order of these five bits, name, laneWidth, speedLimits, preemptPriorityData,
		// regional, must stay in step with the order Decode reads them in; null is passed as the
		// bit name.
		buffer.EncodeBit (name != null, null);
		buffer.EncodeBit (laneWidth != null, null);
		buffer.EncodeBit (speedLimits != null, null);
		buffer.EncodeBit (preemptPriorityData != null, null);
		buffer.EncodeBit (regional != null, null);
		if (name != null) {
			buffer.Context.EventDispatcher.StartElement ("name", -1);
			name.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("name", -1);
		}
		// A null id stops encoding with Asn1MissingRequiredException naming the member; revision,
		// refPoint and laneSet are checked the same way.
		if (id != null) {
			buffer.Context.EventDispatcher.StartElement ("id", -1);
			id.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("id", -1);
		}
		else
			throw new Asn1MissingRequiredException ("id");
		if (revision != null) {
			buffer.Context.EventDispatcher.StartElement ("revision", -1);
			revision.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("revision", -1);
		}
		else
			throw new Asn1MissingRequiredException ("revision");
		if (refPoint != null) {
			buffer.Context.EventDispatcher.StartElement ("refPoint", -1);
			refPoint.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("refPoint", -1);
		}
		else
			throw new Asn1MissingRequiredException ("refPoint");
		if (laneWidth != null) {
			buffer.Context.EventDispatcher.StartElement ("laneWidth", -1);
			laneWidth.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("laneWidth", -1);
		}
		if (speedLimits != null) {
			buffer.Context.EventDispatcher.StartElement ("speedLimits", -1);
			speedLimits.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("speedLimits", -1);
		}
		if (laneSet != null) {
			buffer.Context.EventDispatcher.StartElement ("laneSet", -1);
			laneSet.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("laneSet", -1);
		}
		else
			throw new Asn1MissingRequiredException ("laneSet");
		if (preemptPriorityData != null) {
			buffer.Context.EventDispatcher.StartElement ("preemptPriorityData", -1);
			preemptPriorityData.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("preemptPriorityData", -1);
		}
		if (regional != null) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("regional", -1);
		}
		if (extbit) {
			// Decode reads the count, then one presence bit per addition, then the present
			// additions, so these three calls must keep this order.
			buffer.EncodeSmallLength (extElem1.mValue.Count);
			extElem1.EncodeExtBits (buffer);
			extElem1.Encode (buffer);
		}
	}

	/// <summary>
	/// Writes an opening brace line at _level, prints each non-null member one level deeper under
	/// its member name, and closes at _level; absent optional members leave no line.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (name != null)
			name.Print (_out, "name", _level + 1);
		if (id != null)
			id.Print (_out, "id", _level + 1);
		if (revision != null)
			revision.Print (_out, "revision", _level + 1);
		if (refPoint != null)
			refPoint.Print (_out, "refPoint", _level + 1);
		if (laneWidth != null)
			laneWidth.Print (_out, "laneWidth", _level + 1);
		if (speedLimits != null)
			speedLimits.Print (_out, "speedLimits", _level + 1);
		if (laneSet != null)
			laneSet.Print (_out, "laneSet", _level + 1);
		if (preemptPriorityData != null)
			preemptPriorityData.Print (_out, "preemptPriorityData", _level + 1);
		if (regional != null)
			regional.Print (_out, "regional", _level + 1);
		if (extElem1 != null) {
			// A non-empty type name is appended in parentheses, giving a label such as "extElem1
			// (T)"; a null or empty name gives plain "extElem1".
			string typename = extElem1.AsnTypeName;
			typename = (typename != null && !typename.Equals ("")) ? " (" + typename + ")" : "";
			extElem1.Print (_out, "extElem1" + typename, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The regional list of IntersectionGeometry: 1 to 4 RegionalExtension entries, coded like the other
/// *_regional lists.
/// </summary>
public class IntersectionGeometry_regional : Asn1SeqOf
{
	/// <summary>
	/// Null after the parameterless constructor; Decode replaces it with a fresh array sized from
	/// the wire.
	/// </summary>
	public RegionalExtension[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	static IntersectionGeometry_regional ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public IntersectionGeometry_regional () { elements = null; }
	/// <summary>
	/// Makes numRecords null slots; every one must hold a RegionalExtension before Encode calls
	/// Encode on it.
	/// </summary>
	public IntersectionGeometry_regional (int numRecords) { elements = new RegionalExtension[numRecords]; }
	public IntersectionGeometry_regional (RegionalExtension[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	public override Asn1Type[] GetElementValues () { return elements; }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..4 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 4);
		// Under SIZE(1..4) the count arrives as two bits holding the offset from 1, so bits 01
		// give 2 entries.
		int numRecords = (int)buffer.DecodeLength ();
		// A new array replaces any earlier one on each decode.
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
		buffer.SetSizeConstraint (1, 4);
		// elements.Length must lie in 1..4, the bounds Decode reads with.
		buffer.EncodeLength (elements.Length);
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// Entries print at the caller's level under indexed names such as "regional [0]"; nothing is
	/// written when elements is null.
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
