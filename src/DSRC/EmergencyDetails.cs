/*
 * Holds the emergency-status fields of a message and converts them to and from PER bits through
 * the ASN1C runtime. Decode and Encode walk the same fixed order: an extension bit, a presence bit
 * for each of the two optional fields, the four required fields, the optional fields that are
 * present, and then any extension additions. Each field is wrapped in StartElement and EndElement
 * calls on the buffer's event dispatcher, so listeners receive named elements. Print writes the
 * populated fields as an indented block, and the element accessors expose the same seven slots by
 * index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class EmergencyDetails : Asn1Seq
	{
		public SSPindex notUsed;

		public SirenInUse sirenUse;

		public LightbarInUse lightsUse;

		public MultiVehicleResponse multi;

		/// <summary>
		/// The optional fields events and responseType use null to mean absent, and Encode then
		/// writes a presence bit of 0 for them.
		/// </summary>
		public PrivilegedEvents events;

		public ResponseType responseType;

		/// <summary>
		/// Carries the extension additions that follow the root fields. When it is null or empty,
		/// the extension bit is encoded as 0.
		/// </summary>
		public Asn1OpenExt extElem1;

		public string AsnTypeName
		{
			get
			{
				return "EmergencyDetails";
			}
		}

		/// <summary>
		/// Leaves every field null, so Encode throws until notUsed, sirenUse, lightsUse and multi
		/// are all set.
		/// </summary>
		public EmergencyDetails()
		{
			Init();
		}

		public EmergencyDetails(SSPindex notUsed_, SirenInUse sirenUse_, LightbarInUse lightsUse_, MultiVehicleResponse multi_, PrivilegedEvents events_, ResponseType responseType_)
		{
			notUsed = notUsed_;
			sirenUse = sirenUse_;
			lightsUse = lightsUse_;
			multi = multi_;
			events = events_;
			responseType = responseType_;
		}

		/// <summary>
		/// Leaves events and responseType null, so both are encoded as absent.
		/// </summary>
		public EmergencyDetails(SSPindex notUsed_, SirenInUse sirenUse_, LightbarInUse lightsUse_, MultiVehicleResponse multi_)
		{
			notUsed = notUsed_;
			sirenUse = sirenUse_;
			lightsUse = lightsUse_;
			multi = multi_;
		}

		/// <summary>
		/// Wraps the raw number in a new SSPindex and otherwise matches the six-field overload.
		/// </summary>
		public EmergencyDetails(long notUsed_, SirenInUse sirenUse_, LightbarInUse lightsUse_, MultiVehicleResponse multi_, PrivilegedEvents events_, ResponseType responseType_)
		{
			notUsed = new SSPindex(notUsed_);
			sirenUse = sirenUse_;
			lightsUse = lightsUse_;
			multi = multi_;
			events = events_;
			responseType = responseType_;
		}

		public EmergencyDetails(long notUsed_, SirenInUse sirenUse_, LightbarInUse lightsUse_, MultiVehicleResponse multi_)
		{
			notUsed = new SSPindex(notUsed_);
			sirenUse = sirenUse_;
			lightsUse = lightsUse_;
			multi = multi_;
		}

		/// <summary>
		/// Clears every field, including extElem1, so a reused instance keeps nothing from an
		/// earlier decode.
		/// </summary>
		public void Init()
		{
			notUsed = null;
			sirenUse = null;
			lightsUse = null;
			multi = null;
			events = null;
			responseType = null;
			extElem1 = null;
		}

		/// <summary>
		/// This count must stay equal to the index cases in GetElementValue and GetElementName,
		/// which run from 0 to 6.
		/// </summary>
		public override int GetElementCount()
		{
			return 7;
		}

		public override object GetElementValue(int index)
		{
			return index switch
			{
				0 => notUsed, 
				1 => sirenUse, 
				2 => lightsUse, 
				3 => multi, 
				4 => events, 
				5 => responseType, 
				6 => extElem1, 
				_ => null, 
			};
		}

		/// <summary>
		/// The extension slot at index 6 has no element name, so it returns null just as an
		/// out-of-range index does.
		/// </summary>
		public override string GetElementName(int index)
		{
			return index switch
			{
				0 => "notUsed", 
				1 => "sirenUse", 
				2 => "lightsUse", 
				3 => "multi", 
				4 => "events", 
				5 => "responseType", 
				6 => null, 
				_ => null, 
			};
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Resets first so that optional fields absent from this message come out null instead
			// of keeping older values.
			Init();
			// The three preamble bits must be read in the order Encode writes them: extension,
			// then events, then responseType.
			bool extensionPresent = buffer.DecodeBit("extbit");
			bool eventsPresent = buffer.DecodeBit("eventsPresent");
			bool responseTypePresent = buffer.DecodeBit("responseTypePresent");
			buffer.Context.EventDispatcher.StartElement("notUsed", -1);
			notUsed = new SSPindex();
			notUsed.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("notUsed", -1);
			buffer.Context.EventDispatcher.StartElement("sirenUse", -1);
			int sirenValue = SirenInUse.DecodeEnumValue(buffer);
			sirenUse = SirenInUse.ValueOf(sirenValue);
			buffer.Context.EventDispatcher.EndElement("sirenUse", -1);
			buffer.Context.EventDispatcher.StartElement("lightsUse", -1);
			int lightsValue = LightbarInUse.DecodeEnumValue(buffer);
			lightsUse = LightbarInUse.ValueOf(lightsValue);
			buffer.Context.EventDispatcher.EndElement("lightsUse", -1);
			buffer.Context.EventDispatcher.StartElement("multi", -1);
			int multiValue = MultiVehicleResponse.DecodeEnumValue(buffer);
			multi = MultiVehicleResponse.ValueOf(multiValue);
			buffer.Context.EventDispatcher.EndElement("multi", -1);
			if (eventsPresent)
			{
				buffer.Context.EventDispatcher.StartElement("events", -1);
				events = new PrivilegedEvents();
				events.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("events", -1);
			}
			else
			{
				events = null;
			}
			if (responseTypePresent)
			{
				buffer.Context.EventDispatcher.StartElement("responseType", -1);
				int responseTypeValue = ResponseType.DecodeEnumValue(buffer);
				responseType = ResponseType.ValueOf(responseTypeValue);
				buffer.Context.EventDispatcher.EndElement("responseType", -1);
			}
			else
			{
				responseType = null;
			}
			// Extension additions are a small length n, then n presence bits, then one open type
			// for each set bit. For example, n = 3 with bits 1,0,1 decodes open types into slots 0
			// and 2 and stores null in slot 1, so slot numbers keep matching addition positions.
			if (extensionPresent)
			{
				int extensionCount = buffer.DecodeSmallLength();
				int extensionIndex = 0;
				_ = buffer.BitOffset;
				bool[] extensionBits = new bool[extensionCount];
				while (extensionIndex < extensionCount)
				{
					extensionBits[extensionIndex++] = buffer.DecodeBit("unknown");
				}
				extensionIndex = 0;
				if (extensionIndex < extensionCount)
				{
					extElem1 = new Asn1OpenExt();
					int openTypeIndex = 0;
					while (extensionIndex < extensionCount)
					{
						if (extensionBits[extensionIndex])
						{
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, openTypeIndex++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, openTypeIndex++);
						}
						extensionIndex++;
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// An Asn1OpenExt with no elements counts as no extension, so the extension bit is 0
			// and nothing follows the root fields.
			bool extensionPresent = extElem1 != null && extElem1.mValue.Count > 0;
			buffer.EncodeBit(extensionPresent, "extbit");
			// These are the presence bits for events and responseType. For example, events null
			// and responseType set, with no extensions, gives preamble bits 0, 0, 1.
			buffer.EncodeBit(events != null, null);
			buffer.EncodeBit(responseType != null, null);
			// Required fields are checked in encoding order, so a missing one throws after the
			// preamble bits and any earlier fields are already in the buffer.
			if (notUsed == null)
			{
				throw new Asn1MissingRequiredException("notUsed");
			}
			buffer.Context.EventDispatcher.StartElement("notUsed", -1);
			notUsed.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("notUsed", -1);
			if (sirenUse == null)
			{
				throw new Asn1MissingRequiredException("sirenUse");
			}
			buffer.Context.EventDispatcher.StartElement("sirenUse", -1);
			sirenUse.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("sirenUse", -1);
			if (lightsUse == null)
			{
				throw new Asn1MissingRequiredException("lightsUse");
			}
			buffer.Context.EventDispatcher.StartElement("lightsUse", -1);
			lightsUse.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("lightsUse", -1);
			if (multi == null)
			{
				throw new Asn1MissingRequiredException("multi");
			}
			buffer.Context.EventDispatcher.StartElement("multi", -1);
			multi.Encode(buffer);
			buffer.Context.EventDispatcher.EndElement("multi", -1);
			// Optional fields are written only when their presence bit above was 1, which keeps
			// the preamble and the body consistent for Decode.
			if (events != null)
			{
				buffer.Context.EventDispatcher.StartElement("events", -1);
				events.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("events", -1);
			}
			if (responseType != null)
			{
				buffer.Context.EventDispatcher.StartElement("responseType", -1);
				responseType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("responseType", -1);
			}
			if (!extensionPresent)
			{
				return;
			}
			// Writes the addition count, then one presence bit per addition, then the open-type
			// contents, which is the layout Decode reads back.
			int extensionCount = 0;
			if (extElem1 != null)
			{
				extensionCount += extElem1.mValue.Count;
			}
			buffer.EncodeSmallLength(extensionCount);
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
		/// Null fields are skipped, so absent or unset fields don't appear in the output. Nested
		/// fields print one indent level deeper.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (notUsed != null)
			{
				notUsed.Print(_out, "notUsed", _level + 1);
			}
			if (sirenUse != null)
			{
				sirenUse.Print(_out, "sirenUse", _level + 1);
			}
			if (lightsUse != null)
			{
				lightsUse.Print(_out, "lightsUse", _level + 1);
			}
			if (multi != null)
			{
				multi.Print(_out, "multi", _level + 1);
			}
			if (events != null)
			{
				events.Print(_out, "events", _level + 1);
			}
			if (responseType != null)
			{
				responseType.Print(_out, "responseType", _level + 1);
			}
			if (extElem1 != null)
			{
				// Appends the extension's type name in parentheses only when that name is
				// non-empty.
				string text = extElem1.AsnTypeName;
				if (text != null && !text.Equals(""))
				{
					text = " (" + text + ")";
				}
				else
				{
					text = "";
				}
				extElem1.Print(_out, "extElem1" + text, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		/// <summary>
		/// Runs once before the type is first used and passes values from _DSRCValues to the
		/// Asn1Type runtime settings.
		/// </summary>
		static EmergencyDetails()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
	}
}
