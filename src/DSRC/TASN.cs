/*
 * Maps between in-memory values and PER (packed encoding rules) bit streams for four message
 * types, using the ASN1C runtime base classes. SizeValueConfidence is an enumeration with fourteen
 * shared instances, written as a constrained number from 0 to 13. The three sequence types write
 * their fields one after another and read them back in the same order. Snapshot adds presence bits
 * for its two optional fields and an extension bit that opens a list of unknown additions, while
 * SnapshotDistance and SnapshotTime each carry four required fields. Every Decode resets the
 * object first, every Encode throws when a required field is null, and Print writes an indented
 * text tree, one level deeper per nested field.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	/// <summary>
	/// Enumeration of fourteen values numbered 0 to 13. Each number is a constant and each value is
	/// a shared instance, reached through a static accessor or ValueOf, so two equal values are
	/// also the same object.
	/// </summary>
	public class SizeValueConfidence : Asn1Enumerated
	{
		/// <summary>
		/// The constants serve both as the stored mValue and as the encoded index. Renumbering or
		/// reordering them changes what is written on the wire and breaks DecodeEnumValue and
		/// Encode together.
		/// </summary>
		public const int _UNAVAILABLE = 0;
		public const int _SIZE_100_00 = 1;
		public const int _SIZE_050_00 = 2;
		public const int _SIZE_020_00 = 3;
		public const int _SIZE_010_00 = 4;
		public const int _SIZE_005_00 = 5;
		public const int _SIZE_002_00 = 6;
		public const int _SIZE_001_00 = 7;
		public const int _SIZE_000_50 = 8;
		public const int _SIZE_000_20 = 9;
		public const int _SIZE_000_10 = 10;
		public const int _SIZE_000_05 = 11;
		public const int _SIZE_000_02 = 12;
		public const int _SIZE_000_01 = 13;

		/// <summary>
		/// One instance per constant, created once when the class initialises; the accessors below
		/// and ValueOfNoExc hand out these instances rather than new ones.
		/// </summary>
		private static SizeValueConfidence _unavailable = new SizeValueConfidence(_UNAVAILABLE);
		private static SizeValueConfidence _size_100_00 = new SizeValueConfidence(_SIZE_100_00);
		private static SizeValueConfidence _size_050_00 = new SizeValueConfidence(_SIZE_050_00);
		private static SizeValueConfidence _size_020_00 = new SizeValueConfidence(_SIZE_020_00);
		private static SizeValueConfidence _size_010_00 = new SizeValueConfidence(_SIZE_010_00);
		private static SizeValueConfidence _size_005_00 = new SizeValueConfidence(_SIZE_005_00);
		private static SizeValueConfidence _size_002_00 = new SizeValueConfidence(_SIZE_002_00);
		private static SizeValueConfidence _size_001_00 = new SizeValueConfidence(_SIZE_001_00);
		private static SizeValueConfidence _size_000_50 = new SizeValueConfidence(_SIZE_000_50);
		private static SizeValueConfidence _size_000_20 = new SizeValueConfidence(_SIZE_000_20);
		private static SizeValueConfidence _size_000_10 = new SizeValueConfidence(_SIZE_000_10);
		private static SizeValueConfidence _size_000_05 = new SizeValueConfidence(_SIZE_000_05);
		private static SizeValueConfidence _size_000_02 = new SizeValueConfidence(_SIZE_000_02);
		private static SizeValueConfidence _size_000_01 = new SizeValueConfidence(_SIZE_000_01);


		public static SizeValueConfidence unavailable()
		{
			return _unavailable;
		}

		public static SizeValueConfidence size_100_00()
		{
			return _size_100_00;
		}

		public static SizeValueConfidence size_050_00()
		{
			return _size_050_00;
		}

		public static SizeValueConfidence size_020_00()
		{
			return _size_020_00;
		}

		public static SizeValueConfidence size_010_00()
		{
			return _size_010_00;
		}

		public static SizeValueConfidence size_005_00()
		{
			return _size_005_00;
		}

		public static SizeValueConfidence size_002_00()
		{
			return _size_002_00;
		}

		public static SizeValueConfidence size_001_00()
		{
			return _size_001_00;
		}

		public static SizeValueConfidence size_000_50()
		{
			return _size_000_50;
		}

		public static SizeValueConfidence size_000_20()
		{
			return _size_000_20;
		}

		public static SizeValueConfidence size_000_10()
		{
			return _size_000_10;
		}

		public static SizeValueConfidence size_000_05()
		{
			return _size_000_05;
		}

		public static SizeValueConfidence size_000_02()
		{
			return _size_000_02;
		}

		public static SizeValueConfidence size_000_01()
		{
			return _size_000_01;
		}

		/// <summary>
		/// Protected, so outside code gets instances only through the accessors or ValueOf, which
		/// keeps one object per value.
		/// </summary>
		protected SizeValueConfidence(int value_) : base(value_)
		{
		}

		/// <summary>
		/// Throwing lookup: ValueOf(3) returns the size_020_00 instance, while ValueOf(14) matches
		/// no case, gets null from ValueOfNoExc and raises Asn1InvalidEnumException carrying 14.
		/// </summary>
		public static SizeValueConfidence ValueOf(int _value)
		{
			SizeValueConfidence _ret = ValueOfNoExc(_value);

			if (_ret is null)
				throw new Asn1InvalidEnumException(_value);

			return _ret;
		}

		/// <summary>
		/// Returns null instead of throwing for any number outside 0 to 13, negatives included, so
		/// callers probing unknown values must check the result.
		/// </summary>
		public static SizeValueConfidence ValueOfNoExc(int _value)
		{
			switch (_value)
			{
				case _UNAVAILABLE: return unavailable();
				case _SIZE_100_00: return size_100_00();
				case _SIZE_050_00: return size_050_00();
				case _SIZE_020_00: return size_020_00();
				case _SIZE_010_00: return size_010_00();
				case _SIZE_005_00: return size_005_00();
				case _SIZE_002_00: return size_002_00();
				case _SIZE_001_00: return size_001_00();
				case _SIZE_000_50: return size_000_50();
				case _SIZE_000_20: return size_000_20();
				case _SIZE_000_10: return size_000_10();
				case _SIZE_000_05: return size_000_05();
				case _SIZE_000_02: return size_000_02();
				case _SIZE_000_01: return size_000_01();
				default: return null;
			}
		}

		public string AsnTypeName
		{
			get
			{
				return "SizeValueConfidence";
			}
		}

		/// <summary>
		/// Reads a constrained whole number with a range of 14 values, which under PER takes four
		/// bits. A raw 14 or 15 can therefore arrive, and it falls to the default branch, which
		/// throws.
		/// </summary>
		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
			int _value = (int)buffer.DecodeConsWholeNumber(14);
			int _ret;
			// Index and constant are equal in every case, so the switch only serves to reject
			// values past 13.
			switch (_value)
			{
				case 0:
					_ret = _UNAVAILABLE;
					break;
				case 1:
					_ret = _SIZE_100_00;
					break;
				case 2:
					_ret = _SIZE_050_00;
					break;
				case 3:
					_ret = _SIZE_020_00;
					break;
				case 4:
					_ret = _SIZE_010_00;
					break;
				case 5:
					_ret = _SIZE_005_00;
					break;
				case 6:
					_ret = _SIZE_002_00;
					break;
				case 7:
					_ret = _SIZE_001_00;
					break;
				case 8:
					_ret = _SIZE_000_50;
					break;
				case 9:
					_ret = _SIZE_000_20;
					break;
				case 10:
					_ret = _SIZE_000_10;
					break;
				case 11:
					_ret = _SIZE_000_05;
					break;
				case 12:
					_ret = _SIZE_000_02;
					break;
				case 13:
					_ret = _SIZE_000_01;
					break;
				default:
					throw new Asn1InvalidEnumException(_value);
			}
			buffer.TypeCode = _SIZE_000_10;
			return _ret;
		}

		/// <summary>
		/// Writes mValue as the same 0 to 13 index that DecodeEnumValue reads. For example,
		/// size_000_50 holds 8 and is written as 8 in four bits, while an mValue outside the table
		/// throws before any bit is written.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			int _value;
			switch (mValue)
			{
				case _UNAVAILABLE:
					_value = 0;
					break;
				case _SIZE_100_00:
					_value = 1;
					break;
				case _SIZE_050_00:
					_value = 2;
					break;
				case _SIZE_020_00:
					_value = 3;
					break;
				case _SIZE_010_00:
					_value = 4;
					break;
				case _SIZE_005_00:
					_value = 5;
					break;
				case _SIZE_002_00:
					_value = 6;
					break;
				case _SIZE_001_00:
					_value = 7;
					break;
				case _SIZE_000_50:
					_value = 8;
					break;
				case _SIZE_000_20:
					_value = 9;
					break;
				case _SIZE_000_10:
					_value = 10;
					break;
				case _SIZE_000_05:
					_value = 11;
					break;
				case _SIZE_000_02:
					_value = 12;
					break;
				case _SIZE_000_01:
					_value = 13;
					break;
				default:
					throw new Asn1InvalidEnumException(mValue);
			}
			buffer.EncodeConsWholeNumber(_value, 14);
		}

		/// <summary>
		/// Gives the hyphenated value name, or UNDEFINED when mValue is outside 0 to 13; Print
		/// relies on this text.
		/// </summary>
		public override string ToString()
		{
			switch (mValue)
			{
				case _UNAVAILABLE: return "unavailable";
				case _SIZE_100_00: return "size-100-00";
				case _SIZE_050_00: return "size-050-00";
				case _SIZE_020_00: return "size-020-00";
				case _SIZE_010_00: return "size-010-00";
				case _SIZE_005_00: return "size-005-00";
				case _SIZE_002_00: return "size-002-00";
				case _SIZE_001_00: return "size-001-00";
				case _SIZE_000_50: return "size-000-50";
				case _SIZE_000_20: return "size-000-20";
				case _SIZE_000_10: return "size-000-10";
				case _SIZE_000_05: return "size-000-05";
				case _SIZE_000_02: return "size-000-02";
				case _SIZE_000_01: return "size-000-01";
				default: return "UNDEFINED";
			}
		}

		/// <summary>
		/// Writes one indented line such as "conf = size-001-00", with the value text coming from
		/// ToString through string concatenation.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this);
		}


		/// <summary>
		/// Shared decoder instance that lets the runtime decode this type without having a
		/// SizeValueConfidence object in hand.
		/// </summary>
		public static readonly Decoder DECODER = new Decoder();

		public class Decoder : Asn1PerDecoder
		{
			/// <summary>
			/// Combines DecodeEnumValue and ValueOf, so the result is always one of the shared
			/// instances and bad input throws rather than returning null.
			/// </summary>
			public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
			{
				return ValueOf(DecodeEnumValue(buffer));
			}
		}

		/// <summary>
		/// Runs once before the type is first used, passing _DSRCValues._rtkey and
		/// _DSRCValues._licLocation to the runtime base. The three sequence classes do the same in
		/// their own static constructors.
		/// </summary>
		static SizeValueConfidence()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}
	}

	/**
	 * The Snapshot is a sequence of vehicle status and safety extension information of a test vehicle;
	 * at the time (TP) of visiting the test trigger point WGS-84 coordinates.
	 */
	public class Snapshot : Asn1Seq
	{
		/**
		 *  Test vehicle position information at the time (TP)
		 *  of visiting the test trigger point WGS-84 coordinates. 
		 */
		public FullPositionVector thePosition;
		/**
		 *  A selection of snapshot vehicle safety extension data.
		 *  This DF MAY be present.
		 */
		public VehicleSafetyExtensions safetyExt;
		/**
		 *  A selection of snapshot vehicle status data.
		 *  This DF MAY be present.
		 */
		public VehicleStatus dataSet;
		/**
		 *  Holder for additional extension elements.
		 */
		public Asn1OpenExt extElem1;


		public string AsnTypeName
		{
			get
			{
				return "Snapshot";
			}
		}

		static Snapshot()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		/**
		 * Default constructor.  Clears all data members of the
		 * class, setting Boolean values to false.
		 */
		public Snapshot()
		{
			Init();
		}

		/**
		 * Constructor.  Initializes the value of each component.
		 */
		public Snapshot(FullPositionVector thePosition_, VehicleSafetyExtensions safetyExt_, VehicleStatus dataSet_)
		{
			// Does not set extElem1, which stays null, so an object built here encodes with its
			// extension bit cleared.
			thePosition = thePosition_;
			safetyExt = safetyExt_;
			dataSet = dataSet_;
		}

		/**
		 * Constructor.  Initializes the value of each required component.
		 */
		public Snapshot(FullPositionVector thePosition_)
		{
			// Leaves safetyExt and dataSet null, so Encode writes both presence bits as false and
			// only the position follows.
			thePosition = thePosition_;
		}

		/**
		 * Resets values of all data members in the class, including members
		 * that aren't members of a DEFAULT-, OPTIONAL-, or CHOICE- defined field.
		 */
		public void Init()
		{
			thePosition = null;
			safetyExt = null;
			dataSet = null;
			extElem1 = null;
		}


		public override int GetElementCount()
		{
			// Counts extElem1 as the fourth element, matching indexes 0 to 3 of GetElementValue
			// and GetElementName.
			return 4;
		}

		public override Object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return thePosition;
				case 1:
					return safetyExt;
				case 2:
					return dataSet;
				case 3:
					return extElem1;
			}
			// Any index outside 0 to 3 yields null rather than an exception.
			return null;
		}

		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0:
					return "thePosition";
				case 1:
					return "safetyExt";
				case 2:
					return "dataSet";
				case 3:
					// The extension holder has no field name, so index 3 returns null here even
					// though GetElementValue returns extElem1 for it.
					return null;
			}
			return null;
		}

		/// <summary>
		/// Reads the header bits in a fixed order (extension bit, safetyExt presence, dataSet
		/// presence) and then the fields. This must mirror Encode bit for bit, so changing one side
		/// breaks the other.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			bool[] extbits;

			// Clears all four fields first so a reused object keeps nothing from an earlier
			// message, including a stale extElem1 when the new message has no extensions.
			Init();

			bool safetyExtPresent;
			bool dataSetPresent;
			bool extbit = buffer.DecodeBit("extbit");

			// decode component-present bits
			safetyExtPresent = buffer.DecodeBit("safetyExtPresent");
			dataSetPresent = buffer.DecodeBit("dataSetPresent");

			// thePosition has no presence bit and is always decoded. StartElement and EndElement
			// bracket each field so that listeners on the event dispatcher see the nesting.
			buffer.Context.EventDispatcher.StartElement("thePosition", -1);
			thePosition = new FullPositionVector();
			thePosition.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("thePosition", -1);
			if (safetyExtPresent)
			{
				buffer.Context.EventDispatcher.StartElement("safetyExt", -1);
				safetyExt = new VehicleSafetyExtensions();
				safetyExt.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("safetyExt", -1);
			}
			else
			{
				safetyExt = null;
			}
			if (dataSetPresent)
			{
				buffer.Context.EventDispatcher.StartElement("dataSet", -1);
				dataSet = new VehicleStatus();
				dataSet.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("dataSet", -1);
			}
			else
			{
				dataSet = null;
			}

			// Extension additions follow only when the leading bit was set. The count is read as a
			// small length, then one bit per addition says whether it is present.
			if (extbit == true)
			{
				// unknown count
				int _count = buffer.DecodeSmallLength();
				int _elemCount = 0;
				int _bitOffset = buffer.BitOffset;

				extbits = new bool[_count];

				// decode ext bit list
				while (_elemCount < _count)
				{
					// All presence bits are read before any extension content, because the flags
					// precede the values in the stream.
					extbits[_elemCount++] = buffer.DecodeBit("unknown");
				}

				// decode ext elements
				_elemCount = 0;
				// With a count of zero, no holder is created and extElem1 stays null. Otherwise
				// every position gets a slot, so index _i stays aligned with the bit list.
				if (_elemCount < _count)
				{
					extElem1 = new Asn1OpenExt();
					int _i = 0;
					while (_elemCount < _count)
					{
						// A set bit decodes an open type at slot _i, and a clear bit stores null
						// there. For bits 1, 0, 1 the holder gets a value, a null and a value at
						// slots 0, 1 and 2.
						if (extbits[_elemCount++] == true)
						{
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, _i++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else
							extElem1.SetOpenType(null, _i++);
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 exists and holds at least one slot, so
			// an empty holder encodes the same as none.
			bool extbit = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(extbit, "extbit");

			// Presence bits carry no name and are written in the order Decode reads them:
			// safetyExt first, then dataSet.
			buffer.EncodeBit(safetyExt != null, null);

			buffer.EncodeBit(dataSet != null, null);

			// Throws Asn1MissingRequiredException when thePosition is null. By then the three
			// header bits are already in the buffer, so it is left holding a partial message.
			if (thePosition != null)
			{
				buffer.Context.EventDispatcher.StartElement("thePosition", -1);
				thePosition.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("thePosition", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("thePosition");
			}

			if (safetyExt != null)
			{
				buffer.Context.EventDispatcher.StartElement("safetyExt", -1);
				safetyExt.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("safetyExt", -1);
			}

			if (dataSet != null)
			{
				buffer.Context.EventDispatcher.StartElement("dataSet", -1);
				dataSet.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("dataSet", -1);
			}

			if (extbit == true)
			{
				int _count = 0;
				if (extElem1 != null)
					_count += extElem1.mValue.Count;

				// Writes the slot count, then the slot bits via EncodeExtBits, then the contents
				// via Encode, which is the order Decode expects.
				buffer.EncodeSmallLength(_count);
				if (extElem1 != null && extElem1.mValue.Count > 0)
					extElem1.EncodeExtBits(buffer);
				if (extElem1 != null && extElem1.mValue.Count > 0)
				{
					extElem1.Encode(buffer);
				}
			}
		}

		/// <summary>
		/// Skips null fields, so a Snapshot without options prints only thePosition inside the
		/// braces, with each child one level deeper.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (thePosition != null)
			{
				thePosition.Print(_out, "thePosition", _level + 1);
			}
			if (safetyExt != null)
			{
				safetyExt.Print(_out, "safetyExt", _level + 1);
			}
			if (dataSet != null)
			{
				dataSet.Print(_out, "dataSet", _level + 1);
			}
			if (extElem1 != null)
			{
				// Appends the holder's type name in parentheses when it has one, as in "extElem1
				// (Name)", and uses plain "extElem1" when the name is null or empty.
				string _name = extElem1.AsnTypeName;
				if (_name != null && !_name.Equals(""))
					_name = " (" + _name + ")";
				else
					_name = "";

				extElem1.Print(_out, "extElem1" + _name, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/*
	 * A pair of distance and speed measurements.
	 */
	public class SnapshotDistance : Asn1Seq
	{
		/// <summary>
		/// All four fields are required and there is no extension or presence bit, so the encoding
		/// is just the four values back to back in this order.
		/// </summary>
		public GrossDistance distance1;
		public GrossSpeed speed1;
		public GrossDistance distance2;
		public GrossSpeed speed2;


		public string AsnTypeName
		{
			get
			{
				return "SnapshotDistance";
			}
		}

		static SnapshotDistance()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Init only nulls the fields, so Encode on a default object throws at distance1 until the
		/// fields are assigned.
		/// </summary>
		public SnapshotDistance() { Init(); }

		public SnapshotDistance(GrossDistance distance1_, GrossSpeed speed1_, GrossDistance distance2_, GrossSpeed speed2_)
		{
			distance1 = distance1_;
			speed1 = speed1_;
			distance2 = distance2_;
			speed2 = speed2_;
		}

		/// <summary>
		/// Wraps each number in its field type: SnapshotDistance(10, 20, 30, 40) sets distance1 to
		/// a GrossDistance of 10 and speed2 to a GrossSpeed of 40.
		/// </summary>
		public SnapshotDistance(long distance1_, long speed1_, long distance2_, long speed2_)
		{
			distance1 = new GrossDistance(distance1_);
			speed1 = new GrossSpeed(speed1_);
			distance2 = new GrossDistance(distance2_);
			speed2 = new GrossSpeed(speed2_);
		}

		/**
		 * Resets values of all data members in the class, including members
		 * that aren't members of a DEFAULT-, OPTIONAL-, or CHOICE- defined field.
		 */
		public void Init()
		{
			distance1 = null;
			speed1 = null;
			distance2 = null;
			speed2 = null;
		}


		public override int GetElementCount()
		{
			return 4;
		}

		public override Object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return distance1;
				case 1:
					return speed1;
				case 2:
					return distance2;
				case 3:
					return speed2;
			}
			return null;
		}

		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0:
					return "distance1";
				case 1:
					return "speed1";
				case 2:
					return "distance2";
				case 3:
					return "speed2";
			}
			return null;
		}

		/// <summary>
		/// Reads distance1, speed1, distance2 and speed2 with no header bits. If a later field
		/// fails, the earlier ones stay set and the ones after it remain null from Init.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();

			buffer.Context.EventDispatcher.StartElement("distance1", -1);
			distance1 = new GrossDistance();
			distance1.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("distance1", -1);

			buffer.Context.EventDispatcher.StartElement("speed1", -1);
			speed1 = new GrossSpeed();
			speed1.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speed1", -1);

			buffer.Context.EventDispatcher.StartElement("distance2", -1);
			distance2 = new GrossDistance();
			distance2.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("distance2", -1);

			buffer.Context.EventDispatcher.StartElement("speed2", -1);
			speed2 = new GrossSpeed();
			speed2.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speed2", -1);
		}

		/// <summary>
		/// Checks and writes each field in turn, so a null speed2 throws only after the other three
		/// are already in the buffer.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{

			if (distance1 != null)
			{
				buffer.Context.EventDispatcher.StartElement("distance1", -1);
				distance1.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("distance1", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("distance1");
			}

			if (speed1 != null)
			{
				buffer.Context.EventDispatcher.StartElement("speed1", -1);
				speed1.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("speed1", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("speed1");
			}

			if (distance2 != null)
			{
				buffer.Context.EventDispatcher.StartElement("distance2", -1);
				distance2.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("distance2", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("distance2");
			}

			if (speed2 != null)
			{
				buffer.Context.EventDispatcher.StartElement("speed2", -1);
				speed2.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("speed2", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("speed2");
			}
		}

		/// <summary>
		/// Prints non-null fields only, so after a failed decode it shows just the fields read so
		/// far.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (distance1 != null)
			{
				distance1.Print(_out, "distance1", _level + 1);
			}
			if (speed1 != null)
			{
				speed1.Print(_out, "speed1", _level + 1);
			}
			if (distance2 != null)
			{
				distance2.Print(_out, "distance2", _level + 1);
			}
			if (speed2 != null)
			{
				speed2.Print(_out, "speed2", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // class SnapshotDistance


	/**
	 * A pair of speed and time measurements.
	 */
	public class SnapshotTime : Asn1Seq
	{
		/// <summary>
		/// Same layout as SnapshotDistance, with SecondOfTime in place of GrossDistance: four
		/// required fields, no header bits, written in the order speed1, time1, speed2, time2.
		/// </summary>
		public GrossSpeed speed1;
		public SecondOfTime time1;
		public GrossSpeed speed2;
		public SecondOfTime time2;


		public string AsnTypeName
		{
			get
			{
				return "SnapshotTime";
			}
		}

		static SnapshotTime()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public SnapshotTime() { Init(); }

		public SnapshotTime(GrossSpeed speed1_, SecondOfTime time1_, GrossSpeed speed2_, SecondOfTime time2_)
		{
			speed1 = speed1_;
			time1 = time1_;
			speed2 = speed2_;
			time2 = time2_;
		}

		/// <summary>
		/// SnapshotTime(5, 100, 6, 200) gives speed1 5, time1 100, speed2 6 and time2 200, each
		/// wrapped in its field type.
		/// </summary>
		public SnapshotTime(long speed1_, long time1_, long speed2_, long time2_)
		{
			speed1 = new GrossSpeed(speed1_);
			time1 = new SecondOfTime(time1_);
			speed2 = new GrossSpeed(speed2_);
			time2 = new SecondOfTime(time2_);
		}

		/**
		 * Resets values of all data members in the class, including members
		 * that aren't members of a DEFAULT-, OPTIONAL-, or CHOICE- defined field.
		 */
		public void Init()
		{
			speed1 = null;
			time1 = null;
			speed2 = null;
			time2 = null;
		}


		public override int GetElementCount()
		{
			return 4;
		}

		public override Object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return speed1;
				case 1:
					return time1;
				case 2:
					return speed2;
				case 3:
					return time2;
			}
			return null;
		}

		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0:
					return "speed1";
				case 1:
					return "time1";
				case 2:
					return "speed2";
				case 3:
					return "time2";
			}
			return null;
		}

		/// <summary>
		/// Field order here must stay identical to Encode, since nothing in the stream marks where
		/// one field ends and the next begins.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();

			buffer.Context.EventDispatcher.StartElement("speed1", -1);
			speed1 = new GrossSpeed();
			speed1.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speed1", -1);

			buffer.Context.EventDispatcher.StartElement("time1", -1);
			time1 = new SecondOfTime();
			time1.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("time1", -1);

			buffer.Context.EventDispatcher.StartElement("speed2", -1);
			speed2 = new GrossSpeed();
			speed2.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("speed2", -1);

			buffer.Context.EventDispatcher.StartElement("time2", -1);
			time2 = new SecondOfTime();
			time2.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("time2", -1);
		}

		/// <summary>
		/// Like SnapshotDistance.Encode, this stops at the first null field with an
		/// Asn1MissingRequiredException naming it, after the fields before it have been written.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{

			if (speed1 != null)
			{
				buffer.Context.EventDispatcher.StartElement("speed1", -1);
				speed1.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("speed1", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("speed1");
			}

			if (time1 != null)
			{
				buffer.Context.EventDispatcher.StartElement("time1", -1);
				time1.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("time1", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("time1");
			}

			if (speed2 != null)
			{
				buffer.Context.EventDispatcher.StartElement("speed2", -1);
				speed2.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("speed2", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("speed2");
			}

			if (time2 != null)
			{
				buffer.Context.EventDispatcher.StartElement("time2", -1);
				time2.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("time2", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("time2");
			}
		}

		/// <summary>
		/// Omits null fields and nests each child one indent level deeper inside the braces.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (speed1 != null)
			{
				speed1.Print(_out, "speed1", _level + 1);
			}
			if (time1 != null)
			{
				time1.Print(_out, "time1", _level + 1);
			}
			if (speed2 != null)
			{
				speed2.Print(_out, "speed2", _level + 1);
			}
			if (time2 != null)
			{
				time2.Print(_out, "time2", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // class SnapshotTime
} // package DSRC
