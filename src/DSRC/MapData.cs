/*
 * The MAP message (MapData), its regional list and DataParameters, in packed (UPER) coding with
 * indented print. Optional members are null when absent; extension additions stay raw in extElem1.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// The MAP message: a required msgIssueRevision, eight optional members whose presence bits follow
/// the extension bit, and extElem1 for extension additions.
/// </summary>
public class MapData : Asn1Seq
{
	/// <summary>
	/// Each OPTIONAL member counts as absent when null: Encode writes its presence bit as a
	/// non-null test, and Decode leaves it null from Init when its bit is clear.
	/// </summary>
	public MinuteOfTheYear timeStamp;  /* OPTIONAL */
	/// <summary>
	/// This member is required and has no presence bit. Decode always reads it, between timeStamp
	/// and layerType, and Encode throws Asn1MissingRequiredException when it is null.
	/// </summary>
	public MsgCount msgIssueRevision;
	public LayerType layerType;  /* OPTIONAL */
	public LayerID layerID;  /* OPTIONAL */
	public IntersectionGeometryList intersections;  /* OPTIONAL */
	public RoadSegmentList roadSegments;  /* OPTIONAL */
	public DataParameters dataParameters;  /* OPTIONAL */
	public RestrictionClassList restrictionList;  /* OPTIONAL */
	public MapData_regional regional;  /* OPTIONAL */
	/// <summary>
	/// One slot per extension addition, in wire order; it stays null when the extension bit is
	/// clear.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "MapData"; } }
	/// <summary>
	/// Runs once, before the class is first used, and hands the two _DSRCValues settings to
	/// Asn1Type, as every class in this set does.
	/// </summary>
	static MapData ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Init leaves every member null, so a new instance cannot be encoded until msgIssueRevision is
	/// set.
	/// </summary>
	public MapData () { Init (); }
	/// <summary>
	/// extElem1 keeps its default of null here, so an instance built this way encodes with a clear
	/// extension bit. No argument is checked, so a null msgIssueRevision is accepted here and only
	/// fails later, at Encode.
	/// </summary>
	public MapData (MinuteOfTheYear timeStamp_, MsgCount msgIssueRevision_, LayerType layerType_, LayerID layerID_, IntersectionGeometryList intersections_, RoadSegmentList roadSegments_, DataParameters dataParameters_, RestrictionClassList restrictionList_, MapData_regional regional_)
	{
		timeStamp = timeStamp_;
		msgIssueRevision = msgIssueRevision_;
		layerType = layerType_;
		layerID = layerID_;
		intersections = intersections_;
		roadSegments = roadSegments_;
		dataParameters = dataParameters_;
		restrictionList = restrictionList_;
		regional = regional_;
	}
	/// <summary>
	/// Resets all ten members, extElem1 included. Decode calls this first, so a reused instance
	/// drops any member that was set before but is absent from the new input.
	/// </summary>
	public void Init ()
	{
		timeStamp = null;
		msgIssueRevision = null;
		layerType = null;
		layerID = null;
		intersections = null;
		roadSegments = null;
		dataParameters = null;
		restrictionList = null;
		regional = null;
		extElem1 = null;
	}
	/// <summary>
	/// Ten is the nine named members plus extElem1, which GetElementValue gives at index 9.
	/// </summary>
	public override int GetElementCount () { return 10; }
	/// <summary>
	/// Indices follow declaration order, which is also the order in which Encode writes the
	/// members. Any index outside 0 to 9 falls through and returns null.
	/// </summary>
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return timeStamp;
		case 1: return msgIssueRevision;
		case 2: return layerType;
		case 3: return layerID;
		case 4: return intersections;
		case 5: return roadSegments;
		case 6: return dataParameters;
		case 7: return restrictionList;
		case 8: return regional;
		case 9: return extElem1;
		}
		return null;
	}
	/// <summary>
	/// Names stop at index 8. Index 9 (extElem1) and any out-of-range index return null, so code
	/// that pairs names with GetElementValue must allow for a null name.
	/// </summary>
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "timeStamp";
		case 1: return "msgIssueRevision";
		case 2: return "layerType";
		case 3: return "layerID";
		case 4: return "intersections";
		case 5: return "roadSegments";
		case 6: return "dataParameters";
		case 7: return "restrictionList";
		case 8: return "regional";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		// The preamble comes first: the extension bit, then one presence bit per optional member.
		bool extbit = buffer.DecodeBit ("extbit");
		bool timeStampPresent = buffer.DecodeBit ("timeStampPresent");
		bool layerTypePresent = buffer.DecodeBit ("layerTypePresent");
		bool layerIDPresent = buffer.DecodeBit ("layerIDPresent");
		bool intersectionsPresent = buffer.DecodeBit ("intersectionsPresent");
		bool roadSegmentsPresent = buffer.DecodeBit ("roadSegmentsPresent");
		bool dataParametersPresent = buffer.DecodeBit ("dataParametersPresent");
		bool restrictionListPresent = buffer.DecodeBit ("restrictionListPresent");
		bool regionalPresent = buffer.DecodeBit ("regionalPresent");
		// Members are read in declaration order, each only when its bit was set. The start and end
		// events use index -1 to mark a single member rather than a list element.
		if (timeStampPresent) {
			buffer.Context.EventDispatcher.StartElement ("timeStamp", -1);
			timeStamp = new MinuteOfTheYear ();
			timeStamp.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("timeStamp", -1);
		}
		buffer.Context.EventDispatcher.StartElement ("msgIssueRevision", -1);
		msgIssueRevision = new MsgCount ();
		msgIssueRevision.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("msgIssueRevision", -1);
		if (layerTypePresent) {
			buffer.Context.EventDispatcher.StartElement ("layerType", -1);
			// layerType goes through LayerType's static decode pair rather than an instance
			// Decode, so it ends up as one of LayerType's shared instances. An extension value
			// gives its undefined instance, and an unnamed root index throws.
			layerType = LayerType.ValueOf (LayerType.DecodeEnumValue (buffer));
			buffer.Context.EventDispatcher.EndElement ("layerType", -1);
		}
		if (layerIDPresent) {
			buffer.Context.EventDispatcher.StartElement ("layerID", -1);
			layerID = new LayerID ();
			layerID.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("layerID", -1);
		}
		if (intersectionsPresent) {
			buffer.Context.EventDispatcher.StartElement ("intersections", -1);
			intersections = new IntersectionGeometryList ();
			intersections.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("intersections", -1);
		}
		if (roadSegmentsPresent) {
			buffer.Context.EventDispatcher.StartElement ("roadSegments", -1);
			roadSegments = new RoadSegmentList ();
			roadSegments.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("roadSegments", -1);
		}
		if (dataParametersPresent) {
			buffer.Context.EventDispatcher.StartElement ("dataParameters", -1);
			dataParameters = new DataParameters ();
			dataParameters.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dataParameters", -1);
		}
		if (restrictionListPresent) {
			buffer.Context.EventDispatcher.StartElement ("restrictionList", -1);
			restrictionList = new RestrictionClassList ();
			restrictionList.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("restrictionList", -1);
		}
		if (regionalPresent) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional = new MapData_regional ();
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
			// A count of zero leaves extElem1 null. Encode sets the bit only for a non-empty
			// extElem1, so such input re-encodes with no extension section.
			if (extCount > 0) {
				extElem1 = new Asn1OpenExt ();
				for (int p = 0; p < extCount; p++) {
					if (extPresent[p]) {
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						// The addition at position p goes into slot p. For example, with three
						// additions and presence bits 1, 0, 1, slots 0 and 2 are decoded and slot
						// 1 is set to null.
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
	/// Writes in exactly the order Decode reads: extension bit, eight presence bits,
	/// msgIssueRevision and the present members, then any extension additions.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The extension bit is set only when extElem1 holds at least one entry.
		bool extbit = (extElem1 != null) && (extElem1.mValue.Count > 0);
		buffer.EncodeBit (extbit, "extbit");
		// The presence bits must stay in the same order as Decode's reads and as the member blocks
		// below. Reordering any of them makes Decode pair bits with the wrong members.
		buffer.EncodeBit (timeStamp != null, null);
		buffer.EncodeBit (layerType != null, null);
		buffer.EncodeBit (layerID != null, null);
		buffer.EncodeBit (intersections != null, null);
		buffer.EncodeBit (roadSegments != null, null);
		buffer.EncodeBit (dataParameters != null, null);
		buffer.EncodeBit (restrictionList != null, null);
		buffer.EncodeBit (regional != null, null);
		if (timeStamp != null) {
			buffer.Context.EventDispatcher.StartElement ("timeStamp", -1);
			timeStamp.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("timeStamp", -1);
		}
		// If this throws, the preamble and any timeStamp have already been written to the buffer,
		// so the buffer holds a partial message.
		if (msgIssueRevision != null) {
			buffer.Context.EventDispatcher.StartElement ("msgIssueRevision", -1);
			msgIssueRevision.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("msgIssueRevision", -1);
		}
		else
			throw new Asn1MissingRequiredException ("msgIssueRevision");
		if (layerType != null) {
			buffer.Context.EventDispatcher.StartElement ("layerType", -1);
			// The enumeration writes its own extension bit and index, which Decode reads back
			// through LayerType.DecodeEnumValue.
			layerType.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("layerType", -1);
		}
		if (layerID != null) {
			buffer.Context.EventDispatcher.StartElement ("layerID", -1);
			layerID.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("layerID", -1);
		}
		if (intersections != null) {
			buffer.Context.EventDispatcher.StartElement ("intersections", -1);
			intersections.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("intersections", -1);
		}
		if (roadSegments != null) {
			buffer.Context.EventDispatcher.StartElement ("roadSegments", -1);
			roadSegments.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("roadSegments", -1);
		}
		if (dataParameters != null) {
			buffer.Context.EventDispatcher.StartElement ("dataParameters", -1);
			dataParameters.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dataParameters", -1);
		}
		if (restrictionList != null) {
			buffer.Context.EventDispatcher.StartElement ("restrictionList", -1);
			restrictionList.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("restrictionList", -1);
		}
		if (regional != null) {
			buffer.Context.EventDispatcher.StartElement ("regional", -1);
			regional.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("regional", -1);
		}
		// Laid out as Decode expects: the number of additions, then the bits from EncodeExtBits,
		// then the additions themselves.
		if (extbit) {
			buffer.EncodeSmallLength (extElem1.mValue.Count);
			extElem1.EncodeExtBits (buffer);
			extElem1.Encode (buffer);
		}
	}

	/// <summary>
	/// Writes a brace-delimited block at _level, with each non-null member one level deeper. Absent
	/// optional members are skipped rather than printed empty.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (timeStamp != null)
			timeStamp.Print (_out, "timeStamp", _level + 1);
		if (msgIssueRevision != null)
			msgIssueRevision.Print (_out, "msgIssueRevision", _level + 1);
		if (layerType != null)
			layerType.Print (_out, "layerType", _level + 1);
		if (layerID != null)
			layerID.Print (_out, "layerID", _level + 1);
		if (intersections != null)
			intersections.Print (_out, "intersections", _level + 1);
		if (roadSegments != null)
			roadSegments.Print (_out, "roadSegments", _level + 1);
		if (dataParameters != null)
			dataParameters.Print (_out, "dataParameters", _level + 1);
		if (restrictionList != null)
			restrictionList.Print (_out, "restrictionList", _level + 1);
		if (regional != null)
			regional.Print (_out, "regional", _level + 1);
		// The label carries the open type's AsnTypeName in parentheses, for example "extElem1
		// (Name)". A null or empty name leaves just "extElem1".
		if (extElem1 != null) {
			string typename = extElem1.AsnTypeName;
			typename = (typename != null && !typename.Equals ("")) ? " (" + typename + ")" : "";
			extElem1.Print (_out, "extElem1" + typename, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// The regional list of MapData: 1 to 4 RegionalExtension entries, coded like the other
/// *_regional lists.
/// </summary>
public class MapData_regional : Asn1SeqOf
{
	/// <summary>
	/// Null until a constructor or Decode sets it. getLength and Encode read elements.Length, so it
	/// must be set first, while Print skips a null array.
	/// </summary>
	public RegionalExtension[] elements;
	public string AsnTypeName { get { return "SEQUENCE OF"; } }
	static MapData_regional ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public MapData_regional () { elements = null; }
	/// <summary>
	/// The array starts with every slot null. Encode calls Encode on each element, so the caller
	/// must fill all slots first.
	/// </summary>
	public MapData_regional (int numRecords) { elements = new RegionalExtension[numRecords]; }
	public MapData_regional (RegionalExtension[] elements_) { elements = elements_; }
	public int getLength () { return elements.Length; }
	/// <summary>
	/// Returns the array itself, not a copy, so changes made through the result change this list.
	/// </summary>
	public override Asn1Type[] GetElementValues () { return elements; }

	/// <summary>
	/// Replaces elements with a new array of the decoded count and fills it with new
	/// RegionalExtension objects, so any earlier array is dropped.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The count is read against the same 1..4 bounds that Encode writes it with.
		buffer.SetSizeConstraint (1, 4);
		int numRecords = (int)buffer.DecodeLength ();
		elements = new RegionalExtension[numRecords];
		for (int i = 0; i < elements.Length; i++) {
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			elements[i] = new RegionalExtension ();
			elements[i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// A valid array holds 1 to 4 entries, the range the buffer is given just before the length is
	/// written.
	/// </summary>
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

	/// <summary>
	/// Writes no header of its own. Each element is printed under the caller's name plus its index,
	/// such as "regional [0]", at the caller's level.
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
/// How the map data was made: four optional IA5 strings of 1 to 255 characters, and extElem1.
/// </summary>
public class DataParameters : Asn1Seq
{
	/// <summary>
	/// Each string is coded with a null second argument and bounds of 1 to 255 in both Decode and
	/// Encode. A null field counts as absent.
	/// </summary>
	public Asn1IA5String processMethod;  /* OPTIONAL */
	public Asn1IA5String processAgency;  /* OPTIONAL */
	public Asn1IA5String lastCheckedDate;  /* OPTIONAL */
	public Asn1IA5String geoidUsed;  /* OPTIONAL */
	/// <summary>
	/// One slot per extension addition, in wire order; it stays null when the extension bit is
	/// clear.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "DataParameters"; } }
	static DataParameters ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Starts with all five members null, so a default instance encodes as a clear extension bit
	/// and four clear presence bits.
	/// </summary>
	public DataParameters () { Init (); }
	/// <summary>
	/// As in MapData's full constructor, extElem1 is left null, so the extension bit will be clear.
	/// </summary>
	public DataParameters (Asn1IA5String processMethod_, Asn1IA5String processAgency_, Asn1IA5String lastCheckedDate_, Asn1IA5String geoidUsed_)
	{
		processMethod = processMethod_;
		processAgency = processAgency_;
		lastCheckedDate = lastCheckedDate_;
		geoidUsed = geoidUsed_;
	}
	/// <summary>
	/// Decode calls this first, so any string absent from the new input does not keep a value from
	/// an earlier decode.
	/// </summary>
	public void Init ()
	{
		processMethod = null;
		processAgency = null;
		lastCheckedDate = null;
		geoidUsed = null;
		extElem1 = null;
	}
	/// <summary>
	/// Five is the four strings plus extElem1. GetElementName has no name for index 4 and returns
	/// null for it.
	/// </summary>
	public override int GetElementCount () { return 5; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return processMethod;
		case 1: return processAgency;
		case 2: return lastCheckedDate;
		case 3: return geoidUsed;
		case 4: return extElem1;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "processMethod";
		case 1: return "processAgency";
		case 2: return "lastCheckedDate";
		case 3: return "geoidUsed";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		// The preamble comes first: the extension bit, then one presence bit per optional member.
		bool extbit = buffer.DecodeBit ("extbit");
		bool processMethodPresent = buffer.DecodeBit ("processMethodPresent");
		bool processAgencyPresent = buffer.DecodeBit ("processAgencyPresent");
		bool lastCheckedDatePresent = buffer.DecodeBit ("lastCheckedDatePresent");
		bool geoidUsedPresent = buffer.DecodeBit ("geoidUsedPresent");
		// Strings are read in declaration order, each only if its presence bit was set.
		if (processMethodPresent) {
			buffer.Context.EventDispatcher.StartElement ("processMethod", -1);
			processMethod = new Asn1IA5String ();
			// Encode passes the same 1 to 255 bounds. Changing the bounds on one side only would
			// break round trips.
			processMethod.Decode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("processMethod", -1);
		}
		if (processAgencyPresent) {
			buffer.Context.EventDispatcher.StartElement ("processAgency", -1);
			processAgency = new Asn1IA5String ();
			processAgency.Decode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("processAgency", -1);
		}
		if (lastCheckedDatePresent) {
			buffer.Context.EventDispatcher.StartElement ("lastCheckedDate", -1);
			lastCheckedDate = new Asn1IA5String ();
			lastCheckedDate.Decode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("lastCheckedDate", -1);
		}
		if (geoidUsedPresent) {
			buffer.Context.EventDispatcher.StartElement ("geoidUsed", -1);
			geoidUsed = new Asn1IA5String ();
			geoidUsed.Decode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("geoidUsed", -1);
		}
		if (extbit) {
			// Number of extension additions, then one presence bit each, then the present ones as
			// open types; absent additions keep a null slot so slot numbers match wire positions.
			int extCount = buffer.DecodeSmallLength ();
			bool[] extPresent = new bool[extCount];
			for (int p = 0; p < extCount; p++)
				extPresent[p] = buffer.DecodeBit ("unknown");
			// As in MapData, a zero count leaves extElem1 null, and absent additions keep null
			// slots at their positions.
			if (extCount > 0) {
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

	/// <summary>
	/// Mirrors Decode: extension bit, four presence bits, the present strings, then any extension
	/// additions.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The extension bit is set only when extElem1 holds at least one entry.
		bool extbit = (extElem1 != null) && (extElem1.mValue.Count > 0);
		buffer.EncodeBit (extbit, "extbit");
		// These bits must match Decode's read order: processMethod, processAgency,
		// lastCheckedDate, geoidUsed.
		buffer.EncodeBit (processMethod != null, null);
		buffer.EncodeBit (processAgency != null, null);
		buffer.EncodeBit (lastCheckedDate != null, null);
		buffer.EncodeBit (geoidUsed != null, null);
		if (processMethod != null) {
			buffer.Context.EventDispatcher.StartElement ("processMethod", -1);
			processMethod.Encode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("processMethod", -1);
		}
		if (processAgency != null) {
			buffer.Context.EventDispatcher.StartElement ("processAgency", -1);
			processAgency.Encode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("processAgency", -1);
		}
		if (lastCheckedDate != null) {
			buffer.Context.EventDispatcher.StartElement ("lastCheckedDate", -1);
			lastCheckedDate.Encode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("lastCheckedDate", -1);
		}
		if (geoidUsed != null) {
			buffer.Context.EventDispatcher.StartElement ("geoidUsed", -1);
			geoidUsed.Encode (buffer, null, 1L, 255L);
			buffer.Context.EventDispatcher.EndElement ("geoidUsed", -1);
		}
		// Written only when extElem1 has entries: the count, then the bits from EncodeExtBits,
		// then the additions.
		if (extbit) {
			buffer.EncodeSmallLength (extElem1.mValue.Count);
			extElem1.EncodeExtBits (buffer);
			extElem1.Encode (buffer);
		}
	}

	/// <summary>
	/// Uses the same layout as MapData.Print: a brace block at _level with present members one
	/// level deeper. When present, extElem1 is labelled with its type name in parentheses.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (processMethod != null)
			processMethod.Print (_out, "processMethod", _level + 1);
		if (processAgency != null)
			processAgency.Print (_out, "processAgency", _level + 1);
		if (lastCheckedDate != null)
			lastCheckedDate.Print (_out, "lastCheckedDate", _level + 1);
		if (geoidUsed != null)
			geoidUsed.Print (_out, "geoidUsed", _level + 1);
		if (extElem1 != null) {
			string typename = extElem1.AsnTypeName;
			typename = (typename != null && !typename.Equals ("")) ? " (" + typename + ")" : "";
			extElem1.Print (_out, "extElem1" + typename, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
