/*
 * Defines the packed-encoding element types used inside the safety messages: two sequences of an x
 * and y pair, two four-value extensible enumerations, three range-limited integers and a sequence
 * describing a detected obstacle. Each type reads itself from an Asn1PerDecodeBuffer, writes
 * itself to an Asn1PerEncodeBuffer and prints an indented text form. The sequence types hand each
 * field to that field's own type, in a fixed order that Decode and Encode must share because the
 * bit stream carries no tags. Every type's static constructor passes the same two _DSRCValues
 * settings to Asn1Type before the type is first used. The sequence Decode methods first clear all
 * fields, so an object can be reused for a new message.
 */
using System.Numerics;
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
/// <summary>
/// Holds an x and a y, each an Offset_B14, both required; the packed form is x's encoding followed
/// directly by y's, with no presence bits or length.
/// </summary>
public class Node_XY_28b : Asn1Seq
{
	public Offset_B14 x;
	public Offset_B14 y;
	public string AsnTypeName { get { return "Node-XY-28b"; } }

	static Node_XY_28b ()
	{
		// Runs once, before the first use of the type; every type in this file repeats these two
		// calls with the same _DSRCValues settings.
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Starts with both fields null, so Encode throws until x and y are set.
	/// </summary>
	public Node_XY_28b () { Init (); }
	public Node_XY_28b (Offset_B14 x_,Offset_B14 y_)
	{
		x = x_;
		y = y_;
	}
	/// <summary>
	/// Wraps each plain number in its own new Offset_B14.
	/// </summary>
	public Node_XY_28b (long x_,long y_)
	{
		x = new Offset_B14 (x_);
		y = new Offset_B14 (y_);
	}
	public void Init ()
	{
		x = null;
		y = null;
	}
	/// <summary>
	/// Index order 0 = x, 1 = y must match GetElementValue and GetElementName; any other index
	/// yields null from both.
	/// </summary>
	public override int GetElementCount ()
	{
		return 2;
	}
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

	// 7.1.7.11 constrained-sequence
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clearing first means that if reading x throws, y is left null instead of keeping a value
		// from an earlier message.
		Init ();

	// 7.4.3.2.3 decode fixed portion
		buffer.Context.EventDispatcher.StartElement ("x", -1);
		// x must be read before y: with no tags in the stream, another order would assign y's bits
		// to x. Each field is bracketed by start and end events on the buffer's dispatcher, named
		// as GetElementName names them.
		x = new Offset_B14 ();
		x.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("x", -1);

		buffer.Context.EventDispatcher.StartElement ("y", -1);
		y = new Offset_B14 ();
		y.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("y", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
	// 7.4.3.2.3 encode fixed portion
		if (x != null) {
			// Fields are written in the order Decode reads them; a null field throws
			// Asn1MissingRequiredException, and a null y throws only after x's bits are already in
			// the buffer.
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
		// Prints "name {", then each non-null field one level deeper, then a closing brace; null
		// fields are silently left out, unlike Encode, which rejects them.
		Indent (_out, _level);
		_out.WriteLine (_varName+" {");

		if (x != null) {
			x.Print (_out, "x", _level+1);
		}
		if (y != null) {
			y.Print (_out, "y", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// Same layout as Node_XY_28b, but with Offset_B16 fields: x's encoding, then y's, both required.
/// </summary>
public class Node_XY_32b : Asn1Seq
{
	public Offset_B16 x;
	public Offset_B16 y;
	public string AsnTypeName { get { return "Node-XY-32b"; } }

	static Node_XY_32b ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public Node_XY_32b () { Init (); }
	public Node_XY_32b (Offset_B16 x_,Offset_B16 y_)
	{
		x = x_;
		y = y_;
	}
	public Node_XY_32b (long x_,long y_)
	{
		x = new Offset_B16 (x_);
		y = new Offset_B16 (y_);
	}
	public void Init ()
	{
		x = null;
		y = null;
	}
	public override int GetElementCount ()
	{
		return 2;
	}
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

	// 7.1.7.11 constrained-sequence
	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Init ();

	// 7.4.3.2.3 decode fixed portion
		buffer.Context.EventDispatcher.StartElement ("x", -1);
		// As in Node_XY_28b, x is read before y to follow the bit order Encode writes.
		x = new Offset_B16 ();
		x.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("x", -1);

		buffer.Context.EventDispatcher.StartElement ("y", -1);
		y = new Offset_B16 ();
		y.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("y", -1);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
	// 7.4.3.2.3 encode fixed portion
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
		Indent (_out, _level);
		_out.WriteLine (_varName+" {");

		if (x != null) {
			x.Print (_out, "x", _level+1);
		}
		if (y != null) {
			y.Print (_out, "y", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// Extensible enumeration with four root values; ValueOf maps any other number to a shared instance
/// holding -999, which ToString prints as "UNDEFINED".
/// </summary>
public class NumberOfParticipantsInCluster : Asn1Enumerated
{
	public const int _UNAVAILABLE = 0;
	public const int _SMALL = 1;
	public const int _MEDIUM = 2;
	public const int _LARGE = 3;
	public const int __UNDEFINED = -999;
	/// <summary>
	/// One shared instance per value; ValueOf and the named accessors hand out these same objects,
	/// so two decoded values with equal numbers are the same reference.
	/// </summary>
	private static NumberOfParticipantsInCluster _unavailable = new NumberOfParticipantsInCluster(_UNAVAILABLE);
	private static NumberOfParticipantsInCluster _small = new NumberOfParticipantsInCluster(_SMALL);
	private static NumberOfParticipantsInCluster _medium = new NumberOfParticipantsInCluster(_MEDIUM);
	private static NumberOfParticipantsInCluster _large = new NumberOfParticipantsInCluster(_LARGE);
	private static NumberOfParticipantsInCluster __undefined = new NumberOfParticipantsInCluster(__UNDEFINED);

	public static readonly Decoder DECODER = new Decoder ();
	public string AsnTypeName { get { return "NumberOfParticipantsInCluster"; } }

	static NumberOfParticipantsInCluster ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	/// <summary>
	/// Protected, so code outside this type and its subclasses obtains instances only through
	/// ValueOf or the named accessors.
	/// </summary>
	protected NumberOfParticipantsInCluster (int value_): base (value_)
	{ }

	public static NumberOfParticipantsInCluster unavailable() { return _unavailable; }
	public static NumberOfParticipantsInCluster small() { return _small; }
	public static NumberOfParticipantsInCluster medium() { return _medium; }
	public static NumberOfParticipantsInCluster large() { return _large; }
	protected static NumberOfParticipantsInCluster __undefined_() { return __undefined; }

	/// <summary>
	/// Example: ValueOf(2) returns the medium instance; ValueOf(7) returns the undefined instance
	/// rather than throwing.
	/// </summary>
	public static NumberOfParticipantsInCluster ValueOf (int _value)
	{
		switch (_value)
		{
			case _UNAVAILABLE: return unavailable();
			case _SMALL: return small();
			case _MEDIUM: return medium();
			case _LARGE: return large();
			default: return __undefined_();
		}
	}

	/// <summary>
	/// Returns a number, not an instance; the Decoder class passes it on to ValueOf.
	/// </summary>
	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
	{
		int _value, _ret;
		
		// A leading 1 bit marks a value beyond the four root values. That number is read as a
		// small non-negative whole number and __UNDEFINED is returned, so ValueOf later turns it
		// into the undefined instance.
		if (buffer.DecodeBit ("extbit")) {
			_value = buffer.DecodeSmallNonNegWholeNumber();
			_ret = __UNDEFINED;
		}
		else {
			// Otherwise the index is read as a constrained whole number with four possible values,
			// which packed encoding stores in two bits; e.g. bit 0 followed by 10 gives index 2,
			// returned as _MEDIUM.
			_value = (int)buffer.DecodeConsWholeNumber (4);
			switch (_value) {
				case 0: _ret = _UNAVAILABLE; break;
				case 1: _ret = _SMALL; break;
				case 2: _ret = _MEDIUM; break;
				case 3: _ret = _LARGE; break;
				default: throw new Asn1InvalidEnumException(_value);
			}
		} //else
		buffer.TypeCode = 10;
		return _ret;
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		int _encValue;
		bool _ext = false;

		// Maps the value to its root index; any value outside 0 through 3 takes the extension
		// branch and is written as its own number.
		switch (mValue) {
		case _UNAVAILABLE: _encValue = 0; break;
		case _SMALL: _encValue = 1; break;
		case _MEDIUM: _encValue = 2; break;
		case _LARGE: _encValue = 3; break;
		default: _encValue = mValue; _ext = true; break;
		}

		// The extension bit goes first because DecodeEnumValue reads it to choose a branch; e.g.
		// small is written as bit 0 followed by 01.
		buffer.EncodeBit (_ext, "extbit");
		if (_ext)
			buffer.EncodeSmallNonNegWholeNumber (_encValue);
		else
			buffer.EncodeConsWholeNumber (_encValue, 4);
	}
 
	/// <summary>
	/// Used by Print; any value outside the four root values prints as UNDEFINED.
	/// </summary>
	public override String ToString ()
	{
		switch (mValue) {
		case _UNAVAILABLE: return "unavailable";
		case _SMALL: return "small";
		case _MEDIUM: return "medium";
		case _LARGE: return "large";
		default: return "UNDEFINED";
		}
	}
	/// <summary>
	/// Lets generic code decode this type through the static DECODER field and get back a shared
	/// instance from ValueOf.
	/// </summary>
	public class Decoder: Asn1PerDecoder
	{
		public Asn1Type Decode (Asn1PerDecodeBuffer buffer)
		{
			return ValueOf (DecodeEnumValue(buffer));
		}
	}
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName+" = "+ToString());
	}

}

/// <summary>
/// Integer limited to 0 through 1023, so 1024 possible values; Decode and Encode pass the same
/// bounds, and changing one without the other would misalign every field read after it.
/// </summary>
public class ObjectCount : Asn1Integer
{	public string AsnTypeName { get { return "ObjectCount"; } }
	static ObjectCount ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}
		
	public ObjectCount () { }

	public ObjectCount (long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Decode (buffer, 0, 1023);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		Encode (buffer, 0, 1023);
	}
}

/// <summary>
/// The range -32767 through 32767 holds 65535 values; packed encoding sends the offset from the
/// lower bound, so 0 goes out as 32767 and -32767 as 0, while -32768 lies outside the range.
/// </summary>
public class ObjectDistance : Asn1Integer
{	public string AsnTypeName { get { return "ObjectDistance"; } }
	static ObjectDistance ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}
		
	public ObjectDistance () { }

	public ObjectDistance (long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Decode (buffer, -32767, 32767);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		Encode (buffer, -32767, 32767);
	}
}

/// <summary>
/// Covers 0 through 65535, with the same bounds on both the decode and the encode path.
/// </summary>
public class ObjectID : Asn1Integer
{	public string AsnTypeName { get { return "ObjectID"; } }
	static ObjectID ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}
		
	public ObjectID () { }

	public ObjectID (long value_) : base (value_) { }

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		Decode (buffer, 0, 65535);
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		Encode (buffer, 0, 65535);
	}
}

/// <summary>
/// Same four-root extensible enumeration pattern as NumberOfParticipantsInCluster, with the values
/// unknown, vehicle, vru and animal.
/// </summary>
public class ObjectType : Asn1Enumerated
{
	public const int _UNKNOWN = 0;
	public const int _VEHICLE = 1;
	public const int _VRU = 2;
	public const int _ANIMAL = 3;
	public const int __UNDEFINED = -999;
	private static ObjectType _unknown = new ObjectType(_UNKNOWN);
	private static ObjectType _vehicle = new ObjectType(_VEHICLE);
	private static ObjectType _vru = new ObjectType(_VRU);
	private static ObjectType _animal = new ObjectType(_ANIMAL);
	private static ObjectType __undefined = new ObjectType(__UNDEFINED);

	public static readonly Decoder DECODER = new Decoder ();
	public string AsnTypeName { get { return "ObjectType"; } }

	static ObjectType ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	protected ObjectType (int value_): base (value_)
	{ }

	public static ObjectType unknown() { return _unknown; }
	public static ObjectType vehicle() { return _vehicle; }
	public static ObjectType vru() { return _vru; }
	public static ObjectType animal() { return _animal; }
	protected static ObjectType __undefined_() { return __undefined; }

	public static ObjectType ValueOf (int _value)
	{
		switch (_value)
		{
			case _UNKNOWN: return unknown();
			case _VEHICLE: return vehicle();
			case _VRU: return vru();
			case _ANIMAL: return animal();
			default: return __undefined_();
		}
	}

	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
	{
		int _value, _ret;
		
		if (buffer.DecodeBit ("extbit")) {
			_value = buffer.DecodeSmallNonNegWholeNumber();
			_ret = __UNDEFINED;
		}
		else {
			// Root indices equal the constants here; e.g. bit 0 followed by 11 gives index 3 and
			// decodes to animal.
			_value = (int)buffer.DecodeConsWholeNumber (4);
			switch (_value) {
				case 0: _ret = _UNKNOWN; break;
				case 1: _ret = _VEHICLE; break;
				case 2: _ret = _VRU; break;
				case 3: _ret = _ANIMAL; break;
				default: throw new Asn1InvalidEnumException(_value);
			}
		} //else
		buffer.TypeCode = 10;
		return _ret;
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		int _encValue;
		bool _ext = false;

		switch (mValue) {
		case _UNKNOWN: _encValue = 0; break;
		case _VEHICLE: _encValue = 1; break;
		case _VRU: _encValue = 2; break;
		case _ANIMAL: _encValue = 3; break;
		default: _encValue = mValue; _ext = true; break;
		}

		buffer.EncodeBit (_ext, "extbit");
		if (_ext)
			buffer.EncodeSmallNonNegWholeNumber (_encValue);
		else
			buffer.EncodeConsWholeNumber (_encValue, 4);
	}
 
	public override String ToString ()
	{
		switch (mValue) {
		case _UNKNOWN: return "unknown";
		case _VEHICLE: return "vehicle";
		case _VRU: return "vru";
		case _ANIMAL: return "animal";
		default: return "UNDEFINED";
		}
	}
	public class Decoder: Asn1PerDecoder
	{
		public Asn1Type Decode (Asn1PerDecodeBuffer buffer)
		{
			return ValueOf (DecodeEnumValue(buffer));
		}
	}
	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName+" = "+ToString());
	}

}

/// <summary>
/// Packed form: an extension bit, then presence bits for description, locationDetails and
/// vertEvent, then obDist, obDirect, the present optionals in declaration order with the required
/// dateTime between locationDetails and vertEvent, and finally any extension additions.
/// </summary>
public class ObstacleDetection : Asn1Seq
{
	public ObstacleDistance obDist;
	public ObstacleDirection obDirect;
	/// <summary>
	/// Optional: null means absent, and Encode then writes a 0 presence bit instead of throwing.
	/// </summary>
	public ITIS.ITIScodes description;
	public ITIS.GenericLocations locationDetails;
	public DDateTime dateTime;
	public VerticalAccelerationThreshold vertEvent;
	/// <summary>
	/// Holds extension additions as opaque open types, so they can be printed and written back by
	/// Encode without being interpreted.
	/// </summary>
	public Asn1OpenExt extElem1;
	public string AsnTypeName { get { return "ObstacleDetection"; } }

	static ObstacleDetection ()
	{
		Asn1Type._SetKey2 (_DSRCValues._rtkey);
		Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	}

	public ObstacleDetection () { Init (); }
	public ObstacleDetection (ObstacleDistance obDist_,ObstacleDirection obDirect_,ITIS.ITIScodes description_,ITIS.GenericLocations locationDetails_,DDateTime dateTime_,VerticalAccelerationThreshold vertEvent_)
	{
		obDist = obDist_;
		obDirect = obDirect_;
		description = description_;
		locationDetails = locationDetails_;
		dateTime = dateTime_;
		vertEvent = vertEvent_;
	}
	/// <summary>
	/// Sets only the required fields; the optionals and extElem1 keep their default null and are
	/// encoded as absent.
	/// </summary>
	public ObstacleDetection (ObstacleDistance obDist_,ObstacleDirection obDirect_,DDateTime dateTime_)
	{
		obDist = obDist_;
		obDirect = obDirect_;
		dateTime = dateTime_;
	}
	public ObstacleDetection (long obDist_,long obDirect_,long description_,ITIS.GenericLocations locationDetails_,DDateTime dateTime_,VerticalAccelerationThreshold vertEvent_)
	{
		obDist = new ObstacleDistance (obDist_);
		obDirect = new ObstacleDirection (obDirect_);
		// Builds the ITIScodes from a plain number; Encode later writes it within the bounds 523
		// through 541.
		description = new ITIS.ITIScodes (description_);
		locationDetails = locationDetails_;
		dateTime = dateTime_;
		vertEvent = vertEvent_;
	}
	public ObstacleDetection (long obDist_,long obDirect_,DDateTime dateTime_)
	{
		obDist = new ObstacleDistance (obDist_);
		obDirect = new ObstacleDirection (obDirect_);
		dateTime = dateTime_;
	}
	public void Init ()
	{
		obDist = null;
		obDirect = null;
		description = null;
		locationDetails = null;
		dateTime = null;
		vertEvent = null;
		extElem1 = null;
	}
	/// <summary>
	/// Seven elements: the six named fields plus extElem1 at index 6, whose name is null.
	/// </summary>
	public override int GetElementCount ()
	{
		return 7;
	}
	public override Object GetElementValue (int index)
	{
		switch (index) {
		case 0: return obDist;
		case 1: return obDirect;
		case 2: return description;
		case 3: return locationDetails;
		case 4: return dateTime;
		case 5: return vertEvent;
		case 6: return extElem1;
		}
		return null;
	}

	public override string GetElementName (int index)
	{
		switch (index) {
		case 0: return "obDist";
		case 1: return "obDirect";
		case 2: return "description";
		case 3: return "locationDetails";
		case 4: return "dateTime";
		case 5: return "vertEvent";
		case 6: return null;
		}
		return null;
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clears every field, extElem1 included, so an optional absent from this message never
		// keeps a value from an earlier one.
		Init ();

		// 7.1.7.4
		bool _extBit = buffer.DecodeBit ("extbit");

		// 7.1.7.7, 7.1.7.9
		bool _descriptionPresent = buffer.DecodeBit ("descriptionPresent");

		// The presence bits come in the order description, locationDetails, vertEvent, just after
		// the extension bit, the same order Encode writes them; each later decides whether its
		// field is read or set to null.
		bool _locationDetailsPresent = buffer.DecodeBit ("locationDetailsPresent");

		bool _vertEventPresent = buffer.DecodeBit ("vertEventPresent");

	// 7.4.3.2.3 decode fixed portion
		buffer.Context.EventDispatcher.StartElement ("obDist", -1);
		// obDist and obDirect are always present and follow the four preamble bits directly.
		obDist = new ObstacleDistance ();
		obDist.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("obDist", -1);

		buffer.Context.EventDispatcher.StartElement ("obDirect", -1);
		obDirect = new ObstacleDirection ();
		obDirect.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("obDirect", -1);


		if (_descriptionPresent) {
			buffer.Context.EventDispatcher.StartElement ("description", -1);
			description = new ITIS.ITIScodes ();
			// The bounds 523 to 541 must match Encode, since they set how many bits the runtime
			// reads for this field.
			description.Decode (buffer, 523, 541);
			buffer.Context.EventDispatcher.EndElement ("description", -1);
		}
		else
			description = null;


		if (_locationDetailsPresent) {
			buffer.Context.EventDispatcher.StartElement ("locationDetails", -1);
			// Reads the raw enum number and maps it through ValueOf, so locationDetails holds a
			// shared instance, or the undefined one for an extension value.
			int _idTmp222 = ITIS.GenericLocations.DecodeEnumValue (buffer);
			locationDetails = ITIS.GenericLocations.ValueOf (_idTmp222);
			buffer.Context.EventDispatcher.EndElement ("locationDetails", -1);
		}
		else
			locationDetails = null;


	// 7.4.3.2.3 decode fixed portion
		buffer.Context.EventDispatcher.StartElement ("dateTime", -1);
		// dateTime is required and is read only after locationDetails' bits, whether that field
		// was present or not, and before vertEvent.
		dateTime = new DDateTime ();
		dateTime.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("dateTime", -1);


		if (_vertEventPresent) {
			buffer.Context.EventDispatcher.StartElement ("vertEvent", -1);
			vertEvent = new VerticalAccelerationThreshold ();
			vertEvent.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("vertEvent", -1);
		}
		else
			vertEvent = null;


		// extension sequence: 7.1.7.13
		if (_extBit) {
			// 7.3.11 get number of extension bits
			int _numExtBits = buffer.DecodeSmallLength ();

			// 7.1.7.13: read extension bit map and decode each extension
			int _bitCnt = 0;
			// Example: a count of 3 followed by bitmap bits 1, 0, 1 means the first and third
			// additions are present.
			bool[] _extBitMap = new bool [_numExtBits];
			while (_bitCnt < _numExtBits) {
				// Read bitmap bits
				_extBitMap[_bitCnt++] = buffer.DecodeBit ("unknown");
			}

			// decode extension elements
			_bitCnt = 0;
			// True whenever the count is at least 1, since _bitCnt was just reset; extElem1 stays
			// null only for a count of zero.
			if (_bitCnt < _numExtBits) 
			{
				extElem1 = new Asn1OpenExt ();
				int _extCnt = 0;
	
				for (; _bitCnt < _numExtBits; _bitCnt++)
				{
					// Present additions are decoded as open types into slot _extCnt; absent ones
					// still take a slot holding null, so for bitmap 1, 0, 1 slots 0 and 2 hold
					// data and slot 1 holds null.
					if (_extBitMap[_bitCnt])
					{
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						extElem1.DecodeOpenType (buffer, true, _extCnt++);
						buffer.Context.EventDispatcher.EndElement ("...", -1);
					}
					else
						extElem1.SetOpenType (null, _extCnt++);
				} //for
			} //if

		}
	}


	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		//7.1.13.10.2, b
		bool _hasExtensions = extElem1 != null && extElem1.mValue.Count != 0;
		
		// The extension bit is 1 only when extElem1 has at least one entry, so an empty extElem1
		// encodes the same as a null one.
		buffer.EncodeBit (_hasExtensions, "extbit");
		
		//Insert bits for preamble
		//7.1.7.9
		buffer.EncodeBit (description != null, null);
		
		//7.1.7.9
		buffer.EncodeBit (locationDetails != null, null);
		
		//7.1.7.9
		buffer.EncodeBit (vertEvent != null, null);
		
	// 7.4.3.2.3 encode fixed portion
		if (obDist != null) {
			// obDist and obDirect are written right after the preamble; a null in either throws,
			// but only after the four preamble bits are already in the buffer.
			buffer.Context.EventDispatcher.StartElement ("obDist", -1);
			obDist.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("obDist", -1);
		}
		else
			throw new Asn1MissingRequiredException ("obDist");

		if (obDirect != null) {
			buffer.Context.EventDispatcher.StartElement ("obDirect", -1);
			obDirect.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("obDirect", -1);
		}
		else
			throw new Asn1MissingRequiredException ("obDirect");

	// 7.1.13.10.2, d encode OPTIONALs
		if (description != null) {
			// Uses the same 523 to 541 bounds as Decode.
			buffer.Context.EventDispatcher.StartElement ("description", -1);
			description.Encode (buffer, 523, 541);
			buffer.Context.EventDispatcher.EndElement ("description", -1);
		}

		if (locationDetails != null) {
			buffer.Context.EventDispatcher.StartElement ("locationDetails", -1);
			locationDetails.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("locationDetails", -1);
		}

	// 7.4.3.2.3 encode fixed portion
		if (dateTime != null) {
			// dateTime must go between locationDetails and vertEvent to match the order Decode
			// reads.
			buffer.Context.EventDispatcher.StartElement ("dateTime", -1);
			dateTime.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("dateTime", -1);
		}
		else
			throw new Asn1MissingRequiredException ("dateTime");


		if (vertEvent != null) {
			buffer.Context.EventDispatcher.StartElement ("vertEvent", -1);
			vertEvent.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("vertEvent", -1);
		}

		// 7.1.7.12: Extension additions present
		if (_hasExtensions)
		{
			// encode number of extension additions
			int _numExtAdd = 0;
			if (extElem1 != null) {
				// The count is the number of slots in extElem1, null slots included; the bitmap
				// from EncodeExtBits and then the additions follow, in the order Decode reads
				// them.
				_numExtAdd += extElem1.mValue.Count;
			}
			buffer.EncodeSmallLength (_numExtAdd);  // 7.3.13
			
			// encode extension bitmap
			if ((extElem1 != null) && (extElem1.mValue.Count > 0))
				extElem1.EncodeExtBits (buffer);
			
			// encode extension additions
			if ((extElem1 != null) && (extElem1.mValue.Count > 0))
				extElem1.Encode (buffer);
		}
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName+" {");

		// Each non-null field is printed one level deeper, in declaration order; absent optionals
		// produce no line.
		if (obDist != null) {
			obDist.Print (_out, "obDist", _level+1);
		}
		if (obDirect != null) {
			obDirect.Print (_out, "obDirect", _level+1);
		}
		if (description != null) {
			description.Print (_out, "description", _level+1);
		}
		if (locationDetails != null) {
			locationDetails.Print (_out, "locationDetails", _level+1);
		}
		if (dateTime != null) {
			dateTime.Print (_out, "dateTime", _level+1);
		}
		if (vertEvent != null) {
			vertEvent.Print (_out, "vertEvent", _level+1);
		}

		if (extElem1 != null) {
			// When the open type reports a non-empty type name, Print appends it in parentheses
			// after "extElem1"; otherwise the label is just "extElem1".
			String _str = extElem1.AsnTypeName;
			if (_str != null && !_str.Equals (""))
				_str = " ("+_str+")";
			else
				_str = "";
			extElem1.Print (_out, "extElem1"+_str, _level+1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
