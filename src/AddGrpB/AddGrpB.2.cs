/*
 * Reads and writes PER encodings for small ASN.1 types. These are two enumerations (day of week
 * and holiday flag), bounded integers (degrees, angle minutes, hour, minute, month, single-number
 * DMS coordinates and change-time limits), two degree/minute/second sequences, and an extensible
 * sequence that holds only extension values. Each integer type hands fixed lower and upper bounds
 * to the Asn1Integer Decode and Encode overloads, so both directions must use the same bounds to
 * keep the bit stream aligned. The enumerations keep one shared instance per item, built in the
 * static constructor, and ValueOf maps decoded numbers back to those instances. The sequences read
 * and write their children in a fixed order and report each child to the buffer's event
 * dispatcher. Every class's static constructor passes the same two values from _AddGrpBValues to
 * _SetKey2 and _SetLicLocation before the class is first used.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
/// <summary>
/// Enumeration with eight items numbered 0 to 7. The constructor is protected and ValueOf returns
/// cached instances, so two decoded items with the same number are the same object.
/// </summary>
public class DayOfWeek : Asn1Enumerated  {

	/// <summary>
	/// Declared with new, so this hides the base member rather than overriding it; code holding the
	/// object through a base-typed reference sees the base property, not "DayOfWeek".
	/// </summary>
	public new string AsnTypeName
  {
		get {
			return "DayOfWeek";
    }
	}

	/**
	 * Integer value for enumeration item unknown
	 * @see #unknown()
	 */
	public const int _UNKNOWN = 0;

	/**
	 * Integer value for enumeration item monday
	 * @see #monday()
	 */
	public const int _MONDAY = 1;

	/**
	 * Integer value for enumeration item tuesday
	 * @see #tuesday()
	 */
	public const int _TUESDAY = 2;

	/**
	 * Integer value for enumeration item wednesday
	 * @see #wednesday()
	 */
	public const int _WEDNESDAY = 3;

	/**
	 * Integer value for enumeration item thursday
	 * @see #thursday()
	 */
	public const int _THURSDAY = 4;

	/**
	 * Integer value for enumeration item friday
	 * @see #friday()
	 */
	public const int _FRIDAY = 5;

	/**
	 * Integer value for enumeration item saturday
	 * @see #saturday()
	 */
	public const int _SATURDAY = 6;

	/**
	 * Integer value for enumeration item sunday
	 * @see #sunday()
	 */
	public const int _SUNDAY = 7;

  /// <summary>
  /// One cached instance per item. These are filled by the static constructor, which runs before
  /// any static accessor can be reached, so the accessors never return null.
  /// </summary>
  private static DayOfWeek _unknown;
  private static DayOfWeek _monday;
  private static DayOfWeek _tuesday;
  private static DayOfWeek _wednesday;
  private static DayOfWeek _thursday;
  private static DayOfWeek _friday;
  private static DayOfWeek _saturday;
  private static DayOfWeek _sunday;

	/**
	 * Decoder object to be used when decoding this type.
	 */
	public static readonly Decoder DECODER = new Decoder();

	/// <summary>
	/// The items are created first and only then are the two runtime calls made; this ordering is
	/// within one class, since each class here runs its own static constructor independently.
	/// </summary>
	static DayOfWeek()
	{
		_unknown = new DayOfWeek (_UNKNOWN);
    _monday = new DayOfWeek (_MONDAY);
    _tuesday = new DayOfWeek (_TUESDAY);
    _wednesday = new DayOfWeek (_WEDNESDAY);
    _thursday = new DayOfWeek (_THURSDAY);
    _friday = new DayOfWeek (_FRIDAY);
    _saturday = new DayOfWeek (_SATURDAY);
    _sunday = new DayOfWeek (_SUNDAY);
		
		// Same registration call, with the same _AddGrpBValues members, as in every other class in
		// this namespace; a new type added here needs the pair in its own static constructor.
		_SetKey2(_AddGrpBValues._rtkey);
		_SetLicLocation(_AddGrpBValues._licLocation);
	}

	/// <summary>
	/// Protected, so outside code obtains items only through the accessors or ValueOf, never by
	/// building a new one.
	/// </summary>
	protected DayOfWeek (int value_) : base (value_)
	{
	}

	/**
	 * Gets the enumeration item for the value unknown.
	 * For more information, see the static member constant
	 * {@link #_UNKNOWN _UNKNOWN}.
	 * @see #_UNKNOWN
	 */
	public static DayOfWeek unknown ()
	{
		return _unknown;
	}
	/**
	 * Gets the enumeration item for the value monday.
	 * For more information, see the static member constant
	 * {@link #_MONDAY _MONDAY}.
	 * @see #_MONDAY
	 */
	public static DayOfWeek monday ()
	{
		return _monday;
	}
	/**
	 * Gets the enumeration item for the value tuesday.
	 * For more information, see the static member constant
	 * {@link #_TUESDAY _TUESDAY}.
	 * @see #_TUESDAY
	 */
	public static DayOfWeek tuesday ()
	{
		return _tuesday;
	}
	/**
	 * Gets the enumeration item for the value wednesday.
	 * For more information, see the static member constant
	 * {@link #_WEDNESDAY _WEDNESDAY}.
	 * @see #_WEDNESDAY
	 */
	public static DayOfWeek wednesday ()
	{
		return _wednesday;
	}
	/**
	 * Gets the enumeration item for the value thursday.
	 * For more information, see the static member constant
	 * {@link #_THURSDAY _THURSDAY}.
	 * @see #_THURSDAY
	 */
	public static DayOfWeek thursday ()
	{
		return _thursday;
	}
	/**
	 * Gets the enumeration item for the value friday.
	 * For more information, see the static member constant
	 * {@link #_FRIDAY _FRIDAY}.
	 * @see #_FRIDAY
	 */
	public static DayOfWeek friday ()
	{
		return _friday;
	}
	/**
	 * Gets the enumeration item for the value saturday.
	 * For more information, see the static member constant
	 * {@link #_SATURDAY _SATURDAY}.
	 * @see #_SATURDAY
	 */
	public static DayOfWeek saturday ()
	{
		return _saturday;
	}
	/**
	 * Gets the enumeration item for the value sunday.
	 * For more information, see the static member constant
	 * {@link #_SUNDAY _SUNDAY}.
	 * @see #_SUNDAY
	 */
	public static DayOfWeek sunday ()
	{
		return _sunday;
	}
	/**
	 * Gets the enumeration object for the specific integer value enumeration item.
	 *
	 * @param _value the enumeration value.
	 * @return the enumeration object associated with the enumeration value.
	 * @throws Asn1InvalidEnumException the enumeration value is invalid.
	 */
    public static DayOfWeek ValueOf (int _value)
    {
        // Wraps ValueOfNoExc and turns its null into Asn1InvalidEnumException carrying the
        // rejected number. For example, ValueOf(3) returns the wednesday item, while ValueOf(8) or
        // ValueOf(-1) throws.
        DayOfWeek __DayOfWeek = ValueOfNoExc(_value);
        if (__DayOfWeek is null)
            throw new Asn1InvalidEnumException(_value);
        return __DayOfWeek;
    }

    /**
     * Gets the enumeration object for the specific integer value enumeration item.
     * No exceptions are thrown.
     * @param _value the enumeration value.
     * @return the enumeration object associated with the enumeration value.  Null if the value does not exist.
     */
    public static DayOfWeek ValueOfNoExc (int _value)
    {
        // Maps 0 to 7 onto the cached items. Any other number, negative ones included, falls
        // through to the null return.
        switch (_value) {
     case _UNKNOWN:
            return unknown();
     case _MONDAY:
            return monday();
     case _TUESDAY:
            return tuesday();
     case _WEDNESDAY:
            return wednesday();
     case _THURSDAY:
            return thursday();
     case _FRIDAY:
            return friday();
     case _SATURDAY:
            return saturday();
     case _SUNDAY:
            return sunday();
    }
      return null;
  }

	/**
	 * Gets the integer value of the enumeration object decoded from
	 * the specified buffer.
	 * @param buffer the buffer from which the enumeration object will be decoded.
	 * @return the integer value of the enumeration object.
	 * @see Asn1PerDecodeBuffer
	 */
	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
	{
		// Reads a constrained whole number over a range of 8 values, which PER (X.691) packs into
		// a 3-bit field. Encode must use the same range or later fields shift.
		int itemNumber = (int)buffer.DecodeConsWholeNumber(8);
		int _retVal;
		// Item numbers equal the enumeration values, so this switch passes the number through
		// unchanged. It only acts as a guard, throwing Asn1InvalidEnumException for anything
		// outside 0 to 7.
		switch (itemNumber)
		{
		case _UNKNOWN:
			_retVal = _UNKNOWN;
			break;
		case _MONDAY:
			_retVal = _MONDAY;
			break;
		case _TUESDAY:
			_retVal = _TUESDAY;
			break;
		case _WEDNESDAY:
			_retVal = _WEDNESDAY;
			break;
		case _THURSDAY:
			_retVal = _THURSDAY;
			break;
		case _FRIDAY:
			_retVal = _FRIDAY;
			break;
		case _SATURDAY:
			_retVal = _SATURDAY;
			break;
		case _SUNDAY:
			_retVal = _SUNDAY;
			break;
		default:
			throw new Asn1InvalidEnumException(itemNumber);
		}
        // Reached only after a valid item number, since the default branch throws first.
        buffer.TypeCode = 10;
		return _retVal;
	}

	/**
	 * Encodes the contained enumeration value into the specified buffer.
	 *
	 * @param buffer the buffer into which the enumeration value will be encoded.
	 * @see Asn1PerEncodeBuffer
	 */
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		int itemNumber;
		// Checks the stored value against the same eight items before writing. A value outside 0
		// to 7 throws here and writes nothing to the buffer.
		switch (mValue)
		{
		case _UNKNOWN:
			itemNumber = _UNKNOWN;
			break;
		case _MONDAY:
			itemNumber = _MONDAY;
			break;
		case _TUESDAY:
			itemNumber = _TUESDAY;
			break;
		case _WEDNESDAY:
			itemNumber = _WEDNESDAY;
			break;
		case _THURSDAY:
			itemNumber = _THURSDAY;
			break;
		case _FRIDAY:
			itemNumber = _FRIDAY;
			break;
		case _SATURDAY:
			itemNumber = _SATURDAY;
			break;
		case _SUNDAY:
			itemNumber = _SUNDAY;
			break;
		default:
			throw new Asn1InvalidEnumException (mValue);
		}
		// The range of 8 must match DecodeEnumValue. For example, friday (5) goes out as the 3-bit
		// field 101 and decodes back to 5.
		buffer.EncodeConsWholeNumber (itemNumber, 8);
	}

	/**
	 * Gets the string representation of this enumeration object.
	 * @return the string value of this enumeration object.
	 */
	public override string ToString ()
	{
		// Returns the lowercase item name, or "UNDEFINED" for any value that is not one of the
		// eight items.
		switch (mValue)
		{
		case _UNKNOWN:
			return "unknown";
		case _MONDAY:
			return "monday";
		case _TUESDAY:
			return "tuesday";
		case _WEDNESDAY:
			return "wednesday";
		case _THURSDAY:
			return "thursday";
		case _FRIDAY:
			return "friday";
		case _SATURDAY:
			return "saturday";
		case _SUNDAY:
			return "sunday";
		}
		return "UNDEFINED";
	}

	/**
	 * Prints this object's contents to the specified output.  This method is
	 * generally meant as a debugging aid.
	 * @param out          the print output stream.
	 * @param varName      the variable name displayed for this object.
	 * @param level        the indentation level.
	 */
	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		// Writes a single line such as "day = monday", indented by the given level; nested
		// structures print children with level plus one.
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	}

	/**
	 * An inner class that can be used to decode objects of type "DayOfWeek".
	 */
	public class Decoder : Asn1PerDecoder
	{
		/// <summary>
		/// Decoding and mapping happen in two steps. DecodeEnumValue reads and validates the
		/// number, and ValueOf converts it to the shared item instance.
		/// </summary>
		public Asn1Type Decode (Asn1PerDecodeBuffer buffer)
		{
			return DayOfWeek.ValueOf(DayOfWeek.DecodeEnumValue(buffer));
		}
	}

}

/// <summary>
/// Integer bounded to -90..90, giving 181 possible values; it is the d field of LatitudeDMS2.
/// </summary>
public class DegreesLat : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "DegreesLat";
        }
    }

    static DegreesLat()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public DegreesLat()
    {
    }

    /// <summary>
    /// Stores the value as given; this class applies its bounds only in Encode and Decode.
    /// </summary>
    public DegreesLat(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
    */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The bounds -90 and 90 set the encoded field width, so Encode below must pass the same
        // pair.
        base.Decode(buffer, -90, 90);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, -90, 90);
    }

}

/// <summary>
/// Integer bounded to -180..180, giving 361 values; it is the d field of LongitudeDMS2.
/// </summary>
public class DegreesLong : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "DegreesLong";
        }
    }

    static DegreesLong()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public DegreesLong()
    {
    }

    public DegreesLong(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Same bounds as Encode below; a mismatch would change the field width and misread
        // everything after it.
        base.Decode(buffer, -180, 180);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, -180, 180);
    }

}

/// <summary>
/// Enumeration with two items: weekday is 0 and holiday is 1. It uses the same shared-instance
/// scheme as DayOfWeek.
/// </summary>
public class Holiday : Asn1Enumerated  {

	public new string AsnTypeName
  {
		get {
			return "Holiday";
    }
	}

	public const int _WEEKDAY = 0;

	public const int _HOLIDAY = 1;

  private static Holiday _weekday;
  private static Holiday _holiday;

	public static readonly Decoder DECODER = new Decoder();

	/// <summary>
	/// Builds both items before the runtime calls, as in DayOfWeek.
	/// </summary>
	static Holiday()
	{
		_weekday = new Holiday (_WEEKDAY);
    _holiday = new Holiday (_HOLIDAY);
		
		_SetKey2(_AddGrpBValues._rtkey);
		_SetLicLocation(_AddGrpBValues._licLocation);
	}

	protected Holiday (int value_) : base (value_)
	{
	}

	public static Holiday weekday ()
	{
		return _weekday;
	}
	public static Holiday holiday ()
	{
		return _holiday;
	}

    public static Holiday ValueOf (int _value)
    {
        // Throws Asn1InvalidEnumException for any number other than 0 or 1.
        Holiday __Holiday = ValueOfNoExc(_value);
        if (__Holiday is null)
            throw new Asn1InvalidEnumException(_value);
        return __Holiday;
    }

    /**
     * Gets the enumeration object for the specific integer value enumeration item.
     * No exceptions are thrown.
     * @param _value the enumeration value.
     * @return the enumeration object associated with the enumeration value.  Null if the value does not exist.
     */
    public static Holiday ValueOfNoExc (int _value)
    {
        // Numbers other than 0 and 1 return null.
        switch (_value) {
     case _WEEKDAY:
            return weekday();
     case _HOLIDAY:
            return holiday();
    }
      return null;
  }

	public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer)
	{
		// A range of 2 values, which PER packs into a single bit.
		int itemNumber = (int)buffer.DecodeConsWholeNumber(2);
		int _retVal;
		switch (itemNumber)
		{
		case _WEEKDAY:
			_retVal = _WEEKDAY;
			break;
		case _HOLIDAY:
			_retVal = _HOLIDAY;
			break;
		default:
			throw new Asn1InvalidEnumException(itemNumber);
		}
        // Only reached for 0 or 1; anything else has already thrown.
        buffer.TypeCode = 10;
		return _retVal;
	}

	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		int itemNumber;
		switch (mValue)
		{
		case _WEEKDAY:
			itemNumber = _WEEKDAY;
			break;
		case _HOLIDAY:
			itemNumber = _HOLIDAY;
			break;
		default:
			throw new Asn1InvalidEnumException (mValue);
		}
		// Range must stay 2 to match DecodeEnumValue; holiday therefore encodes as the single bit
		// 1.
		buffer.EncodeConsWholeNumber (itemNumber, 2);
	}

	public override string ToString ()
	{
		switch (mValue)
		{
		case _WEEKDAY:
			return "weekday";
		case _HOLIDAY:
			return "holiday";
		}
		// Returned for any value other than the two items.
		return "UNDEFINED";
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	}

	public class Decoder : Asn1PerDecoder
	{
		/// <summary>
		/// Same two-step decode as DayOfWeek.Decoder: read and validate the number, then map it to
		/// the shared item.
		/// </summary>
		public Asn1Type Decode (Asn1PerDecodeBuffer buffer)
		{
			return Holiday.ValueOf(Holiday.DecodeEnumValue(buffer));
		}
	}

}

/// <summary>
/// Integer bounded to 0..255, giving 256 values.
/// </summary>
public class Hour : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "Hour";
        }
    }

    static Hour()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public Hour()
    {
    }

    public Hour(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds must match Encode.
        base.Decode(buffer, 0, 255);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 255);
    }

}

/// <summary>
/// Sequence with no fixed components, only an extension slot. Any extension values carried on the
/// wire are collected in extElem1.
/// </summary>
public class LaneDataAttribute_addGrpB : Asn1Seq
{
	/// <summary>
	/// Null after Init and whenever the extension bit is clear; Encode treats null and an empty
	/// list the same way.
	/// </summary>
	public Asn1OpenExt extElem1;

	/**
	 * The ASN.1 type name for this structure is LaneDataAttribute-addGrpB.
	 */
	public new string AsnTypeName
	{
		get {
			return "LaneDataAttribute-addGrpB";
		}
	}

    static LaneDataAttribute_addGrpB()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    public LaneDataAttribute_addGrpB()
	{
		Init();
	}

	/**
	 * Initializes the contents of this ASN.1 generated type.
	 */
	public void Init()
	{
		extElem1 = null;
	}
	/* CONTRACT-START
	 * Returns the number of elements in this type.  For types with more
	 * than one element, this method can be used in conjunction with
	 * GetElementName() and GetElementValue() to obtain the name and
	 * value of each element.
	 */
	public override int GetElementCount()
	{
		// Reports one element even though GetElementName returns null for every index, index 0
		// included.
		return 1;
	}

	/* CONTRACT-START
	 * Returns a reference to an element in this structure.  The element
	 * is specified by its index in the containing structure.
	 *
	 * index
	 *   The index of the element to return.
	 */
	public override object GetElementValue(int index)
	{
		switch (index)
		{
		case 0:
			// May be null when the decoded data carried no extensions.
			return extElem1;
		default:
			return null;
		}
	}
	/* CONTRACT-START
	 * Returns the name of an element in this structure.
	 *
	 * index
	 *   The index of the element whose name is returned.
	 */
	public override string GetElementName(int index)
	{
		switch (index)
		{
		default:
			return null;
		}
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clears extElem1 first so extensions from an earlier decode do not survive when the new
		// data has its extension bit clear.
		Init();

		// IF bit is set in buffer, decode children who were extended
		if (buffer.DecodeBit("extbit"))
			// decode the number of extension bits
		{
			// Reads how many extensions follow, then one presence bit per extension, before any
			// extension content.
			int numExts = buffer.DecodeSmallLength();
			int extCtr = 0;
			int bitOffset = (int)buffer.BitOffset;
			bool[] presenceBits =  new bool[numExts];
			for (; extCtr < numExts; extCtr++) {
				presenceBits[extCtr] = buffer.DecodeBit("unknown");
			}
			extCtr = 0;
			// decode 0 or more extensions
			if (extCtr < numExts)
			{
				// Created only when at least one extension slot is announced; with numExts of
				// zero, extElem1 stays null.
				extElem1 = new Asn1OpenExt();
				int extStartIndex = 0;
				for (; extCtr < numExts; extCtr++) {
					// Both branches advance extStartIndex, so slot positions stay in step with the
					// presence bits. For example, with bits 1, 0, 1, slot 0 is decoded, slot 1 is
					// set to null and slot 2 is decoded.
					if (presenceBits [extCtr]) {
						// Each present extension is reported to the dispatcher under the name
						// "...", since the extension has no declared component name.
						buffer.Context.EventDispatcher.StartElement("...", -1);
						extElem1.DecodeOpenType (buffer, true, extStartIndex++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					} else {
						extElem1.SetOpenType(null, extStartIndex++);
					}
				}
			}

		}
	}

	/* CONTRACT-END
	 * Encodes the contents of this ASN.1 structure.
	 */
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Extensions are written only when extElem1 is non-null and non-empty; otherwise the
		// output is a single 0 bit.
		bool hasExts = extElem1 != null && extElem1.mValue.Count > 0;
		buffer.EncodeBit(hasExts, "extbit");
		if (hasExts)
		{
			int numExts = 0;
			if (extElem1 != null)
				numExts += extElem1.mValue.Count;
			// The count is the number of entries in extElem1.mValue. The presence bits and then
			// the contents follow, in the same order Decode reads them.
			buffer.EncodeSmallLength (numExts);
			if (extElem1 != null && extElem1.mValue.Count > 0)
				extElem1.EncodeExtBits (buffer);
			if (extElem1 != null && extElem1.mValue.Count > 0)
				extElem1.Encode (buffer);
		}
	}

	/* CONTRACT-START
	 * Prints this object's contents to the specified output.  This method is
	 * generally meant as a debugging aid.
	 *
	 * out
	 *   The print output stream.
	 * varName
	 *   The variable name displayed for this object.
	 * level
	 *              the indentation level.
	 */
	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		// A null extElem1 prints as an empty pair of braces.
		if (extElem1 != null) {
			string print_extElem1 = extElem1.AsnTypeName;
			// Appends the extension's type name in parentheses only when that name is non-null and
			// non-empty.
			if (print_extElem1 != null && !print_extElem1.Equals("")) print_extElem1 = " (" + print_extElem1 + ")"; else print_extElem1 = "";
			extElem1.Print (_out,  "extElem1" + print_extElem1, _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// Latitude as one bounded integer in -32400000..32400000, not split into degrees, minutes and
/// seconds.
/// </summary>
public class LatitudeDMS : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "LatitudeDMS";
        }
    }

    static LatitudeDMS()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public LatitudeDMS()
    {
    }

    public LatitudeDMS(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
    */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The bounds span 64,800,001 values and must match Encode.
        base.Decode(buffer, -32400000, 32400000);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, -32400000, 32400000);
    }

}

/// <summary>
/// Latitude as three separate fields: degrees in d, angle minutes in m and seconds in s. All three
/// are required.
/// </summary>
public class LatitudeDMS2 : Asn1Seq
{
	public DegreesLat d;
	public MinutesAngle m;
	public SecondsAngle s;

	/**
	 * The ASN.1 type name for this structure is LatitudeDMS2.
	 */
	public new string AsnTypeName
	{
		get {
			return "LatitudeDMS2";
		}
	}

    static LatitudeDMS2()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    public LatitudeDMS2()
	{
		// Leaves all three fields null, so Encode throws until each is assigned.
		Init();
	}

    // ctor(s)
    /**
     * Constructor for an ASN.1 choice, sequence or set
     */
    public LatitudeDMS2(DegreesLat d_, MinutesAngle m_, SecondsAngle s_)
    {
        // Stores the given objects themselves, so later changes to them show up in this sequence.
        d = d_;
        m = m_;
        s = s_;
    }

    /**
    * Constructor for an ASN.1 choice, sequence or set
    */
    public LatitudeDMS2(long d_, long m_, long s_)
    {
        // Wraps raw numbers; for example, (45, 30, 15) gives a DegreesLat of 45, a MinutesAngle of
        // 30 and a SecondsAngle of 15. These classes apply their bounds in Encode and Decode.
        d = new DegreesLat(d_);
        m = new MinutesAngle(m_);
        s = new SecondsAngle(s_);
    }

    /**
	 * Initializes the contents of this ASN.1 generated type.
	 */
    public void Init()
    {
        d = null;
        m = null;
        s = null;
    }
    /* CONTRACT-START
	 * Returns the number of elements in this type.  For types with more
	 * than one element, this method can be used in conjunction with
	 * GetElementName() and GetElementValue() to obtain the name and
	 * value of each element.
	 */
	public override int GetElementCount()
	{
		// Three elements, matching indices 0 to 2 in GetElementValue and GetElementName.
		return 3;
	}

	/* CONTRACT-START
	 * Returns a reference to an element in this structure.  The element
	 * is specified by its index in the containing structure.
	 *
	 * index
	 *   The index of the element to return.
	 */
	public override object GetElementValue(int index)
	{
		switch (index)
		{
		case 0:
			return d;
		case 1:
			return m;
		case 2:
			return s;
		default:
			return null;
		}
	}
	/* CONTRACT-START
	 * Returns the name of an element in this structure.
	 *
	 * index
	 *   The index of the element whose name is returned.
	 */
	public override string GetElementName(int index)
	{
		switch (index)
		{
		case 0:
			return "d";
		case 1:
			return "m";
		case 2:
			return "s";
		default:
			return null;
		}
	}

	public  override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Each field is assigned before its own decode runs. If the decode of m throws, for
		// example, d is complete, m holds a partly decoded object and s stays null from Init.
		Init();

		// There is no presence bitmap and no extension bit: d, m and s are read back to back in
		// this order, the same order Encode writes them.
		buffer.Context.EventDispatcher.StartElement("d", -1);
		d = new DegreesLat();
		d.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("d", -1);

		buffer.Context.EventDispatcher.StartElement("m", -1);
		m = new MinutesAngle();
		m.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("m", -1);

		buffer.Context.EventDispatcher.StartElement("s", -1);
		s = new SecondsAngle();
		s.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("s", -1);
	}

	/* CONTRACT-END
	 * Encodes the contents of this ASN.1 structure.
	 */
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Each field is checked just before it is written. A missing m throws
		// Asn1MissingRequiredException("m") after d has already been written to the buffer.
		if (d != null)
		{
			buffer.Context.EventDispatcher.StartElement("d", -1);
			d.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement("d", -1);
		}
		else {
			throw new Asn1MissingRequiredException ("d");
		}

		if (m != null)
		{
			buffer.Context.EventDispatcher.StartElement("m", -1);
			m.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement("m", -1);
		}
		else {
			throw new Asn1MissingRequiredException ("m");
		}

		if (s != null)
		{
			buffer.Context.EventDispatcher.StartElement("s", -1);
			s.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement("s", -1);
		}
		else {
			throw new Asn1MissingRequiredException ("s");
		}
	}

	/* CONTRACT-START
	 * Prints this object's contents to the specified output.  This method is
	 * generally meant as a debugging aid.
	 *
	 * out
	 *   The print output stream.
	 * varName
	 *   The variable name displayed for this object.
	 * level
	 *              the indentation level.
	 */
	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		// Null fields are skipped, so a partly filled sequence still prints.
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (d != null) {
			d.Print (_out,  "d", _level + 1);
		}
		if (m != null) {
			m.Print (_out,  "m", _level + 1);
		}
		if (s != null) {
			s.Print (_out,  "s", _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// Longitude as one bounded integer in -64800000..64800000, twice the latitude bound.
/// </summary>
public class LongitudeDMS : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "LongitudeDMS";
        }
    }

    static LongitudeDMS()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public LongitudeDMS()
    {
    }

    public LongitudeDMS(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
    */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds must match Encode.
        base.Decode(buffer, -64800000, 64800000);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, -64800000, 64800000);
    }

}

/// <summary>
/// Same layout and rules as LatitudeDMS2, except d is a DegreesLong bounded to -180..180.
/// </summary>
public class LongitudeDMS2 : Asn1Seq
{
	public DegreesLong d;
	public MinutesAngle m;
	public SecondsAngle s;

	/**
	 * The ASN.1 type name for this structure is LongitudeDMS2.
	 */
	public new string AsnTypeName
	{
		get {
			return "LongitudeDMS2";
		}
	}

    static LongitudeDMS2()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    public LongitudeDMS2()
	{
		Init();
	}

    // ctor(s)
    /**
     * Constructor for an ASN.1 choice, sequence or set
     */
    public LongitudeDMS2(DegreesLong d_, MinutesAngle m_, SecondsAngle s_)
    {
        // Keeps the passed objects as they are, without copying them.
        d = d_;
        m = m_;
        s = s_;
    }

    /**
    * Constructor for an ASN.1 choice, sequence or set
    */
    public LongitudeDMS2(long d_, long m_, long s_)
    {
        // Wraps raw numbers; the bounds are applied only when the sequence is encoded or decoded.
        d = new DegreesLong(d_);
        m = new MinutesAngle(m_);
        s = new SecondsAngle(s_);
    }

    /**
	 * Initializes the contents of this ASN.1 generated type.
	 */
    public void Init()
    {
        d = null;
        m = null;
        s = null;
    }
    /* CONTRACT-START
	 * Returns the number of elements in this type.  For types with more
	 * than one element, this method can be used in conjunction with
	 * GetElementName() and GetElementValue() to obtain the name and
	 * value of each element.
	 */
	public override int GetElementCount()
	{
		return 3;
	}

	/* CONTRACT-START
	 * Returns a reference to an element in this structure.  The element
	 * is specified by its index in the containing structure.
	 *
	 * index
	 *   The index of the element to return.
	 */
	public override object GetElementValue(int index)
	{
		switch (index)
		{
		case 0:
			return d;
		case 1:
			return m;
		case 2:
			return s;
		default:
			return null;
		}
	}
	/* CONTRACT-START
	 * Returns the name of an element in this structure.
	 *
	 * index
	 *   The index of the element whose name is returned.
	 */
	public override string GetElementName(int index)
	{
		switch (index)
		{
		case 0:
			return "d";
		case 1:
			return "m";
		case 2:
			return "s";
		default:
			return null;
		}
	}

	public override void Decode (Asn1PerDecodeBuffer buffer)
	{
		// Clears all fields first, so a failure partway leaves the later fields null.
		Init();

		// Reads d, m and s in fixed order with no presence bits, matching Encode.
		buffer.Context.EventDispatcher.StartElement("d", -1);
		d = new DegreesLong();
		d.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("d", -1);

		buffer.Context.EventDispatcher.StartElement("m", -1);
		m = new MinutesAngle();
		m.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("m", -1);

		buffer.Context.EventDispatcher.StartElement("s", -1);
		s = new SecondsAngle();
		s.Decode(buffer);
		buffer.Context.EventDispatcher.EndElement("s", -1);
	}

	/* CONTRACT-END
	 * Encodes the contents of this ASN.1 structure.
	 */
	public override void Encode (Asn1PerEncodeBuffer buffer)
	{
		// Throws Asn1MissingRequiredException naming the first null field; the fields before it
		// are already in the buffer.
		if (d != null)
		{
			buffer.Context.EventDispatcher.StartElement("d", -1);
			d.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement("d", -1);
		}
		else {
			throw new Asn1MissingRequiredException ("d");
		}

		if (m != null)
		{
			buffer.Context.EventDispatcher.StartElement("m", -1);
			m.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement("m", -1);
		}
		else {
			throw new Asn1MissingRequiredException ("m");
		}

		if (s != null)
		{
			buffer.Context.EventDispatcher.StartElement("s", -1);
			s.Encode (buffer);
			buffer.Context.EventDispatcher.EndElement("s", -1);
		}
		else {
			throw new Asn1MissingRequiredException ("s");
		}
	}

	/* CONTRACT-START
	 * Prints this object's contents to the specified output.  This method is
	 * generally meant as a debugging aid.
	 *
	 * out
	 *   The print output stream.
	 * varName
	 *   The variable name displayed for this object.
	 * level
	 *              the indentation level.
	 */
	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (d != null) {
			d.Print (_out,  "d", _level + 1);
		}
		if (m != null) {
			m.Print (_out,  "m", _level + 1);
		}
		if (s != null) {
			s.Print (_out,  "s", _level + 1);
		}
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/// <summary>
/// Integer bounded to 0..2402, giving 2403 values; it uses the same bounds as MinTimetoChange.
/// </summary>
public class MaxTimetoChange : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "MaxTimetoChange";
        }
    }

    static MaxTimetoChange()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public MaxTimetoChange()
    {
    }

    public MaxTimetoChange(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
    */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds must match Encode.
        base.Decode(buffer, 0, 2402);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 2402);
    }

}

/// <summary>
/// Same bounds as MaxTimetoChange. Nothing in this class relates the two values to each other.
/// </summary>
public class MinTimetoChange : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "MinTimetoChange";
        }
    }

    static MinTimetoChange()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public MinTimetoChange()
    {
    }

    public MinTimetoChange(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
    */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds must match Encode.
        base.Decode(buffer, 0, 2402);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 2402);
    }

}

/// <summary>
/// Bounded to 0..255, the same range as Hour, not 0..59.
/// </summary>
public class Minute : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "Minute";
        }
    }

    static Minute()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public Minute()
    {
    }

    public Minute(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds must match Encode.
        base.Decode(buffer, 0, 255);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 255);
    }

}

/// <summary>
/// Integer bounded to 0..59; it is the m field of both LatitudeDMS2 and LongitudeDMS2.
/// </summary>
public class MinutesAngle : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "MinutesAngle";
        }
    }

    static MinutesAngle()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public MinutesAngle()
    {
    }

    public MinutesAngle(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
    */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds must match Encode; for example, 60 is outside them.
        base.Decode(buffer, 0, 59);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 0, 59);
    }

}

/// <summary>
/// Bounded to 1..255, so 0 is outside the range; 255 values are possible.
/// </summary>
public class Month : Asn1Integer
{
    public new string AsnTypeName
    {
        get
        {
            return "Month";
        }
    }

    static Month()
    {
        _SetKey2(_AddGrpBValues._rtkey);
        _SetLicLocation(_AddGrpBValues._licLocation);
    }

    /**
     * Default constructor for this structure.
     */
    public Month()
    {
    }

    public Month(long value_) : base(value_)
    {
    }

    /**
     * Decode the contents of this ASN.1 structure.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The lower bound is 1, not 0, so the encoded field carries the value minus 1; Encode must
        // use the same pair.
        base.Decode(buffer, 1, 255);
    }

    /**
    * Encodes the contents of this ASN.1 structure.
    */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 1, 255);
    }

}

}
