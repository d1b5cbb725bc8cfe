/*
 * Maps three vehicle message sequences and two text-line lists onto the PER bit stream through the
 * runtime's Asn1Seq and Asn1SeqOf base classes. Each Decode clears the fields with Init, reads the
 * extension bit and one presence bit per optional root field, decodes the present fields in
 * declaration order, then reads any extension additions. Encode writes the same bits in the same
 * order, so the two methods must stay mirrored. Every field is wrapped in StartElement/EndElement
 * calls on the context's event dispatcher so that listeners can follow the structure. Print walks
 * the present fields depth-first, indenting one level per nesting, and the text and subtext lists
 * each hold one to eight UTF-8 strings.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	/// <summary>
	/// Sequence with a required typeEvent, three optional fields (heading, extent and position),
	/// and an extension marker whose additions are kept in extElem1.
	/// </summary>
	public class EmergencyVehicleAlert_KOR : Asn1Seq
	{
		public ITISCodes_KOR typeEvent;
		public DSRC.Heading heading;
		public DSRC.Extent extent;
		public DSRC.FullPositionVector position;
		/// <summary>
		/// Holds extension additions as open types. It is null when the extension bit was clear or
		/// no additions were listed, and in that case Encode writes a clear extension bit.
		/// </summary>
		public Asn1OpenExt extElem1;

		public string AsnTypeName => "EmergencyVehicleAlert-KOR";

		/// <summary>
		/// Runs once per type before first use and hands the shared _AddGrpDValues values to the
		/// base class; every type in this file repeats it.
		/// </summary>
		static EmergencyVehicleAlert_KOR()
		{
			_SetKey2(_AddGrpDValues._rtkey);
			_SetLicLocation(_AddGrpDValues._licLocation);
		}

		public EmergencyVehicleAlert_KOR()
		{
			Init();
		}

		/// <summary>
		/// Constructors other than the parameterless one skip Init. Fields they do not set stay
		/// null by C# default, so the optional ones encode as absent.
		/// </summary>
		public EmergencyVehicleAlert_KOR(ITISCodes_KOR typeEvent_, DSRC.Heading heading_, DSRC.Extent extent_, DSRC.FullPositionVector position_)
		{
			typeEvent = typeEvent_;
			heading = heading_;
			extent = extent_;
			position = position_;
		}

		public EmergencyVehicleAlert_KOR(ITISCodes_KOR typeEvent_)
		{
			typeEvent = typeEvent_;
		}

		/// <summary>
		/// Wraps the raw numbers in the runtime value types; extent and position are passed through
		/// unchanged.
		/// </summary>
		public EmergencyVehicleAlert_KOR(long typeEvent_, long heading_, DSRC.Extent extent_, DSRC.FullPositionVector position_)
		{
			typeEvent = new ITISCodes_KOR(typeEvent_);
			heading = new DSRC.Heading(heading_);
			extent = extent_;
			position = position_;
		}

		public EmergencyVehicleAlert_KOR(long typeEvent_)
		{
			typeEvent = new ITISCodes_KOR(typeEvent_);
		}

		/// <summary>
		/// Clears every field so that a reused object keeps nothing from an earlier decode; Decode
		/// calls it first.
		/// </summary>
		public void Init()
		{
			typeEvent = null;
			heading = null;
			extent = null;
			position = null;
			extElem1 = null;
		}

		public override int GetElementCount()
		{
			return 5;
		}

		/// <summary>
		/// Index order follows declaration order, 0 to 4, and matches GetElementCount; any other
		/// index yields null.
		/// </summary>
		public override object GetElementValue(int index)
		{
			return index switch
			{
				0 => typeEvent, 
				1 => heading, 
				2 => extent, 
				3 => position, 
				4 => extElem1, 
				_ => null, 
			};
		}

		public override string GetElementName(int index)
		{
			return index switch
			{
				0 => "typeEvent", 
				1 => "heading", 
				2 => "extent", 
				3 => "position", 
				_ => null, 
			};
		}

		/// <summary>
		/// The first bits read form the preamble: the extension bit, then one presence bit per
		/// optional field in declaration order. For example, a message with heading and position
		/// but no extent starts 0,1,0,1 and then carries typeEvent, heading and position in that
		/// order.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			bool flag = buffer.DecodeBit("extbit");
			bool flag2 = buffer.DecodeBit("headingPresent");
			bool flag3 = buffer.DecodeBit("extentPresent");
			bool flag4 = buffer.DecodeBit("positionPresent");
			// typeEvent has no presence bit because it is required, so it is always decoded.
			base.Context.EventDispatcher.StartElement("typeEvent", -1);
			typeEvent = new ITISCodes_KOR();
			typeEvent.Decode(buffer);
			base.Context.EventDispatcher.EndElement("typeEvent", -1);
			if (flag2)
			{
				base.Context.EventDispatcher.StartElement("heading", -1);
				heading = new DSRC.Heading();
				heading.Decode(buffer);
				base.Context.EventDispatcher.EndElement("heading", -1);
			}
			else
			{
				heading = null;
			}
			if (flag3)
			{
				base.Context.EventDispatcher.StartElement("extent", -1);
				// Extent is an enumeration, so it is read as an index and mapped to a value rather
				// than decoded into a new instance.
				int i = DSRC.Extent.DecodeEnumValue(buffer);
				extent = DSRC.Extent.ValueOf(i);
				base.Context.EventDispatcher.EndElement("extent", -1);
			}
			else
			{
				extent = null;
			}
			if (flag4)
			{
				base.Context.EventDispatcher.StartElement("position", -1);
				position = new DSRC.FullPositionVector();
				position.Decode(buffer);
				base.Context.EventDispatcher.EndElement("position", -1);
			}
			else
			{
				position = null;
			}
			// Extension additions follow the root fields. They consist of a small length giving
			// how many additions the sender lists, a bitmap with one presence bit per addition,
			// and then each present addition as an open type.
			if (flag)
			{
				int num = buffer.DecodeSmallLength();
				int j = 0;
				int bitOffset = buffer.BitOffset;
				bool[] array = new bool[num];
				while (j < num)
				{
					array[j++] = buffer.DecodeBit("unknown");
				}
				// The open-extension holder is created only when the count is above zero. Each
				// slot keeps its position, so an absent addition is stored as a null placeholder
				// at its index.
				j = 0;
				if (j < num)
				{
					extElem1 = new Asn1OpenExt();
					int num2 = 0;
					while (j < num)
					{
						if (array[j])
						{
							base.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, extensionBit: true, num2++);
							base.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, num2++);
						}
						j++;
					}
				}
			}
		}

		/// <summary>
		/// Writes the same preamble that Decode reads. The extension bit is set only when extElem1
		/// holds at least one value. Presence bits come from null checks, so setting a field to
		/// null is how it is omitted.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			bool flag = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(flag, "extbit");
			buffer.EncodeBit(heading != null);
			buffer.EncodeBit(extent != null);
			buffer.EncodeBit(position != null);
			if (typeEvent != null)
			{
				base.Context.EventDispatcher.StartElement("typeEvent", -1);
				typeEvent.Encode(buffer);
				base.Context.EventDispatcher.EndElement("typeEvent", -1);
			}
			else
			{
				// A null typeEvent stops encoding with an exception, but only after the preamble
				// bits are already in the buffer.
				throw new Asn1MissingRequiredException("typeEvent");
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
			// Writes the addition count, then the presence bitmap from extElem1, then the addition
			// contents, which is the layout Decode expects.
			if (flag)
			{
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
		}

		/// <summary>
		/// Writes the name and an opening brace at the current level, then each present field one
		/// level deeper. Null fields are skipped, so an absent optional field leaves no line.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (typeEvent != null)
			{
				typeEvent.Print(_out, "typeEvent", _level + 1);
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
			if (extElem1 != null)
			{
				string text = extElem1.AsnTypeName;
				// Appends the extension's type name in parentheses when it has one; otherwise the
				// label stays bare.
				text = ((text == null || text.Equals("")) ? "" : (" (" + text + ")"));
				extElem1.Print(_out, "extElem1" + text, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	/// <summary>
	/// Sequence with one required eventType and an extension marker. It has no optional root
	/// fields, so its preamble is just the extension bit.
	/// </summary>
	public class EventDescription_KOR : Asn1Seq
	{
		public ITISCodes_KOR eventType;
		public Asn1OpenExt extElem1;

		public string AsnTypeName => "EventDescription-KOR";

		static EventDescription_KOR()
		{
			_SetKey2(_AddGrpDValues._rtkey);
			_SetLicLocation(_AddGrpDValues._licLocation);
		}

		public EventDescription_KOR()
		{
			Init();
		}

		public EventDescription_KOR(ITISCodes_KOR eventType_)
		{
			eventType = eventType_;
		}

		public EventDescription_KOR(long eventType_)
		{
			eventType = new ITISCodes_KOR(eventType_);
		}

		public void Init()
		{
			eventType = null;
			extElem1 = null;
		}

		public override int GetElementCount()
		{
			return 2;
		}

		public override object GetElementValue(int index)
		{
			return index switch
			{
				0 => eventType, 
				1 => extElem1, 
				_ => null, 
			};
		}

		public override string GetElementName(int index)
		{
			return index switch
			{
				0 => "eventType", 
				_ => null, 
			};
		}

		/// <summary>
		/// Reads the extension bit, then the required eventType, then any extension additions using
		/// the same count, bitmap and open-type layout as the other sequences.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			bool flag = buffer.DecodeBit("extbit");
			base.Context.EventDispatcher.StartElement("eventType", -1);
			eventType = new ITISCodes_KOR();
			eventType.Decode(buffer);
			base.Context.EventDispatcher.EndElement("eventType", -1);
			if (flag)
			{
				int num = buffer.DecodeSmallLength();
				int i = 0;
				int bitOffset = buffer.BitOffset;
				bool[] array = new bool[num];
				while (i < num)
				{
					array[i++] = buffer.DecodeBit("unknown");
				}
				i = 0;
				if (i < num)
				{
					extElem1 = new Asn1OpenExt();
					int num2 = 0;
					while (i < num)
					{
						if (array[i])
						{
							base.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, extensionBit: true, num2++);
							base.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, num2++);
						}
						i++;
					}
				}
			}
		}

		/// <summary>
		/// When extElem1 is null or empty, the whole encoding is a clear extension bit followed by
		/// eventType. A null eventType throws after the extension bit has been written.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			bool flag = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(flag, "extbit");
			if (eventType != null)
			{
				base.Context.EventDispatcher.StartElement("eventType", -1);
				eventType.Encode(buffer);
				base.Context.EventDispatcher.EndElement("eventType", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("eventType");
			}
			if (flag)
			{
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
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (eventType != null)
			{
				eventType.Print(_out, "eventType", _level + 1);
			}
			if (extElem1 != null)
			{
				string text = extElem1.AsnTypeName;
				text = ((text == null || text.Equals("")) ? "" : (" (" + text + ")"));
				extElem1.Print(_out, "extElem1" + text, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	/// <summary>
	/// Sequence whose four root fields are all optional: typeEvent as an ITIS code, description as
	/// codes with text, and the text and subtext lists, plus an extension marker.
	/// </summary>
	public class EventOrSvcInfo_KOR : Asn1Seq
	{
		public ITIS.ITIScodes typeEvent;
		public ITIS.ITIScodesAndText description;
		public EventOrSvcInfo_KOR_text text;
		public EventOrSvcInfo_KOR_subtext subtext;
		public Asn1OpenExt extElem1;

		public string AsnTypeName => "EventOrSvcInfo-KOR";

		static EventOrSvcInfo_KOR()
		{
			_SetKey2(_AddGrpDValues._rtkey);
			_SetLicLocation(_AddGrpDValues._licLocation);
		}

		public EventOrSvcInfo_KOR()
		{
			Init();
		}

		public EventOrSvcInfo_KOR(ITIS.ITIScodes typeEvent_, ITIS.ITIScodesAndText description_, EventOrSvcInfo_KOR_text text_, EventOrSvcInfo_KOR_subtext subtext_)
		{
			typeEvent = typeEvent_;
			description = description_;
			text = text_;
			subtext = subtext_;
		}

		public EventOrSvcInfo_KOR(long typeEvent_, ITIS.ITIScodesAndText description_, EventOrSvcInfo_KOR_text text_, EventOrSvcInfo_KOR_subtext subtext_)
		{
			typeEvent = new ITIS.ITIScodes(typeEvent_);
			description = description_;
			text = text_;
			subtext = subtext_;
		}

		public void Init()
		{
			typeEvent = null;
			description = null;
			text = null;
			subtext = null;
			extElem1 = null;
		}

		public override int GetElementCount()
		{
			return 5;
		}

		public override object GetElementValue(int index)
		{
			return index switch
			{
				0 => typeEvent, 
				1 => description, 
				2 => text, 
				3 => subtext, 
				4 => extElem1, 
				_ => null, 
			};
		}

		public override string GetElementName(int index)
		{
			return index switch
			{
				0 => "typeEvent", 
				1 => "description", 
				2 => "text", 
				3 => "subtext", 
				_ => null, 
			};
		}

		/// <summary>
		/// The preamble is the extension bit and four presence bits in field order. With only text
		/// present the bits read 0,0,0,1,0, and text is the single field decoded before any
		/// additions.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			bool flag = buffer.DecodeBit("extbit");
			bool flag2 = buffer.DecodeBit("typeEventPresent");
			bool flag3 = buffer.DecodeBit("descriptionPresent");
			bool flag4 = buffer.DecodeBit("textPresent");
			bool flag5 = buffer.DecodeBit("subtextPresent");
			if (flag2)
			{
				base.Context.EventDispatcher.StartElement("typeEvent", -1);
				typeEvent = new ITIS.ITIScodes();
				typeEvent.Decode(buffer);
				base.Context.EventDispatcher.EndElement("typeEvent", -1);
			}
			else
			{
				typeEvent = null;
			}
			if (flag3)
			{
				base.Context.EventDispatcher.StartElement("description", -1);
				description = new ITIS.ITIScodesAndText();
				description.Decode(buffer);
				base.Context.EventDispatcher.EndElement("description", -1);
			}
			else
			{
				description = null;
			}
			if (flag4)
			{
				base.Context.EventDispatcher.StartElement("text", -1);
				text = new EventOrSvcInfo_KOR_text();
				text.Decode(buffer);
				base.Context.EventDispatcher.EndElement("text", -1);
			}
			else
			{
				text = null;
			}
			if (flag5)
			{
				base.Context.EventDispatcher.StartElement("subtext", -1);
				subtext = new EventOrSvcInfo_KOR_subtext();
				subtext.Decode(buffer);
				base.Context.EventDispatcher.EndElement("subtext", -1);
			}
			else
			{
				subtext = null;
			}
			if (flag)
			{
				int num = buffer.DecodeSmallLength();
				int i = 0;
				int bitOffset = buffer.BitOffset;
				bool[] array = new bool[num];
				while (i < num)
				{
					array[i++] = buffer.DecodeBit("unknown");
				}
				i = 0;
				if (i < num)
				{
					extElem1 = new Asn1OpenExt();
					int num2 = 0;
					while (i < num)
					{
						if (array[i])
						{
							base.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, extensionBit: true, num2++);
							base.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, num2++);
						}
						i++;
					}
				}
			}
		}

		/// <summary>
		/// No field is required, so an object with every field null still encodes, as five clear
		/// bits.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			bool flag = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(flag, "extbit");
			buffer.EncodeBit(typeEvent != null);
			buffer.EncodeBit(description != null);
			buffer.EncodeBit(text != null);
			buffer.EncodeBit(subtext != null);
			if (typeEvent != null)
			{
				base.Context.EventDispatcher.StartElement("typeEvent", -1);
				typeEvent.Encode(buffer);
				base.Context.EventDispatcher.EndElement("typeEvent", -1);
			}
			if (description != null)
			{
				base.Context.EventDispatcher.StartElement("description", -1);
				description.Encode(buffer);
				base.Context.EventDispatcher.EndElement("description", -1);
			}
			if (text != null)
			{
				base.Context.EventDispatcher.StartElement("text", -1);
				text.Encode(buffer);
				base.Context.EventDispatcher.EndElement("text", -1);
			}
			if (subtext != null)
			{
				base.Context.EventDispatcher.StartElement("subtext", -1);
				subtext.Encode(buffer);
				base.Context.EventDispatcher.EndElement("subtext", -1);
			}
			if (flag)
			{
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
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (typeEvent != null)
			{
				typeEvent.Print(_out, "typeEvent", _level + 1);
			}
			if (description != null)
			{
				description.Print(_out, "description", _level + 1);
			}
			if (text != null)
			{
				text.Print(_out, "text", _level + 1);
			}
			if (subtext != null)
			{
				subtext.Print(_out, "subtext", _level + 1);
			}
			if (extElem1 != null)
			{
				// Within this block, text names a local that holds the label suffix, not the text
				// field.
				string text = extElem1.AsnTypeName;
				text = ((text == null || text.Equals("")) ? "" : (" (" + text + ")"));
				extElem1.Print(_out, "extElem1" + text, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	/// <summary>
	/// List of one to eight UTF-8 strings for the subtext field; elements stays null until a
	/// constructor or Decode sets it.
	/// </summary>
	public class EventOrSvcInfo_KOR_subtext : Asn1SeqOf
	{
		public Asn1UTF8String[] elements;

		public string AsnTypeName => "SEQUENCE OF";

		static EventOrSvcInfo_KOR_subtext()
		{
			_SetKey2(_AddGrpDValues._rtkey);
			_SetLicLocation(_AddGrpDValues._licLocation);
		}

		public EventOrSvcInfo_KOR_subtext()
		{
			elements = null;
		}

		public EventOrSvcInfo_KOR_subtext(int numRecords)
		{
			elements = new Asn1UTF8String[numRecords];
		}

		public EventOrSvcInfo_KOR_subtext(Asn1UTF8String[] elements_)
		{
			elements = elements_;
		}

		/// <summary>
		/// Requires elements to be set. After the parameterless constructor it is null, and reading
		/// Length throws NullReferenceException.
		/// </summary>
		public int getLength()
		{
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues()
		{
			// Returns the same array through array covariance, not a copy, so changes made through
			// the result reach elements. Storing a non-UTF-8 Asn1Type into it throws
			// ArrayTypeMismatchException.
			Asn1Type[] array = elements;
			return array;
		}

		/// <summary>
		/// The size range 1..8 is set before the length so that the count is read as a constrained
		/// number. Under PER that is the count minus one in three bits, so 3 lines arrive as the
		/// value 2.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 8L);
			int num = (int)buffer.DecodeLength();
			elements = new Asn1UTF8String[num];
			for (int i = 0; i < elements.Length; i++)
			{
				base.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new Asn1UTF8String();
				elements[i].Decode(buffer);
				base.Context.EventDispatcher.EndElement("elements", i);
			}
		}

		/// <summary>
		/// Requires a non-null elements array. The count is written with the same 1..8 range that
		/// Decode reads with.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 8L);
			buffer.EncodeLength(elements.Length);
			for (int i = 0; i < elements.Length; i++)
			{
				base.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				base.Context.EventDispatcher.EndElement("elements", i);
			}
		}

		/// <summary>
		/// Prints each string at the caller's level with its index appended, such as "subtext [0]",
		/// and prints nothing when elements is null; no enclosing brace line is written.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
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
	/// <summary>
	/// Same one-to-eight UTF-8 string list as the subtext type, used for the text field; its
	/// members behave identically.
	/// </summary>
	public class EventOrSvcInfo_KOR_text : Asn1SeqOf
	{
		public Asn1UTF8String[] elements;

		public string AsnTypeName => "SEQUENCE OF";

		static EventOrSvcInfo_KOR_text()
		{
			_SetKey2(_AddGrpDValues._rtkey);
			_SetLicLocation(_AddGrpDValues._licLocation);
		}

		public EventOrSvcInfo_KOR_text()
		{
			elements = null;
		}

		public EventOrSvcInfo_KOR_text(int numRecords)
		{
			elements = new Asn1UTF8String[numRecords];
		}

		public EventOrSvcInfo_KOR_text(Asn1UTF8String[] elements_)
		{
			elements = elements_;
		}

		public int getLength()
		{
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] array = elements;
			return array;
		}

		/// <summary>
		/// Decoding replaces elements with a new array sized from the stream, discarding any
		/// earlier array.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 8L);
			int num = (int)buffer.DecodeLength();
			elements = new Asn1UTF8String[num];
			for (int i = 0; i < elements.Length; i++)
			{
				base.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new Asn1UTF8String();
				elements[i].Decode(buffer);
				base.Context.EventDispatcher.EndElement("elements", i);
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1L, 8L);
			buffer.EncodeLength(elements.Length);
			for (int i = 0; i < elements.Length; i++)
			{
				base.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				base.Context.EventDispatcher.EndElement("elements", i);
			}
		}

		/// <summary>
		/// As with the subtext list, a null array prints nothing and the list adds no nesting level
		/// of its own.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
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
