/*
 * The identifiers of intersections and road segments: IntersectionID, RoadSegmentID and
 * RoadRegulatorID (0..65535 integers) and the IntersectionReferenceID and RoadSegmentReferenceID
 * sequences that pair an optional regulator with an id. Packed (UPER) coding and indented print.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// An intersection's id, 0 through 65535, unique within its RoadRegulatorID.
/// </summary>
public class IntersectionID : Asn1Integer
{	public string AsnTypeName { get { return "IntersectionID"; } }
	/// <summary>
	/// The static constructor runs once, before the first use of IntersectionID, and passes
	/// _DSRCValues._rtkey and _DSRCValues._licLocation to Asn1Type; every class in this file
	/// repeats the same two calls.
	/// </summary>
	static IntersectionID ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public IntersectionID () { }

	/// <summary>
	/// The value is not range-checked here; only the 0..65535 bounds given to Encode apply to it.
	/// </summary>
	public IntersectionID (long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The bounds 0..65535 span 65536 values, so packed coding reads exactly 16 bits, with no
		// length prefix, as an offset from 0.
		Decode (buffer, 0, 65535);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The value is written as a 16-bit offset from the lower bound 0; for example, 300 becomes
		// 0000000100101100. Decode must use the same bounds, or the two sides read a different
		// number of bits.
		Encode (buffer, 0, 65535);
	}
}

/// <summary>
/// A road segment's id, 0 through 65535, unique within its RoadRegulatorID.
/// </summary>
public class RoadSegmentID : Asn1Integer
{	public string AsnTypeName { get { return "RoadSegmentID"; } }
	static RoadSegmentID ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public RoadSegmentID () { }

	public RoadSegmentID (long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// The bounds match Encode: a fixed 16-bit field read as an offset from 0.
		Decode (buffer, 0, 65535);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Example: segment id 7 is written as fifteen 0 bits followed by a 1.
		Encode (buffer, 0, 65535);
	}
}

/// <summary>
/// The id of the regulator that assigns intersection and road segment ids, 0 through 65535.
/// </summary>
public class RoadRegulatorID : Asn1Integer
{	public string AsnTypeName { get { return "RoadRegulatorID"; } }
	static RoadRegulatorID ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public RoadRegulatorID () { }

	public RoadRegulatorID (long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Regulator ids use the same fixed 16 bits as the intersection and segment ids they
		// qualify.
		Decode (buffer, 0, 65535);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Example: 65535, the top of the range, is written as sixteen 1 bits.
		Encode (buffer, 0, 65535);
	}
}

/// <summary>
/// An optional region and a required intersection id; one presence bit for region comes first.
/// </summary>
public class IntersectionReferenceID : Asn1Seq
{
	/// <summary>
	/// A null region means "absent"; Encode turns that into the presence bit, and Decode leaves the
	/// field null when the bit is 0.
	/// </summary>
	public RoadRegulatorID region;  /* OPTIONAL */
	/// <summary>
	/// This member is required: Encode throws when it is null, and Decode always reads it.
	/// </summary>
	public IntersectionID id;
	public string AsnTypeName { get { return "IntersectionReferenceID"; } }
	static IntersectionReferenceID ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public IntersectionReferenceID () { Init (); }
	/// <summary>
	/// Neither argument is checked; a null region is valid and encodes as absent, while a null id
	/// makes Encode throw.
	/// </summary>
	public IntersectionReferenceID (RoadRegulatorID region_, IntersectionID id_)
	{
		region = region_;
		id = id_;
	}
	public void Init ()
	{
		region = null;
		id = null;
	}
	public override int GetElementCount () { return 2; }
	/// <summary>
	/// Index 0 is region and 1 is id, matching GetElementName; other indexes yield null, as an
	/// absent region does.
	/// </summary>
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return region;
		case 1: return id;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "region";
		case 1: return "id";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Init clears both fields first, so a region left over from an earlier decode cannot
		// survive when the new presence bit is 0.
		Init ();
		// The preamble comes first: one presence bit per optional member.
		bool regionPresent = buffer.DecodeBit ("regionPresent");
		// When the bit is 0 nothing else is read for region, and the next 16 bits belong to id.
		if (regionPresent) {
			buffer.Context.EventDispatcher.StartElement ("region", -1);
			region = new RoadRegulatorID ();
			region.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("region", -1);
		}
		// The id is read in every case; for example, a region of 5 with id 300 takes 1 + 16 + 16 =
		// 33 bits, and with no region it takes 17 bits.
		buffer.Context.EventDispatcher.StartElement ("id", -1);
		id = new IntersectionID ();
		id.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("id", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The presence bit must come before any member, matching the order that Decode reads.
		buffer.EncodeBit (region != null, null);
		if (region != null) {
			buffer.Context.EventDispatcher.StartElement ("region", -1);
			region.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("region", -1);
		}
		// When id is null this throws after the presence bit and any region have already been
		// written to the buffer.
		if (id != null) {
			buffer.Context.EventDispatcher.StartElement ("id", -1);
			id.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("id", -1);
		}
		else
			throw new Asn1MissingRequiredException ("id");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// Member lines are indented one level deeper, and absent members print no line at all.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (region != null)
			region.Print (_out, "region", _level + 1);
		if (id != null)
			id.Print (_out, "id", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// An optional region and a required road segment id; one presence bit for region comes first.
/// </summary>
public class RoadSegmentReferenceID : Asn1Seq
{
	/// <summary>
	/// Null means absent, in the same way as in IntersectionReferenceID.
	/// </summary>
	public RoadRegulatorID region;  /* OPTIONAL */
	public RoadSegmentID id;
	public string AsnTypeName { get { return "RoadSegmentReferenceID"; } }
	static RoadSegmentReferenceID ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public RoadSegmentReferenceID () { Init (); }
	/// <summary>
	/// Neither argument is checked; only a null id is rejected, and only later, by Encode.
	/// </summary>
	public RoadSegmentReferenceID (RoadRegulatorID region_, RoadSegmentID id_)
	{
		region = region_;
		id = id_;
	}
	public void Init ()
	{
		region = null;
		id = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return region;
		case 1: return id;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "region";
		case 1: return "id";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Init clears both fields, so a region cannot survive from an earlier decode.
		Init ();
		// The preamble comes first: one presence bit per optional member.
		bool regionPresent = buffer.DecodeBit ("regionPresent");
		if (regionPresent) {
			buffer.Context.EventDispatcher.StartElement ("region", -1);
			region = new RoadRegulatorID ();
			region.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("region", -1);
		}
		// The id is read even when region is absent; its 16 bits then follow the presence bit
		// directly.
		buffer.Context.EventDispatcher.StartElement ("id", -1);
		id = new RoadSegmentID ();
		id.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("id", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// With region 5 and id 7, the output is 1, then 5 in 16 bits, then 7 in 16 bits.
		buffer.EncodeBit (region != null, null);
		if (region != null) {
			buffer.Context.EventDispatcher.StartElement ("region", -1);
			region.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("region", -1);
		}
		// When id is null the exception comes after the presence bit and region have been written.
		if (id != null) {
			buffer.Context.EventDispatcher.StartElement ("id", -1);
			id.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("id", -1);
		}
		else
			throw new Asn1MissingRequiredException ("id");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// The layout is the same as in IntersectionReferenceID: a name line, members one level
		// deeper, then a closing brace.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (region != null)
			region.Print (_out, "region", _level + 1);
		if (id != null)
			id.Print (_out, "id", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
