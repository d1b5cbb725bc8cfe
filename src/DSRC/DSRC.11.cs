/*
 * Defines the alert message plus three bounded lists, and converts each to and from packed bit
 * form with PER buffers (Asn1PerEncodeBuffer, Asn1PerDecodeBuffer); each can also be printed as
 * indented text. RoadSideAlert writes a header of one extension bit and eight presence bits, then
 * its fields in one fixed order. Mandatory fields are always written; an optional field is written
 * only if its presence bit is set. The two regional lists and the description list hold their
 * elements in the `elements` array. Each list writes its count under a size limit, then each
 * element in order. Decode must read fields in exactly the order Encode writes them, because the
 * bit stream has no field labels.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;
using ITIS;
namespace DSRC
{
	/// <summary>
	/// List of 1 to 4 RegionalExtension entries, coded the same way as RoadSideAlert_regional.
	/// </summary>
	public class RoadSegment_regional : Asn1SeqOf
	{
		/// <summary>
		/// Stays null until set by a constructor or by Decode; Encode and getLength need it
		/// non-null, while Print treats null as empty.
		/// </summary>
		public RegionalExtension[] elements;
		public string AsnTypeName
		{
			get
			{
				return "SEQUENCE OF";
			}
		}
		/// <summary>
		/// Runs once per type, before first use, and passes the shared values from _DSRCValues to
		/// Asn1Type; the other two list classes and RoadSideAlert do the same.
		/// </summary>
		static RoadSegment_regional()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		public RoadSegment_regional()
		{
			elements = null;
		}
		/// <summary>
		/// Makes an array of numRecords null slots; every slot must be filled before Encode, which
		/// calls Encode on each element.
		/// </summary>
		public RoadSegment_regional(int numRecords)
		{
			elements = new RegionalExtension[numRecords];
		}
		public RoadSegment_regional(RegionalExtension[] elements_)
		{
			elements = elements_;
		}
		public int getLength()
		{
			return elements.Length;
		}
		/// <summary>
		/// Returns the live array as Asn1Type[], so changes made through the result also change
		/// this list.
		/// </summary>
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] result = elements;
			return result;
		}
		/// <summary>
		/// The size limit must be set before DecodeLength, because the count is read against it.
		/// Any previous contents are replaced by a new array of exactly the count read.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// With a 1 to 4 limit the count is packed into a few bits, and decoding depends on the
			// same limit as Encode.
			buffer.SetSizeConstraint(1L, 4L);
			int num = (int)buffer.DecodeLength();
			elements = new RegionalExtension[num];
			for (int num2 = 0; num2 < elements.Length; num2++)
			{
				base.Context.EventDispatcher.StartElement("elements", num2);
				elements[num2] = new RegionalExtension();
				elements[num2].Decode(buffer);
				base.Context.EventDispatcher.EndElement("elements", num2);
			}
		}
		/// <summary>
		/// Writes the count under the same 1 to 4 limit as Decode, then each element in array
		/// order.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 4L);
			buffer.EncodeLength(elements.Length);
			for (int num = 0; num < elements.Length; num++)
			{
				base.Context.EventDispatcher.StartElement("elements", num);
				elements[num].Encode(buffer);
				base.Context.EventDispatcher.EndElement("elements", num);
			}
		}
		/// <summary>
		/// Writes no header or braces of its own: each element prints at the caller's level under
		/// the name "_varName [i]", for example "regional [0]", "regional [1]".
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements == null)
			{
				return;
			}
			for (int i = 0; i < elements.Length; i++)
			{
				string _varName2 = _varName + " [" + i + "]";
				elements[i].Print(_out, _varName2, _level);
			}
		}
	}
}
namespace DSRC
{
	/// <summary>
	/// Alert message with two mandatory fields (msgCnt, typeEvent), eight optional fields, and a
	/// slot for extension additions that this code does not model (extElem1). A null optional field
	/// means absent and is not encoded.
	/// </summary>
	public class RoadSideAlert : Asn1Seq
	{
		public MsgCount msgCnt;
		public MinuteOfTheYear timeStamp;
		public ITIScodes typeEvent;
		public RoadSideAlert_description description;
		public Priority priority;
		public HeadingSlice heading;
		public Extent extent;
		public FullPositionVector position;
		public FurtherInfoID furtherInfoID;
		public RoadSideAlert_regional regional;
		/// <summary>
		/// Holds the extension additions read by Decode, or set before Encode; when it is null or
		/// empty, no extension part is written.
		/// </summary>
		public Asn1OpenExt extElem1;
		public string AsnTypeName
		{
			get
			{
				return "RoadSideAlert";
			}
		}
		static RoadSideAlert()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		public RoadSideAlert()
		{
			Init();
		}
		/// <summary>
		/// Sets every field except extElem1, which stays null, so no extension part is encoded.
		/// </summary>
		public RoadSideAlert(MsgCount msgCnt_, MinuteOfTheYear timeStamp_, ITIScodes typeEvent_, RoadSideAlert_description description_, Priority priority_, HeadingSlice heading_, Extent extent_, FullPositionVector position_, FurtherInfoID furtherInfoID_, RoadSideAlert_regional regional_)
		{
			msgCnt = msgCnt_;
			timeStamp = timeStamp_;
			typeEvent = typeEvent_;
			description = description_;
			priority = priority_;
			heading = heading_;
			extent = extent_;
			position = position_;
			furtherInfoID = furtherInfoID_;
			regional = regional_;
		}
		/// <summary>
		/// Sets only the two mandatory fields; all optional fields stay null and are encoded as
		/// absent.
		/// </summary>
		public RoadSideAlert(MsgCount msgCnt_, ITIScodes typeEvent_)
		{
			msgCnt = msgCnt_;
			typeEvent = typeEvent_;
		}
		/// <summary>
		/// Wraps the plain numbers and byte arrays in their field types, and uses the other
		/// arguments as passed.
		/// </summary>
		public RoadSideAlert(long msgCnt_, long timeStamp_, long typeEvent_, RoadSideAlert_description description_, byte[] priority_, HeadingSlice heading_, Extent extent_, FullPositionVector position_, byte[] furtherInfoID_, RoadSideAlert_regional regional_)
		{
			msgCnt = new MsgCount(msgCnt_);
			timeStamp = new MinuteOfTheYear(timeStamp_);
			typeEvent = new ITIScodes(typeEvent_);
			description = description_;
			priority = new Priority(priority_);
			heading = heading_;
			extent = extent_;
			position = position_;
			furtherInfoID = new FurtherInfoID(furtherInfoID_);
			regional = regional_;
		}
		public RoadSideAlert(long msgCnt_, long typeEvent_)
		{
			msgCnt = new MsgCount(msgCnt_);
			typeEvent = new ITIScodes(typeEvent_);
		}
		/// <summary>
		/// Clears every field, including extElem1; Decode calls this first, so nothing from an
		/// earlier decode carries over.
		/// </summary>
		public void Init()
		{
			msgCnt = null;
			timeStamp = null;
			typeEvent = null;
			description = null;
			priority = null;
			heading = null;
			extent = null;
			position = null;
			furtherInfoID = null;
			regional = null;
			extElem1 = null;
		}
		/// <summary>
		/// Counts the ten declared fields plus the extension slot, and matches indexes 0 to 10 in
		/// GetElementValue.
		/// </summary>
		public override int GetElementCount()
		{
			return 11;
		}
		/// <summary>
		/// Index order follows the field order of the encoding; an index outside 0 to 10 gives
		/// null.
		/// </summary>
		public override object GetElementValue(int index)
		{
			switch (index)
			{
			case 0:
				return msgCnt;
			case 1:
				return timeStamp;
			case 2:
				return typeEvent;
			case 3:
				return description;
			case 4:
				return priority;
			case 5:
				return heading;
			case 6:
				return extent;
			case 7:
				return position;
			case 8:
				return furtherInfoID;
			case 9:
				return regional;
			case 10:
				return extElem1;
			default:
				return null;
			}
		}
		/// <summary>
		/// Names only indexes 0 to 9; index 10 (the extension slot) and any index out of range get
		/// null.
		/// </summary>
		public override string GetElementName(int index)
		{
			return index switch
			{
				0 => "msgCnt", 
				1 => "timeStamp", 
				2 => "typeEvent", 
				3 => "description", 
				4 => "priority", 
				5 => "heading", 
				6 => "extent", 
				7 => "position", 
				8 => "furtherInfoID", 
				9 => "regional", 
				_ => null, 
			};
		}
		/// <summary>
		/// Reads the header bits first, then the fields. A field is decoded only if its presence
		/// bit was set; otherwise it stays null.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			// The first bit says whether an extension part follows the root fields; the next eight
			// are presence bits, in the same order the optional fields are decoded below.
			bool flag = buffer.DecodeBit("extbit");
			bool flag2 = buffer.DecodeBit("timeStampPresent");
			bool flag3 = buffer.DecodeBit("descriptionPresent");
			bool flag4 = buffer.DecodeBit("priorityPresent");
			bool flag5 = buffer.DecodeBit("headingPresent");
			bool flag6 = buffer.DecodeBit("extentPresent");
			bool flag7 = buffer.DecodeBit("positionPresent");
			bool flag8 = buffer.DecodeBit("furtherInfoIDPresent");
			bool flag9 = buffer.DecodeBit("regionalPresent");
			// msgCnt has no presence bit and is always read; the same holds for typeEvent.
			base.Context.EventDispatcher.StartElement("msgCnt", -1);
			msgCnt = new MsgCount();
			msgCnt.Decode(buffer);
			base.Context.EventDispatcher.EndElement("msgCnt", -1);
			if (flag2)
			{
				base.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp = new MinuteOfTheYear();
				timeStamp.Decode(buffer);
				base.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			else
			{
				timeStamp = null;
			}
			base.Context.EventDispatcher.StartElement("typeEvent", -1);
			typeEvent = new ITIScodes();
			typeEvent.Decode(buffer);
			base.Context.EventDispatcher.EndElement("typeEvent", -1);
			if (flag3)
			{
				base.Context.EventDispatcher.StartElement("description", -1);
				description = new RoadSideAlert_description();
				description.Decode(buffer);
				base.Context.EventDispatcher.EndElement("description", -1);
			}
			else
			{
				description = null;
			}
			if (flag4)
			{
				base.Context.EventDispatcher.StartElement("priority", -1);
				priority = new Priority();
				priority.Decode(buffer);
				base.Context.EventDispatcher.EndElement("priority", -1);
			}
			else
			{
				priority = null;
			}
			if (flag5)
			{
				base.Context.EventDispatcher.StartElement("heading", -1);
				heading = new HeadingSlice();
				heading.Decode(buffer);
				base.Context.EventDispatcher.EndElement("heading", -1);
			}
			else
			{
				heading = null;
			}
			if (flag6)
			{
				base.Context.EventDispatcher.StartElement("extent", -1);
				// Extent is read as an enumerated index and turned into a value through
				// Extent.ValueOf, not by making an instance and calling Decode on it.
				int value = Extent.DecodeEnumValue(buffer);
				extent = Extent.ValueOf(value);
				base.Context.EventDispatcher.EndElement("extent", -1);
			}
			else
			{
				extent = null;
			}
			if (flag7)
			{
				base.Context.EventDispatcher.StartElement("position", -1);
				position = new FullPositionVector();
				position.Decode(buffer);
				base.Context.EventDispatcher.EndElement("position", -1);
			}
			else
			{
				position = null;
			}
			if (flag8)
			{
				base.Context.EventDispatcher.StartElement("furtherInfoID", -1);
				furtherInfoID = new FurtherInfoID();
				furtherInfoID.Decode(buffer);
				base.Context.EventDispatcher.EndElement("furtherInfoID", -1);
			}
			else
			{
				furtherInfoID = null;
			}
			if (flag9)
			{
				base.Context.EventDispatcher.StartElement("regional", -1);
				regional = new RoadSideAlert_regional();
				regional.Decode(buffer);
				base.Context.EventDispatcher.EndElement("regional", -1);
			}
			else
			{
				regional = null;
			}
			// The extension part is read only after all root fields. It holds a count, one
			// presence bit per addition, then each present addition as an open type.
			if (flag)
			{
				// Count of extension additions, followed by one presence bit for each.
				int num = buffer.DecodeSmallLength();
				int num2 = 0;
				int bitOffset = buffer.BitOffset;
				bool[] array = new bool[num];
				while (num2 < num)
				{
					array[num2++] = buffer.DecodeBit("unknown");
				}
				num2 = 0;
				// Example: count 3 with bits 1,0,1 decodes slots 0 and 2 as open types and stores
				// null in slot 1. Every addition keeps its own slot index (num3), whether or not
				// it is present.
				if (num2 < num)
				{
					extElem1 = new Asn1OpenExt();
					int num3 = 0;
					while (num2 < num)
					{
						if (array[num2])
						{
							base.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, num3++);
							base.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, num3++);
						}
						num2++;
					}
				}
			}
		}
		/// <summary>
		/// Writes the header bits, then the fields, in the same order Decode reads them. A
		/// mandatory field that is null throws Asn1MissingRequiredException, and by then the header
		/// bits are already in the buffer.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds at least one value; an empty
			// extElem1 gives the same output as null.
			bool flag = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(flag, "extbit");
			// Each presence bit comes from a null check, so the bits always match which optional
			// fields are written below.
			buffer.EncodeBit(timeStamp != null);
			buffer.EncodeBit(description != null);
			buffer.EncodeBit(priority != null);
			buffer.EncodeBit(heading != null);
			buffer.EncodeBit(extent != null);
			buffer.EncodeBit(position != null);
			buffer.EncodeBit(furtherInfoID != null);
			buffer.EncodeBit(regional != null);
			if (msgCnt != null)
			{
				base.Context.EventDispatcher.StartElement("msgCnt", -1);
				msgCnt.Encode(buffer);
				base.Context.EventDispatcher.EndElement("msgCnt", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("msgCnt");
			}
			if (timeStamp != null)
			{
				base.Context.EventDispatcher.StartElement("timeStamp", -1);
				timeStamp.Encode(buffer);
				base.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			if (typeEvent != null)
			{
				base.Context.EventDispatcher.StartElement("typeEvent", -1);
				typeEvent.Encode(buffer);
				base.Context.EventDispatcher.EndElement("typeEvent", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("typeEvent");
			}
			if (description != null)
			{
				base.Context.EventDispatcher.StartElement("description", -1);
				description.Encode(buffer);
				base.Context.EventDispatcher.EndElement("description", -1);
			}
			if (priority != null)
			{
				base.Context.EventDispatcher.StartElement("priority", -1);
				priority.Encode(buffer);
				base.Context.EventDispatcher.EndElement("priority", -1);
			}
			if (heading != null)
			{
				base.Context.EventDispatcher.StartElement("heading", -1);
				heading.Encode(buffer);
				base.Context.EventDispatcher.EndElement("heading", -1);
			}
			if (extent != null)
			{
				base.Context.EventDispatcher.StartElement("extent", -1);
				extent.Encode(buffer);
				base.Context.EventDispatcher.EndElement("extent", -1);
			}
			if (position != null)
			{
				base.Context.EventDispatcher.StartElement("position", -1);
				position.Encode(buffer);
				base.Context.EventDispatcher.EndElement("position", -1);
			}
			if (furtherInfoID != null)
			{
				base.Context.EventDispatcher.StartElement("furtherInfoID", -1);
				furtherInfoID.Encode(buffer);
				base.Context.EventDispatcher.EndElement("furtherInfoID", -1);
			}
			if (regional != null)
			{
				base.Context.EventDispatcher.StartElement("regional", -1);
				regional.Encode(buffer);
				base.Context.EventDispatcher.EndElement("regional", -1);
			}
			// With no extension additions, the message ends right after the last root field.
			if (!flag)
			{
				return;
			}
			// Writes the number of additions, then their presence bits, then their contents; this
			// is the order Decode reads them.
			int num = 0;
			if (extElem1 != null)
			{
				num += extElem1.mValue.Count;
			}
			buffer.EncodeSmallLength(num);
			if (extElem1 != null && extElem1.mValue.Count > 0)
			{
				extElem1.EncodeExtBits(buffer);
			}
			if (extElem1 != null && extElem1.mValue.Count > 0)
			{
				extElem1.Encode(buffer);
			}
		}
		/// <summary>
		/// Prints "_varName {", then each non-null field one level deeper, then "}"; null fields
		/// are skipped, not printed as empty.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (msgCnt != null)
			{
				msgCnt.Print(_out, "msgCnt", _level + 1);
			}
			if (timeStamp != null)
			{
				timeStamp.Print(_out, "timeStamp", _level + 1);
			}
			if (typeEvent != null)
			{
				typeEvent.Print(_out, "typeEvent", _level + 1);
			}
			if (description != null)
			{
				description.Print(_out, "description", _level + 1);
			}
			if (priority != null)
			{
				priority.Print(_out, "priority", _level + 1);
			}
			if (heading != null)
			{
				heading.Print(_out, "heading", _level + 1);
			}
			if (extent != null)
			{
				extent.Print(_out, "extent", _level + 1);
			}
			if (position != null)
			{
				position.Print(_out, "position", _level + 1);
			}
			if (furtherInfoID != null)
			{
				furtherInfoID.Print(_out, "furtherInfoID", _level + 1);
			}
			if (regional != null)
			{
				regional.Print(_out, "regional", _level + 1);
			}
			if (extElem1 != null)
			{
				string text = extElem1.AsnTypeName;
				// Adds the extension's type name in parentheses only if it is non-null and
				// non-empty; otherwise the label is just "extElem1".
				text = ((text != null && !text.Equals("")) ? (" (" + text + ")") : "");
				extElem1.Print(_out, "extElem1" + text, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
namespace DSRC
{
	/// <summary>
	/// List of 1 to 8 ITIScodes values that extends the single typeEvent code.
	/// </summary>
	public class RoadSideAlert_description : Asn1SeqOf
	{
		public ITIScodes[] elements;
		public string AsnTypeName
		{
			get
			{
				return "SEQUENCE OF";
			}
		}
		static RoadSideAlert_description()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		public RoadSideAlert_description()
		{
			elements = null;
		}
		public RoadSideAlert_description(int numRecords)
		{
			elements = new ITIScodes[numRecords];
		}
		public RoadSideAlert_description(ITIScodes[] elements_)
		{
			elements = elements_;
		}
		public int getLength()
		{
			return elements.Length;
		}
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] result = elements;
			return result;
		}
		/// <summary>
		/// The count is read against a 1 to 8 limit; it must match Encode's limit for the bit width
		/// to agree.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 8L);
			int num = (int)buffer.DecodeLength();
			elements = new ITIScodes[num];
			for (int num2 = 0; num2 < elements.Length; num2++)
			{
				base.Context.EventDispatcher.StartElement("elements", num2);
				elements[num2] = new ITIScodes();
				elements[num2].Decode(buffer);
				base.Context.EventDispatcher.EndElement("elements", num2);
			}
		}
		/// <summary>
		/// Writes the count under the 1 to 8 limit, then each code in array order; elements must be
		/// non-null.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 8L);
			buffer.EncodeLength(elements.Length);
			for (int num = 0; num < elements.Length; num++)
			{
				base.Context.EventDispatcher.StartElement("elements", num);
				elements[num].Encode(buffer);
				base.Context.EventDispatcher.EndElement("elements", num);
			}
		}
		/// <summary>
		/// Null elements prints nothing. Otherwise each code prints at the caller's level as
		/// "description [i]".
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements == null)
			{
				return;
			}
			for (int i = 0; i < elements.Length; i++)
			{
				string _varName2 = _varName + " [" + i + "]";
				elements[i].Print(_out, _varName2, _level);
			}
		}
	}
}
namespace DSRC
{
	/// <summary>
	/// List of 1 to 4 RegionalExtension entries for RoadSideAlert; its coding is identical to
	/// RoadSegment_regional.
	/// </summary>
	public class RoadSideAlert_regional : Asn1SeqOf
	{
		public RegionalExtension[] elements;
		public string AsnTypeName
		{
			get
			{
				return "SEQUENCE OF";
			}
		}
		static RoadSideAlert_regional()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		public RoadSideAlert_regional()
		{
			elements = null;
		}
		public RoadSideAlert_regional(int numRecords)
		{
			elements = new RegionalExtension[numRecords];
		}
		public RoadSideAlert_regional(RegionalExtension[] elements_)
		{
			elements = elements_;
		}
		public int getLength()
		{
			return elements.Length;
		}
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] result = elements;
			return result;
		}
		/// <summary>
		/// Sets the 1 to 4 limit before reading the count, then decodes that many entries into a
		/// new array.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 4L);
			int num = (int)buffer.DecodeLength();
			elements = new RegionalExtension[num];
			for (int num2 = 0; num2 < elements.Length; num2++)
			{
				base.Context.EventDispatcher.StartElement("elements", num2);
				elements[num2] = new RegionalExtension();
				elements[num2].Decode(buffer);
				base.Context.EventDispatcher.EndElement("elements", num2);
			}
		}
		/// <summary>
		/// Writes the count under the 1 to 4 limit, then each entry; elements and every slot in it
		/// must be non-null.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 4L);
			buffer.EncodeLength(elements.Length);
			for (int num = 0; num < elements.Length; num++)
			{
				base.Context.EventDispatcher.StartElement("elements", num);
				elements[num].Encode(buffer);
				base.Context.EventDispatcher.EndElement("elements", num);
			}
		}
		/// <summary>
		/// Prints each entry as "regional [i]" at the caller's level; a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements == null)
			{
				return;
			}
			for (int i = 0; i < elements.Length; i++)
			{
				string _varName2 = _varName + " [" + i + "]";
				elements[i].Print(_out, _varName2, _level);
			}
		}
	}
}
