/*
 * The node offset sequences of the NodeOffsetPointXY and NodeOffsetPointLL choices: Node_XY_20b to
 * Node_XY_26b (x and y offsets of 10 to 13 bits), Node_LL_24B to Node_LL_48B (lon and lat offsets of
 * 12 to 24 bits) and Node_LLmD_64b (a full Longitude and Latitude). Each is a fixed two-member
 * sequence with no preamble, coded in packed (UPER) form and printed as indented text.
 */
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// An x and a y offset, each an Offset_B10, both required; x's encoding is followed directly by y's.
/// </summary>
public class Node_XY_20b : Asn1Seq
{
	/// <summary>
	/// Null until assigned or decoded. Encode rejects a null x before writing any bits, and Print
	/// skips it.
	/// </summary>
	public Offset_B10 x;
	public Offset_B10 y;
	/// <summary>
	/// Gives the ASN.1 type name, with hyphens, which differs from the C# class name, with
	/// underscores.
	/// </summary>
	public string AsnTypeName { get { return "Node-XY-20b"; } }
	/// <summary>
	/// Runs once, before the first instance is made or any static member is used, and hands the
	/// shared runtime values from _DSRCValues to the base type.
	/// </summary>
	static Node_XY_20b ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Both members start as null, so an instance made this way must have x and y set before
	/// Encode.
	/// </summary>
	public Node_XY_20b () { Init (); }
	/// <summary>
	/// Stores the given references as they are. Neither one is checked for null here, so a missing
	/// member only shows up as Asn1MissingRequiredException when Encode runs.
	/// </summary>
	public Node_XY_20b (Offset_B10 x_, Offset_B10 y_)
	{
		x = x_;
		y = y_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_XY_20b (long x_, long y_)
	{
		x = new Offset_B10 (x_);
		y = new Offset_B10 (y_);
	}
	public void Init ()
	{
		x = null;
		y = null;
	}
	/// <summary>
	/// Matches the two indices, 0 and 1, that GetElementValue and GetElementName answer. Any other
	/// index gets null from both.
	/// </summary>
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return x;
		case 1: return y;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "x";
		case 1: return "y";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clears both members first so a reused instance keeps nothing from an earlier value. If a
		// member's decode throws, members read before it stay set and later ones stay null.
		Init ();
		// With no preamble, the first bits read belong to x. The StartElement and EndElement pair
		// around each member tells listeners on the buffer's event dispatcher where that member
		// begins and ends.
		buffer.Context.EventDispatcher.StartElement ("x", -1);
		x = new Offset_B10 ();
		x.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("x", -1);
		buffer.Context.EventDispatcher.StartElement ("y", -1);
		y = new Offset_B10 ();
		y.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("y", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The order must mirror Decode, x then y, with nothing between them. The reader has no
		// length or marker to show where x ends, so swapping the order here would misread both
		// members.
		if (x != null) {
			buffer.Context.EventDispatcher.StartElement ("x", -1);
			x.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("x", -1);
		}
		else
			throw new Asn1MissingRequiredException ("x");
		// A null y throws only after x has already gone into the buffer. The buffer then holds a
		// partial encoding.
		if (y != null) {
			buffer.Context.EventDispatcher.StartElement ("y", -1);
			y.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("y", -1);
		}
		else
			throw new Asn1MissingRequiredException ("y");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// Opens a block with the label at _level. Each present member prints at _level + 1 under
		// its own name, and the closing brace returns to _level. With both members null the output
		// is just the label line and the brace.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (x != null)
			x.Print (_out, "x", _level + 1);
		if (y != null)
			y.Print (_out, "y", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// An x and a y offset, each an Offset_B11, both required; x's encoding is followed directly by y's.
/// </summary>
public class Node_XY_22b : Asn1Seq
{
	/// <summary>
	/// Both coordinates use the same member type. Nothing stops one object from being assigned to
	/// both, and then its single value is written twice.
	/// </summary>
	public Offset_B11 x;
	public Offset_B11 y;
	public string AsnTypeName { get { return "Node-XY-22b"; } }
	/// <summary>
	/// Same one-time setup as the other node types. It must run before any coding, which the
	/// runtime guarantees by running static constructors before first use.
	/// </summary>
	static Node_XY_22b ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_XY_22b () { Init (); }
	/// <summary>
	/// The members share the caller's objects, so later changes to those objects show up in this
	/// sequence's Encode and Print.
	/// </summary>
	public Node_XY_22b (Offset_B11 x_, Offset_B11 y_)
	{
		x = x_;
		y = y_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_XY_22b (long x_, long y_)
	{
		// Each call builds new member objects, so two instances made from numbers never share a
		// member. For example, new Node_XY_22b(7, -7) holds two separate objects.
		x = new Offset_B11 (x_);
		y = new Offset_B11 (y_);
	}
	public void Init ()
	{
		x = null;
		y = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return x;
		case 1: return y;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "x";
		case 1: return "y";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Resets first, so a failed decode never leaves a mix of old and new members.
		Init ();
		buffer.Context.EventDispatcher.StartElement ("x", -1);
		x = new Offset_B11 ();
		x.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("x", -1);
		buffer.Context.EventDispatcher.StartElement ("y", -1);
		y = new Offset_B11 ();
		y.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("y", -1);
	}

	/// <summary>
	/// Writes exactly the two member encodings back to back, with no extension bit or presence
	/// bits. That is why Decode can start reading x at once.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (x != null) {
			buffer.Context.EventDispatcher.StartElement ("x", -1);
			x.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("x", -1);
		}
		else
			throw new Asn1MissingRequiredException ("x");
		if (y != null) {
			buffer.Context.EventDispatcher.StartElement ("y", -1);
			y.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("y", -1);
		}
		else
			throw new Asn1MissingRequiredException ("y");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// Indent writes the leading spacing for _level before the label and again before the
		// closing brace, so nested blocks line up.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (x != null)
			x.Print (_out, "x", _level + 1);
		if (y != null)
			y.Print (_out, "y", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// An x and a y offset, each an Offset_B12, both required; x's encoding is followed directly by y's.
/// </summary>
public class Node_XY_24b : Asn1Seq
{
	public Offset_B12 x;
	public Offset_B12 y;
	public string AsnTypeName { get { return "Node-XY-24b"; } }
	static Node_XY_24b ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_XY_24b () { Init (); }
	public Node_XY_24b (Offset_B12 x_, Offset_B12 y_)
	{
		x = x_;
		y = y_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_XY_24b (long x_, long y_)
	{
		x = new Offset_B12 (x_);
		y = new Offset_B12 (y_);
	}
	public void Init ()
	{
		x = null;
		y = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		// Returns the live member object, not a copy, so a caller that changes it through this
		// result changes this sequence too.
		switch (index) {
		case 0: return x;
		case 1: return y;
		}
		return null;
	}
	/// <summary>
	/// These are the ASN.1 member names, the same text the event dispatcher and Print use for each
	/// member.
	/// </summary>
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "x";
		case 1: return "y";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Every decode makes new member objects after this reset. Objects fetched earlier through
		// GetElementValue stay valid but no longer belong to this instance.
		Init ();
		buffer.Context.EventDispatcher.StartElement ("x", -1);
		x = new Offset_B12 ();
		x.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("x", -1);
		buffer.Context.EventDispatcher.StartElement ("y", -1);
		y = new Offset_B12 ();
		y.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("y", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// The x check comes first, so a sequence missing both members reports x as the missing
		// one.
		if (x != null) {
			buffer.Context.EventDispatcher.StartElement ("x", -1);
			x.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("x", -1);
		}
		else
			throw new Asn1MissingRequiredException ("x");
		if (y != null) {
			buffer.Context.EventDispatcher.StartElement ("y", -1);
			y.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("y", -1);
		}
		else
			throw new Asn1MissingRequiredException ("y");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// Members print in wire order, x then y.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (x != null)
			x.Print (_out, "x", _level + 1);
		if (y != null)
			y.Print (_out, "y", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// An x and a y offset, each an Offset_B13, both required; x's encoding is followed directly by y's.
/// </summary>
public class Node_XY_26b : Asn1Seq
{
	/// <summary>
	/// Like the other XY nodes, x comes before y on the wire, and both are required because there
	/// is no presence bit for either.
	/// </summary>
	public Offset_B13 x;
	public Offset_B13 y;
	public string AsnTypeName { get { return "Node-XY-26b"; } }
	static Node_XY_26b ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_XY_26b () { Init (); }
	public Node_XY_26b (Offset_B13 x_, Offset_B13 y_)
	{
		x = x_;
		y = y_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_XY_26b (long x_, long y_)
	{
		x = new Offset_B13 (x_);
		y = new Offset_B13 (y_);
	}
	public void Init ()
	{
		x = null;
		y = null;
	}
	/// <summary>
	/// The count is fixed at 2 whatever the members hold, because neither member is optional.
	/// </summary>
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return x;
		case 1: return y;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "x";
		case 1: return "y";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// After this reset the decode reads x and then y with no bits between them. The order must
		// stay the same as in Encode.
		Init ();
		buffer.Context.EventDispatcher.StartElement ("x", -1);
		x = new Offset_B13 ();
		x.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("x", -1);
		buffer.Context.EventDispatcher.StartElement ("y", -1);
		y = new Offset_B13 ();
		y.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("y", -1);
	}

	/// <summary>
	/// Nothing is written for a null member except the exception. When x is null the buffer is left
	/// untouched.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (x != null) {
			buffer.Context.EventDispatcher.StartElement ("x", -1);
			x.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("x", -1);
		}
		else
			throw new Asn1MissingRequiredException ("x");
		// By the time this check runs, x's encoding is already in the buffer, so a null y leaves
		// that part behind.
		if (y != null) {
			buffer.Context.EventDispatcher.StartElement ("y", -1);
			y.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("y", -1);
		}
		else
			throw new Asn1MissingRequiredException ("y");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		// The label is written as given. For example, a call with "delta" and level 2 prints
		// "delta {" at level 2 and the members at level 3.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (x != null)
			x.Print (_out, "x", _level + 1);
		if (y != null)
			y.Print (_out, "y", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// A longitude and a latitude offset, each an OffsetLL_B12, both required; lon comes first on the wire.
/// </summary>
public class Node_LL_24B : Asn1Seq
{
	/// <summary>
	/// Both offsets have the same type, so a lon and lat swapped at any point decode without error
	/// and only the values come out wrong.
	/// </summary>
	public OffsetLL_B12 lon;
	public OffsetLL_B12 lat;
	public string AsnTypeName { get { return "Node-LL-24B"; } }
	static Node_LL_24B ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LL_24B () { Init (); }
	/// <summary>
	/// Keeps the two given references as they are, with no null check and no copy.
	/// </summary>
	public Node_LL_24B (OffsetLL_B12 lon_, OffsetLL_B12 lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LL_24B (long lon_, long lat_)
	{
		// Wraps lon_ first and lat_ second, the same order as the parameters, so callers must pass
		// the longitude first.
		lon = new OffsetLL_B12 (lon_);
		lat = new OffsetLL_B12 (lat_);
	}
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	/// <summary>
	/// Reads lon and then lat, the same order Encode writes them in.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		// The dispatcher events carry the member name and -1 for the index argument at every
		// member in this document.
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new OffsetLL_B12 ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new OffsetLL_B12 ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// If lon is null the exception comes before anything is written.
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	/// <summary>
	/// Lon prints above lat, matching the wire order, and null members are left out without a
	/// placeholder.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// A longitude and a latitude offset, each an OffsetLL_B14, both required; lon comes first on the wire.
/// </summary>
public class Node_LL_28B : Asn1Seq
{
	public OffsetLL_B14 lon;
	public OffsetLL_B14 lat;
	public string AsnTypeName { get { return "Node-LL-28B"; } }
	static Node_LL_28B ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LL_28B () { Init (); }
	public Node_LL_28B (OffsetLL_B14 lon_, OffsetLL_B14 lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LL_28B (long lon_, long lat_)
	{
		lon = new OffsetLL_B14 (lon_);
		lat = new OffsetLL_B14 (lat_);
	}
	/// <summary>
	/// Used by the default constructor and by Decode. After it runs, Encode would throw for lon.
	/// </summary>
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	/// <summary>
	/// Starts from a cleared state, so members from an earlier decode never survive into this one.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new OffsetLL_B14 ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new OffsetLL_B14 ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	/// <summary>
	/// The two member encodings are written back to back with nothing between them. That fixed
	/// layout is the only way the reader knows where lon ends.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// A longitude and a latitude offset, each an OffsetLL_B16, both required; lon comes first on the wire.
/// </summary>
public class Node_LL_32B : Asn1Seq
{
	/// <summary>
	/// Null until set. Print skips a null member but Encode refuses it.
	/// </summary>
	public OffsetLL_B16 lon;
	public OffsetLL_B16 lat;
	public string AsnTypeName { get { return "Node-LL-32B"; } }
	static Node_LL_32B ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LL_32B () { Init (); }
	public Node_LL_32B (OffsetLL_B16 lon_, OffsetLL_B16 lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LL_32B (long lon_, long lat_)
	{
		lon = new OffsetLL_B16 (lon_);
		lat = new OffsetLL_B16 (lat_);
	}
	/// <summary>
	/// Sets both members to null without touching the buffer or any dispatcher.
	/// </summary>
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new OffsetLL_B16 ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new OffsetLL_B16 ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	/// <summary>
	/// Lon is checked and written first. When only lat is missing, the exception comes after lon's
	/// bits are in the buffer.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	/// <summary>
	/// The block closes at the same level it opened, so a caller printing several nodes in a row at
	/// one level gets aligned output.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// A longitude and a latitude offset, each an OffsetLL_B18, both required; lon comes first on the wire.
/// </summary>
public class Node_LL_36B : Asn1Seq
{
	/// <summary>
	/// Both members are the same offset type. Their order, lon then lat, is set only by the order
	/// of the Decode and Encode steps.
	/// </summary>
	public OffsetLL_B18 lon;
	public OffsetLL_B18 lat;
	public string AsnTypeName { get { return "Node-LL-36B"; } }
	static Node_LL_36B ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LL_36B () { Init (); }
	public Node_LL_36B (OffsetLL_B18 lon_, OffsetLL_B18 lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LL_36B (long lon_, long lat_)
	{
		lon = new OffsetLL_B18 (lon_);
		lat = new OffsetLL_B18 (lat_);
	}
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	/// <summary>
	/// Names come back in the same index order as GetElementValue, so index 0 pairs "lon" with the
	/// lon field.
	/// </summary>
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	/// <summary>
	/// After Init, lon is built and decoded before lat. An exception from lon's decode leaves lat
	/// null.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new OffsetLL_B18 ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new OffsetLL_B18 ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	/// <summary>
	/// Encode does not reset or read any buffer state of its own. It only adds the two members
	/// after whatever the buffer already holds.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// A longitude and a latitude offset, each an OffsetLL_B22, both required; lon comes first on the wire.
/// </summary>
public class Node_LL_44B : Asn1Seq
{
	/// <summary>
	/// Same layout as the other LL nodes with a wider offset type. Only the member type differs in
	/// how the values are coded.
	/// </summary>
	public OffsetLL_B22 lon;
	public OffsetLL_B22 lat;
	public string AsnTypeName { get { return "Node-LL-44B"; } }
	static Node_LL_44B ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LL_44B () { Init (); }
	/// <summary>
	/// Either argument may be null. This constructor accepts that, and Encode later rejects it.
	/// </summary>
	public Node_LL_44B (OffsetLL_B22 lon_, OffsetLL_B22 lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LL_44B (long lon_, long lat_)
	{
		lon = new OffsetLL_B22 (lon_);
		lat = new OffsetLL_B22 (lat_);
	}
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	/// <summary>
	/// The event pairs around each member let a listener on the decode buffer rebuild the member
	/// tree as lon then lat.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new OffsetLL_B22 ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new OffsetLL_B22 ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	/// <summary>
	/// Prints nothing of its own for the values. Each member's own Print writes its value line.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// A longitude and a latitude offset, each an OffsetLL_B24, both required; lon comes first on the wire.
/// </summary>
public class Node_LL_48B : Asn1Seq
{
	/// <summary>
	/// This is the widest of the LL offset pairs in this document.
	/// </summary>
	public OffsetLL_B24 lon;
	public OffsetLL_B24 lat;
	public string AsnTypeName { get { return "Node-LL-48B"; } }
	static Node_LL_48B ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LL_48B () { Init (); }
	public Node_LL_48B (OffsetLL_B24 lon_, OffsetLL_B24 lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LL_48B (long lon_, long lat_)
	{
		// Fresh member objects each time, so the new instance owns both of them.
		lon = new OffsetLL_B24 (lon_);
		lat = new OffsetLL_B24 (lat_);
	}
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	/// <summary>
	/// Clears the members so that a decode which throws leaves no value from an earlier message in
	/// them.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new OffsetLL_B24 ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new OffsetLL_B24 ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	/// <summary>
	/// Required-member checks happen here rather than in the constructors, so a half-built instance
	/// is only caught when it is encoded.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// An absolute position: a Longitude, then a Latitude, both required, in 1/10 micro degrees.
/// </summary>
public class Node_LLmD_64b : Asn1Seq
{
	/// <summary>
	/// Unlike the offset nodes, the two members have different types, so the lon slot takes a
	/// Longitude and the lat slot a Latitude.
	/// </summary>
	public Longitude lon;
	public Latitude lat;
	public string AsnTypeName { get { return "Node-LLmD-64b"; } }
	static Node_LLmD_64b ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_LLmD_64b () { Init (); }
	public Node_LLmD_64b (Longitude lon_, Latitude lat_)
	{
		lon = lon_;
		lat = lat_;
	}
	/// <summary>
	/// Wraps each plain number in its own new member type.
	/// </summary>
	public Node_LLmD_64b (long lon_, long lat_)
	{
		// Each number is wrapped in the type of its own slot. Numbers passed in the wrong order
		// are not caught here and keep whatever each type does with them.
		lon = new Longitude (lon_);
		lat = new Latitude (lat_);
	}
	public void Init ()
	{
		lon = null;
		lat = null;
	}
	public override int GetElementCount () { return 2; }
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return lon;
		case 1: return lat;
		}
		return null;
	}
	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "lon";
		case 1: return "lat";
		}
		return null;
	}

	/// <summary>
	/// Reads a Longitude and then a Latitude. The reader depends on this order and the types that
	/// go with it, because the stream has no tags.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();
		buffer.Context.EventDispatcher.StartElement ("lon", -1);
		lon = new Longitude ();
		lon.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lon", -1);
		buffer.Context.EventDispatcher.StartElement ("lat", -1);
		lat = new Latitude ();
		lat.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("lat", -1);
	}

	/// <summary>
	/// Encodes lon with the Longitude type and lat with the Latitude type, so the written bits
	/// follow each type's own coding.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		if (lon != null) {
			buffer.Context.EventDispatcher.StartElement ("lon", -1);
			lon.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lon", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lon");
		if (lat != null) {
			buffer.Context.EventDispatcher.StartElement ("lat", -1);
			lat.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("lat", -1);
		}
		else
			throw new Asn1MissingRequiredException ("lat");
	}

	/// <summary>
	/// Same block layout as the other nodes: label and brace, members one level deeper, then the
	/// closing brace.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (lon != null)
			lon.Print (_out, "lon", _level + 1);
		if (lat != null)
			lat.Print (_out, "lat", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
