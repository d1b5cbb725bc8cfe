/*
 * Encodes and decodes parking capacity, parking zone and planned path point messages in the packed
 * encoding rules (PER), and prints them as text. Each sequence type writes an extension bit and
 * one presence bit per optional field first. It then writes the fields in declared order, then any
 * unknown extension additions; Decode reads in exactly that order, so the two must change
 * together. A zone decode builds a capacity list, the list builds one ParkingCapacity_KOR per
 * entry, and each entry reads its type through ParkingType_KOR.DecodeEnumValue. Every step reports
 * the start and end of each element to the buffer's event dispatcher, and Print walks the same
 * tree one indent level per nesting.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
/// <summary>
/// One capacity entry: a required space type and count, an optional maximum, and any unknown
/// extension additions kept in extElem1 so that a decode followed by an encode writes them back
/// out.
/// </summary>
public class ParkingCapacity_KOR : Asn1Seq {
	public ParkingType_KOR type;
	public Asn1Integer numberOfParkingSpace;
	public Asn1Integer maxParkingSpace;
	
	/// <summary>
	/// Null unless a decoded message carried extension additions; a non-null, non-empty value turns
	/// on the extension bit in Encode.
	/// </summary>
	public Asn1OpenExt extElem1;
	
	public string AsnTypeName
	{
		get
		{
			return "ParkingCapacity-KOR";
		}
	}

	/// <summary>
	/// Runs once, before the type is first used, and hands the runtime the values held in
	/// _AddGrpDValues; every type in this namespace repeats this, so whichever type is touched
	/// first does it.
	/// </summary>
	static ParkingCapacity_KOR () {
		Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
	}
	
	
	/// <summary>
	/// All fields start null, so type and numberOfParkingSpace must be set before Encode, or it
	/// throws Asn1MissingRequiredException.
	/// </summary>
	public ParkingCapacity_KOR (){
		this.Init();
	}

	public ParkingCapacity_KOR (ParkingType_KOR type_, Asn1Integer numberOfParkingSpace_, 
		Asn1Integer maxParkingSpace_){
		this.type = type_;
		this.numberOfParkingSpace = numberOfParkingSpace_;
		this.maxParkingSpace = maxParkingSpace_;
	}
	
	/// <summary>
	/// Leaves maxParkingSpace null, so Encode writes its presence bit as 0 and skips the field.
	/// </summary>
	public ParkingCapacity_KOR (ParkingType_KOR type_, Asn1Integer numberOfParkingSpace_){
		this.type = type_;
		this.numberOfParkingSpace = numberOfParkingSpace_;
	}
	
	public ParkingCapacity_KOR (ParkingType_KOR type_, long numberOfParkingSpace_, 
		long maxParkingSpace_){
		this.type = type_;
		this.numberOfParkingSpace = new Asn1Integer(numberOfParkingSpace_);
		this.maxParkingSpace = new Asn1Integer(maxParkingSpace_);
	}
	
	public ParkingCapacity_KOR (ParkingType_KOR type_, long numberOfParkingSpace_){
		this.type = type_;
		this.numberOfParkingSpace = new Asn1Integer(numberOfParkingSpace_);
	}
	
	
	public void Init (){
		this.type = null;
		this.numberOfParkingSpace = null;
		this.maxParkingSpace = null;
		
		this.extElem1 = null;
	}

	/// <summary>
	/// Counts the extension slot as a fourth element, which matches index 3 in GetElementValue;
	/// GetElementName gives that slot no name.
	/// </summary>
	public override int GetElementCount (){
		return 4;
	}

	public override Object GetElementValue (int index){
		switch (index){
			case 0: return this.type;
			case 1: return this.numberOfParkingSpace;
			case 2: return this.maxParkingSpace;
			case 3: return this.extElem1;
			default: return null;
		}
	}

	public override String GetElementName (int index){
		switch (index){
			case 0: return "type";
			case 1: return "numberOfParkingSpace";
			case 2: return "maxParkingSpace";
			case 3: return null;
			default: return null;
		}
	}


	#region Encode/Decode
	/// <summary>
	/// Reads in the order Encode writes: extension bit, presence bit for maxParkingSpace, type,
	/// count, the maximum only if present, then the extension additions.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)  {
		
		int _extPresent, _numExts = 0;
		Boolean[] _extbits = null;
		bool maxParkingSpacePresent;
		// Clears every field first, so a field absent from this message never keeps a value from
		// an earlier decode into the same object.
		this.Init ();
		
		bool extbit = buffer.DecodeBit ("extbit");
		maxParkingSpacePresent = buffer.DecodeBit ("maxParkingSpacePresent");
		
		buffer.Context.EventDispatcher.StartElement ("type", -1);
		int typeEnum = ParkingType_KOR.DecodeEnumValue (buffer);
		type = ParkingType_KOR.ValueOf (typeEnum);
		buffer.Context.EventDispatcher.EndElement ("type", -1);
		
		
		
		buffer.Context.EventDispatcher.StartElement ("numberOfParkingSpace", -1);
		this.numberOfParkingSpace = new Asn1Integer ();
		this.numberOfParkingSpace.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("numberOfParkingSpace", -1);
		
		if (maxParkingSpacePresent) {
			buffer.Context.EventDispatcher.StartElement ("maxParkingSpace", -1);
			this.maxParkingSpace = new Asn1Integer ();
			this.maxParkingSpace.Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("maxParkingSpace", -1);
		} else {
			this.maxParkingSpace = null;
		}
		// Extension additions come as a count, then a bitmap saying which ones are present, then
		// each present addition as an open type. For example, a count of 2 with bits false,true
		// stores null in slot 0 and decodes slot 1.
		if (extbit) {
			_numExts = (int)buffer.DecodeSmallLength ();
			_extPresent = 0;
			int _offset = buffer.BitOffset;
			_extbits = new Boolean[_numExts];
			while (_extPresent < _numExts) {
				_extbits [_extPresent++] = buffer.DecodeBit ("unknown");
			}
			_extPresent = 0;
			// extElem1 is created only when the message lists at least one addition; otherwise it
			// stays null from Init.
			if (_extPresent < _numExts) {
				extElem1 = new Asn1OpenExt ();
				_extPresent = 0;
				while (_extPresent < _numExts) {
					if (_extbits [_extPresent]) {
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						this.extElem1.DecodeOpenType (buffer, true, _extPresent++);
						buffer.Context.EventDispatcher.EndElement ("...", -1);
					} else {
						this.extElem1.SetOpenType (null, _extPresent++);
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes the extension bit and the presence bit before any field, so this bitmap must stay in
	/// step with the optional fields and with Decode. A null required field throws only after these
	/// bits are in the buffer, which leaves the buffer partly written.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)  {
		
		// The extension bit is set only when there is at least one addition to write; a null or
		// empty extElem1 encodes as a plain root sequence.
		bool extbit = (this.extElem1 != null && extElem1.mValue.Count != 0);
		buffer.EncodeBit(extbit, "extbit"); 
		buffer.EncodeBit(this.maxParkingSpace != null, null); /* encode presence */
		if (this.type != null) {
			buffer.Context.EventDispatcher.StartElement ("type", -1);
			this.type.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("type", -1);
		} else {
			throw new Asn1MissingRequiredException ("type");
		}
		if (this.numberOfParkingSpace != null) {
			buffer.Context.EventDispatcher.StartElement ("numberOfParkingSpace", -1);
			this.numberOfParkingSpace.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("numberOfParkingSpace", -1);
		} else {
			throw new Asn1MissingRequiredException ("numberOfParkingSpace");
		}
		if (this.maxParkingSpace != null) {
			buffer.Context.EventDispatcher.StartElement ("maxParkingSpace", -1);
			this.maxParkingSpace.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("maxParkingSpace", -1);
		}
		
		// Writes the addition count, then one presence bit per slot through EncodeExtBits, then
		// the additions themselves; this mirrors Decode.
		if (extbit)
		{
			int _numExts = 0;
			
			if (this.extElem1 != null) {
				_numExts += extElem1.mValue.Count;
			}
			buffer.EncodeSmallLength (_numExts);
			if (this.extElem1 != null && this.extElem1.mValue.Count > 0) {
				extElem1.EncodeExtBits (buffer);
			}
			if (this.extElem1 != null && this.extElem1.mValue.Count > 0) {
				extElem1.Encode(buffer);
			}
		}
	}
	#endregion
	
	/// <summary>
	/// Prints "name {", then each set field one level deeper, then "}"; absent fields are left out
	/// rather than printed as empty.
	/// </summary>
	public override void Print (TextWriter _out, String _varName, int _level)
	{
		this.Indent (_out, _level); _out.WriteLine (_varName + " {");
		if ((this.type) != null) {
			this.type.Print (_out, "type", (_level + 1));
		}
		if ((this.numberOfParkingSpace) != null) {
			this.numberOfParkingSpace.Print (_out, "numberOfParkingSpace", (_level + 1));
		}
		if ((this.maxParkingSpace) != null) {
			this.maxParkingSpace.Print (_out, "maxParkingSpace", (_level + 1));
		}
		
		if (this.extElem1 != null)
		{
			string extType = this.extElem1.AsnTypeName;
			// When the open extension reports a type name, the name is added in parentheses after
			// extElem1; otherwise only the bare label is printed.
			if (extType != null && !extType.Equals("")) {
				extType = " (" + extType + ")" ;
			} else { 
				extType = "";
			}
			this.extElem1.Print(_out, "extElem1" + extType, _level + 1);
		}
		
		this.Indent (_out, _level); _out.WriteLine ("}");
	}

} // end class ParkingCapacity_KOR

/// <summary>
/// Extensible enumeration of parking space types, with root values 0 to 6. One shared instance
/// exists per value, handed out by the accessor methods and by ValueOf.
/// </summary>
public class ParkingType_KOR : Asn1Enumerated {

	public const int _NORMAL = 0;

	public const int _DISABLE = 1;

	public const int _BIG = 2;

	public const int _COMPACT = 3;

	public const int _EMERGENCY = 4;

	public const int _WOMEN = 5;

	public const int _ETC = 6;

	/// <summary>
	/// Marks any value outside the root set; the new modifier hides the base class constant of the
	/// same name.
	/// </summary>
	public new const int __UNDEFINED = -999;

	private static ParkingType_KOR _normal;

	private static ParkingType_KOR _disable;

	private static ParkingType_KOR _big;

	private static ParkingType_KOR _compact;

	private static ParkingType_KOR _emergency;

	private static ParkingType_KOR _women;

	private static ParkingType_KOR _etc;

	private static ParkingType_KOR __undefined;

	/// <summary>
	/// Reusable decoder object that reads the enum and returns the shared instance for the value
	/// read.
	/// </summary>
	public static readonly Decoder DECODER;

	public string AsnTypeName
	{
		get
		{
			return "ParkingType-KOR";
		}
	}

	/// <summary>
	/// Builds the shared instances before DECODER exists and before any accessor can return them.
	/// </summary>
	static ParkingType_KOR () {
		_normal = new ParkingType_KOR(_NORMAL);
		_disable = new ParkingType_KOR(_DISABLE);
		_big = new ParkingType_KOR(_BIG);
		_compact = new ParkingType_KOR(_COMPACT);
		_emergency = new ParkingType_KOR(_EMERGENCY);
		_women = new ParkingType_KOR(_WOMEN);
		_etc = new ParkingType_KOR(_ETC);
		__undefined = new ParkingType_KOR(__UNDEFINED);
		DECODER = new Decoder ();
		Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
	}

	/// <summary>
	/// Protected, so code outside the type hierarchy gets instances only through the accessors and
	/// ValueOf.
	/// </summary>
	protected ParkingType_KOR (int value_) : base (value_) {}


	public static ParkingType_KOR normal() 
	{
		return _normal;
	}

	public static ParkingType_KOR disable() 
	{
		return _disable;
	}

	public static ParkingType_KOR big() 
	{
		return _big;
	}

	public static ParkingType_KOR compact() 
	{
		return _compact;
	}

	public static ParkingType_KOR emergency() 
	{
		return _emergency;
	}

	public static ParkingType_KOR women() 
	{
		return _women;
	}

	public static ParkingType_KOR etc() 
	{
		return _etc;
	}

	protected static ParkingType_KOR __undefined_() 
	{
		return __undefined;
	}

	/// <summary>
	/// Maps an integer to its shared instance. Any value outside 0..6, including the __UNDEFINED
	/// that DecodeEnumValue gives for an extension value, returns the undefined instance holding
	/// -999, so the original number is not kept.
	/// </summary>
	public static ParkingType_KOR ValueOf (int _value) {
		
		switch (_value) {
		case _NORMAL:
			return ParkingType_KOR.normal();
		case _DISABLE:
			return ParkingType_KOR.disable();
		case _BIG:
			return ParkingType_KOR.big();
		case _COMPACT:
			return ParkingType_KOR.compact();
		case _EMERGENCY:
			return ParkingType_KOR.emergency();
		case _WOMEN:
			return ParkingType_KOR.women();
		case _ETC:
			return ParkingType_KOR.etc();
		default:
			return __undefined_();
		}
	}


	#region Encode/Decode

	/// <summary>
	/// Reads the extension bit first. When the bit is set, a small non-negative extension index is
	/// read and __UNDEFINED returned. When it is clear, the value is a whole number in a range of
	/// seven values: for example, compact is read as 3, and a root value of 7 or more throws
	/// Asn1InvalidEnumException.
	/// </summary>
	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) {
		int decValue;
		int retValue;
		
		var _bExt = buffer.DecodeBit ("extbit");
		if (_bExt)
		{
			decValue = (int)buffer.DecodeSmallNonNegWholeNumber ();
			retValue = __UNDEFINED;
		}
		else {
			decValue = (int)buffer.DecodeConsWholeNumber (7);
			
			switch (decValue) {
			case 0:
				retValue = _NORMAL;
				break;
			case 1:
				retValue = _DISABLE;
				break;
			case 2:
				retValue = _BIG;
				break;
			case 3:
				retValue = _COMPACT;
				break;
			case 4:
				retValue = _EMERGENCY;
				break;
			case 5:
				retValue = _WOMEN;
				break;
			case 6:
				retValue = _ETC;
				break;
			default:
				throw new Asn1InvalidEnumException (decValue);
			} // end switch
		}
		buffer.TypeCode = 10;
		
		
		return (retValue);
		
	}

	/// <summary>
	/// Values 0 to 6 are written with the extension bit clear, as a number in the seven-value range
	/// that DecodeEnumValue reads back. Any other mValue sets the extension bit and is written as a
	/// small non-negative number.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)  {
		int encValue;
		Boolean bExtended = false;
		
		switch (this.mValue) {
		case _NORMAL:
			encValue = 0;
			break;
		case _DISABLE:
			encValue = 1;
			break;
		case _BIG:
			encValue = 2;
			break;
		case _COMPACT:
			encValue = 3;
			break;
		case _EMERGENCY:
			encValue = 4;
			break;
		case _WOMEN:
			encValue = 5;
			break;
		case _ETC:
			encValue = 6;
			break;
		default:
			encValue = this.mValue;
			bExtended = true;
			break;
		}
		buffer.EncodeBit (bExtended, "extbit");
		if (bExtended) {
			buffer.EncodeSmallNonNegWholeNumber (encValue);
		}
		else {
			buffer.EncodeConsWholeNumber (encValue, (int)7);
		}
	}
	#endregion

	/// <summary>
	/// Returns the lower-case name that Print writes; values outside 0..6 read as UNDEFINED.
	/// </summary>
	public override string ToString () {
		switch (this.mValue) {
		case _NORMAL:
			return "normal";
		case _DISABLE:
			return "disable";
		case _BIG:
			return "big";
		case _COMPACT:
			return "compact";
		case _EMERGENCY:
			return "emergency";
		case _WOMEN:
			return "women";
		case _ETC:
			return "etc";
		default:
			return "UNDEFINED";
		}
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		this.Indent (_out, _level); _out.WriteLine (_varName + " = " + this.ToString());
	}

	/// <summary>
	/// Wraps DecodeEnumValue and ValueOf, so a decode through this object always returns one of the
	/// shared instances.
	/// </summary>
	public class Decoder : Asn1PerDecoder {
		public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
			return ParkingType_KOR.ValueOf(ParkingType_KOR.DecodeEnumValue(buffer));
		}
	}
} // end class ParkingType_KOR

/// <summary>
/// One parking zone: optional name and id strings, a required capacity list, and unknown extension
/// additions kept in extElem1.
/// </summary>
public class ParkingZoneInformation_KOR : Asn1Seq {
	public Asn1UTF8String name;
	public Asn1UTF8String id;
	public ParkingZoneInformation_KOR_capacity capacity;
	
	public Asn1OpenExt extElem1;
	
	public string AsnTypeName
	{
		get
		{
			return "ParkingZoneInformation-KOR";
		}
	}

	static ParkingZoneInformation_KOR () {
		Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
	}
	
	
	public ParkingZoneInformation_KOR (){
		this.Init();
	}

	public ParkingZoneInformation_KOR (Asn1UTF8String name_, Asn1UTF8String id_, 
		ParkingZoneInformation_KOR_capacity capacity_){
		this.name = name_;
		this.id = id_;
		this.capacity = capacity_;
	}
	
	/// <summary>
	/// Leaves name and id null, so both are encoded as absent.
	/// </summary>
	public ParkingZoneInformation_KOR (ParkingZoneInformation_KOR_capacity capacity_){
		this.capacity = capacity_;
	}
	
	public ParkingZoneInformation_KOR (string name_, string id_, 
		ParkingZoneInformation_KOR_capacity capacity_){
		this.name = new Asn1UTF8String(name_);
		this.id = new Asn1UTF8String(id_);
		this.capacity = capacity_;
	}
	
	
	public void Init (){
		this.name = null;
		this.id = null;
		this.capacity = null;
		
		this.extElem1 = null;
	}

	public override int GetElementCount (){
		return 4;
	}

	public override Object GetElementValue (int index){
		switch (index){
			case 0: return this.name;
			case 1: return this.id;
			case 2: return this.capacity;
			case 3: return this.extElem1;
			default: return null;
		}
	}

	public override String GetElementName (int index){
		switch (index){
			case 0: return "name";
			case 1: return "id";
			case 2: return "capacity";
			case 3: return null;
			default: return null;
		}
	}


	#region Encode/Decode
	/// <summary>
	/// Reads in this order: extension bit, presence of name, presence of id, then name, id,
	/// capacity and the additions. Both strings are read with a size range of 1 to 128.
	/// </summary>
	public override void Decode (Asn1PerDecodeBuffer buffer)  {
		
		int _extPresent, _numExts = 0;
		Boolean[] _extbits = null;
		bool namePresent;
		bool idPresent;
		this.Init ();
		
		bool extbit = buffer.DecodeBit ("extbit");
		namePresent = buffer.DecodeBit ("namePresent");
		idPresent = buffer.DecodeBit ("idPresent");
		
		if (namePresent) {
			buffer.Context.EventDispatcher.StartElement ("name", -1);
			this.name = new Asn1UTF8String ();
			this.name.Decode (buffer, 1L, 128L);
			buffer.Context.EventDispatcher.EndElement ("name", -1);
		} else {
			this.name = null;
		}
		if (idPresent) {
			buffer.Context.EventDispatcher.StartElement ("id", -1);
			this.id = new Asn1UTF8String ();
			this.id.Decode (buffer, 1L, 128L);
			buffer.Context.EventDispatcher.EndElement ("id", -1);
		} else {
			this.id = null;
		}
		
		
		
		// capacity has no presence bit and is always read, even when both strings are absent.
		buffer.Context.EventDispatcher.StartElement ("capacity", -1);
		this.capacity = new ParkingZoneInformation_KOR_capacity();
		this.capacity.Decode (buffer);
		buffer.Context.EventDispatcher.EndElement ("capacity", -1);
		if (extbit) {
			_numExts = (int)buffer.DecodeSmallLength ();
			_extPresent = 0;
			int _offset = buffer.BitOffset;
			_extbits = new Boolean[_numExts];
			while (_extPresent < _numExts) {
				_extbits [_extPresent++] = buffer.DecodeBit ("unknown");
			}
			_extPresent = 0;
			if (_extPresent < _numExts) {
				extElem1 = new Asn1OpenExt ();
				_extPresent = 0;
				while (_extPresent < _numExts) {
					if (_extbits [_extPresent]) {
						buffer.Context.EventDispatcher.StartElement ("...", -1);
						this.extElem1.DecodeOpenType (buffer, true, _extPresent++);
						buffer.Context.EventDispatcher.EndElement ("...", -1);
					} else {
						this.extElem1.SetOpenType (null, _extPresent++);
					}
				}
			}
		}
	}

	/// <summary>
	/// When set, name and id are written with the same 1 to 128 size range that Decode uses. A null
	/// capacity throws only after the presence bits and both strings are already written.
	/// </summary>
	public override void Encode (Asn1PerEncodeBuffer buffer)  {
		
		bool extbit = (this.extElem1 != null && extElem1.mValue.Count != 0);
		buffer.EncodeBit(extbit, "extbit"); 
		buffer.EncodeBit(this.name != null, null); /* encode presence */
		buffer.EncodeBit(this.id != null, null); /* encode presence */
		if (this.name != null) {
			buffer.Context.EventDispatcher.StartElement ("name", -1);
			this.name.Encode (buffer, 1L, 128L);
			buffer.Context.EventDispatcher.EndElement ("name", -1);
		}
		if (this.id != null) {
			buffer.Context.EventDispatcher.StartElement ("id", -1);
			this.id.Encode (buffer, 1L, 128L);
			buffer.Context.EventDispatcher.EndElement ("id", -1);
		}
		if (this.capacity != null) {
			buffer.Context.EventDispatcher.StartElement ("capacity", -1);
			this.capacity.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("capacity", -1);
		} else {
			throw new Asn1MissingRequiredException ("capacity");
		}
		
		if (extbit)
		{
			int _numExts = 0;
			
			if (this.extElem1 != null) {
				_numExts += extElem1.mValue.Count;
			}
			buffer.EncodeSmallLength (_numExts);
			if (this.extElem1 != null && this.extElem1.mValue.Count > 0) {
				extElem1.EncodeExtBits (buffer);
			}
			if (this.extElem1 != null && this.extElem1.mValue.Count > 0) {
				extElem1.Encode(buffer);
			}
		}
	}
	#endregion
	
	public override void Print (TextWriter _out, String _varName, int _level)
	{
		this.Indent (_out, _level); _out.WriteLine (_varName + " {");
		if ((this.name) != null) {
			this.name.Print (_out, "name", (_level + 1));
		}
		if ((this.id) != null) {
			this.id.Print (_out, "id", (_level + 1));
		}
		if ((this.capacity) != null) {
			this.capacity.Print (_out, "capacity", (_level + 1));
		}
		
		if (this.extElem1 != null)
		{
			string extType = this.extElem1.AsnTypeName;
			if (extType != null && !extType.Equals("")) {
				extType = " (" + extType + ")" ;
			} else { 
				extType = "";
			}
			this.extElem1.Print(_out, "extElem1" + extType, _level + 1);
		}
		
		this.Indent (_out, _level); _out.WriteLine ("}");
	}

} // end class ParkingZoneInformation_KOR

/// <summary>
/// List of ParkingCapacity_KOR entries whose count is written as a length limited to 0 to 16.
/// </summary>
public class ParkingZoneInformation_KOR_capacity : Asn1SeqOf {
	public ParkingCapacity_KOR[] elements;

	public string AsnTypeName
	{
		get
		{
			return "SEQUENCE OF";
		}
	}

	static ParkingZoneInformation_KOR_capacity () {
		Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
	}

	/// <summary>
	/// elements starts null, and getLength and Encode read elements.Length, so the array must be
	/// set first.
	/// </summary>
	public ParkingZoneInformation_KOR_capacity (){
		this.elements = null;
	}
	
	public ParkingZoneInformation_KOR_capacity (int numRecords){
		this.elements = new ParkingCapacity_KOR[numRecords];
	}
	
	public ParkingZoneInformation_KOR_capacity (ParkingCapacity_KOR[] elements_){
		this.elements = elements_;
	}
	
	public int getLength() {
		return this.elements.Length;
	}
	
	/// <summary>
	/// Returns the same array, not a copy, through array covariance, so a caller that changes the
	/// result changes this list.
	/// </summary>
	public override Asn1Type[] GetElementValues() {
		Asn1Type[] ret = this.elements;
		return ret;
	}

	#region Encode/Decode
	
	/// <summary>
	/// Reads the count first, then decodes that many entries in order; a count of 0 gives an empty
	/// array rather than null.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer)  {
		buffer.SetSizeConstraint(0, 16);
		
		int numElements = (int) buffer.DecodeLength ();
		this.elements = new ParkingCapacity_KOR [numElements];
		
		for (int i = 0; i < this.elements.Length; i++) { 
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			this.elements [i] = new ParkingCapacity_KOR ();
			this.elements [i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// Writes the count within 0 to 16, then each entry in order; every entry must be non-null and
	/// must have its required fields set.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer)  {
		buffer.SetSizeConstraint(0, 16);
		
		buffer.EncodeLength (this.elements.Length);
		
		for (int i = 0; i < this.elements.Length; i++) { 
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			this.elements [i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}
	#endregion

	/// <summary>
	/// Prints each entry at the list's own level, named like capacity [0], capacity [1]; a null or
	/// empty list prints nothing.
	/// </summary>
	public override void Print (TextWriter _out, String _varName, int _level)
	{
		if (this.elements != null) {
			for (int i = 0; i < this.elements.Length; i++) {
				String _newVarName = _varName + " [" + i + "]";
				this.elements [i].Print (_out, _newVarName, _level);
			}
		}
	}
} // end class ParkingZoneInformation_KOR_capacity

/// <summary>
/// List of 1 to 32 PathPlannedPoint_KOR entries; unlike the capacity list, it cannot be empty.
/// </summary>
public class PathPlannedPointList_KOR : Asn1SeqOf {
	public PathPlannedPoint_KOR[] elements;

	public string AsnTypeName
	{
		get
		{
			return "PathPlannedPointList-KOR";
		}
	}

	static PathPlannedPointList_KOR () {
		Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
		Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
	}

	public PathPlannedPointList_KOR (){
		this.elements = null;
	}
	
	public PathPlannedPointList_KOR (int numRecords){
		this.elements = new PathPlannedPoint_KOR[numRecords];
	}
	
	public PathPlannedPointList_KOR (PathPlannedPoint_KOR[] elements_){
		this.elements = elements_;
	}
	
	public int getLength() {
		return this.elements.Length;
	}
	
	public override Asn1Type[] GetElementValues() {
		Asn1Type[] ret = this.elements;
		return ret;
	}

	#region Encode/Decode
	
	/// <summary>
	/// The count is read within the 1 to 32 range, so a decoded list always has at least one point.
	/// </summary>
	public override void Decode(Asn1PerDecodeBuffer buffer)  {
		buffer.SetSizeConstraint(1, 32);
		
		int numElements = (int) buffer.DecodeLength ();
		this.elements = new PathPlannedPoint_KOR [numElements];
		
		for (int i = 0; i < this.elements.Length; i++) { 
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			this.elements [i] = new PathPlannedPoint_KOR ();
			this.elements [i].Decode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}

	/// <summary>
	/// elements must hold 1 to 32 non-null points, the same range Decode accepts.
	/// </summary>
	public override void Encode(Asn1PerEncodeBuffer buffer)  {
		buffer.SetSizeConstraint(1, 32);
		
		buffer.EncodeLength (this.elements.Length);
		
		for (int i = 0; i < this.elements.Length; i++) { 
			buffer.Context.EventDispatcher.StartElement ("elements", i);
			this.elements [i].Encode (buffer);
			buffer.Context.EventDispatcher.EndElement ("elements", i);
		}
	}
	#endregion

	/// <summary>
	/// Prints each point at the list's own level, with its index in brackets after the name.
	/// </summary>
	public override void Print (TextWriter _out, String _varName, int _level)
	{
		if (this.elements != null) {
			for (int i = 0; i < this.elements.Length; i++) {
				String _newVarName = _varName + " [" + i + "]";
				this.elements [i].Print (_out, _newVarName, _level);
			}
		}
	}
} // end class PathPlannedPointList_KOR


} // end namespace AddGrpD
