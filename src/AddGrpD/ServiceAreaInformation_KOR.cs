/*
 * Holds one service-area record (a name, an id, a highway direction, and optional station and
 * parking lists) and converts it to and from packed encoding rules bits, or prints it as indented
 * text. Decode and Encode walk the fields in one fixed order: the extension bit, one presence bit
 * per optional list, the required fields, the lists that are present, and then any extension
 * additions. Both wrap each field in start and end calls on the buffer's event dispatcher.
 * Additions the type does not know are kept in extElem1, so they can be written back out.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace AddGrpD
{
	public class ServiceAreaInformation_KOR : Asn1Seq
	{
		public Asn1UTF8String name;
		public Asn1UTF8String id;
		public HighwayDirection_KOR direction;
		public _SeqOfStationInformation_KOR stationInfo;
		public _SeqOfParkingZoneInformation_KOR parkingInfo;
		public Asn1OpenExt extElem1;
		public string AsnTypeName
		{
			get
			{
				return "ServiceAreaInformation-KOR";
			}
		}
		/// <summary>
		/// Runs once, before the type is first used, and passes the key and location values from
		/// _AddGrpDValues to the Asn1Type runtime.
		/// </summary>
		static ServiceAreaInformation_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}
		public ServiceAreaInformation_KOR()
		{
			Init();
		}
		/// <summary>
		/// Leaves extElem1 null, so a value built here is encoded with its extension bit clear.
		/// </summary>
		public ServiceAreaInformation_KOR(Asn1UTF8String name_, Asn1UTF8String id_, HighwayDirection_KOR direction_, _SeqOfStationInformation_KOR stationInfo_, _SeqOfParkingZoneInformation_KOR parkingInfo_)
		{
			name = name_;
			id = id_;
			direction = direction_;
			stationInfo = stationInfo_;
			parkingInfo = parkingInfo_;
		}
		/// <summary>
		/// Leaves both optional lists null, so Encode writes both presence bits as 0 and skips the
		/// lists.
		/// </summary>
		public ServiceAreaInformation_KOR(Asn1UTF8String name_, Asn1UTF8String id_, HighwayDirection_KOR direction_)
		{
			name = name_;
			id = id_;
			direction = direction_;
		}
		/// <summary>
		/// Wraps the plain strings in Asn1UTF8String; the 1..128 length bound is only passed to
		/// them later, by Encode.
		/// </summary>
		public ServiceAreaInformation_KOR(string name_, string id_, HighwayDirection_KOR direction_, _SeqOfStationInformation_KOR stationInfo_, _SeqOfParkingZoneInformation_KOR parkingInfo_)
		{
			name = new Asn1UTF8String(name_);
			id = new Asn1UTF8String(id_);
			direction = direction_;
			stationInfo = stationInfo_;
			parkingInfo = parkingInfo_;
		}
		public ServiceAreaInformation_KOR(string name_, string id_, HighwayDirection_KOR direction_)
		{
			name = new Asn1UTF8String(name_);
			id = new Asn1UTF8String(id_);
			direction = direction_;
		}
		public void Init()
		{
			name = null;
			id = null;
			direction = null;
			stationInfo = null;
			parkingInfo = null;
			extElem1 = null;
		}
		/// <summary>
		/// Counts the five named fields plus the extension slot; index 5 maps to extElem1 in
		/// GetElementValue and to a null name in GetElementName.
		/// </summary>
		public override int GetElementCount()
		{
			return 6;
		}
		public override object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return name;
				case 1:
					return id;
				case 2:
					return direction;
				case 3:
					return stationInfo;
				case 4:
					return parkingInfo;
				case 5:
					return extElem1;
				default:
					return null;
			}
		}
		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0:
					return "name";
				case 1:
					return "id";
				case 2:
					return "direction";
				case 3:
					return "stationInfo";
				case 4:
					return "parkingInfo";
				case 5:
					return null;
				default:
					return null;
			}
		}
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Clears every field first, so a reused instance keeps nothing from an earlier decode,
			// including old extension additions.
			Init();
			// The preamble order must match Encode: the extension bit, then the presence bits for
			// stationInfo and parkingInfo in declaration order.
			bool optBit_0 = buffer.DecodeBit("extbit");
			bool _optBit2 = buffer.DecodeBit("stationInfoPresent");
			bool _optBit3 = buffer.DecodeBit("parkingInfoPresent");
			buffer.Context.EventDispatcher.StartElement("name", -1);
			name = new Asn1UTF8String();
			// The length is bounded to 1..128 characters, and Encode must pass the same bounds or
			// the two sides will disagree on the bit layout.
			name.Decode(buffer, 1, 128);
			buffer.Context.EventDispatcher.EndElement("name", -1);
			buffer.Context.EventDispatcher.StartElement("id", -1);
			id = new Asn1UTF8String();
			id.Decode(buffer, 1, 128);
			buffer.Context.EventDispatcher.EndElement("id", -1);
			buffer.Context.EventDispatcher.StartElement("direction", -1);
			// Reads the enumeration index, then ValueOf maps that index to a HighwayDirection_KOR
			// value.
			int v = HighwayDirection_KOR.DecodeEnumValue(buffer);
			direction = HighwayDirection_KOR.ValueOf(v);
			buffer.Context.EventDispatcher.EndElement("direction", -1);
			if (_optBit2)
			{
				buffer.Context.EventDispatcher.StartElement("stationInfo", -1);
				stationInfo = new _SeqOfStationInformation_KOR();
				stationInfo.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("stationInfo", -1);
			}
			else
			{
				stationInfo = null;
			}
			if (_optBit3)
			{
				buffer.Context.EventDispatcher.StartElement("parkingInfo", -1);
				parkingInfo = new _SeqOfParkingZoneInformation_KOR();
				parkingInfo.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("parkingInfo", -1);
			}
			else
			{
				parkingInfo = null;
			}
			if (optBit_0)
			{
				// A small length gives the number of additions, then one bitmap bit per addition
				// marks which are present. For example, count 3 with bits 1,0,1 decodes open types
				// at ids 0 and 2 and stores null at id 1, so each id stays aligned with its
				// position.
				int optCount_0 = buffer.DecodeSmallLength();
				int j_0 = 0;
				int start_0 = buffer.BitOffset;
				bool[] optBits_0 = new bool[optCount_0];
				while (j_0 < optCount_0)
					optBits_0[j_0++] = buffer.DecodeBit("unknown");
				j_0 = 0;
				while (j_0 < optCount_0)
				{
					// The inner for loop uses up every bitmap bit, so this outer loop body runs
					// once whenever the count is above zero.
					if (extElem1 == null)
						extElem1 = new Asn1OpenExt();
					int _extId = 0;
					for (; j_0 < optCount_0;)
					{
						if (optBits_0[j_0++])
						{
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, _extId++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, _extId++);
						}
					}
				}
			}
		}
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds at least one entry, so an empty
			// Asn1OpenExt is encoded the same as a null one.
			bool optBit_0 = ((extElem1 != null) && (extElem1.mValue.Count > 0));
			buffer.EncodeBit(optBit_0, "extbit");
			buffer.EncodeBit(!(stationInfo == null), null);
			buffer.EncodeBit(!(parkingInfo == null), null);
			// Each required field throws Asn1MissingRequiredException when null; by that point the
			// preamble bits are already in the buffer.
			if (name != null)
			{
				buffer.Context.EventDispatcher.StartElement("name", -1);
				name.Encode(buffer, 1, 128);
				buffer.Context.EventDispatcher.EndElement("name", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("name");
			}
			if (id != null)
			{
				buffer.Context.EventDispatcher.StartElement("id", -1);
				id.Encode(buffer, 1, 128);
				buffer.Context.EventDispatcher.EndElement("id", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("id");
			}
			if (direction != null)
			{
				buffer.Context.EventDispatcher.StartElement("direction", -1);
				direction.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("direction", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("direction");
			}
			if (stationInfo != null)
			{
				buffer.Context.EventDispatcher.StartElement("stationInfo", -1);
				stationInfo.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("stationInfo", -1);
			}
			if (parkingInfo != null)
			{
				buffer.Context.EventDispatcher.StartElement("parkingInfo", -1);
				parkingInfo.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("parkingInfo", -1);
			}
			if (optBit_0)
			{
				int optCount_0 = 0;
				if (extElem1 != null)
					optCount_0 += extElem1.mValue.Count;
				// Writes the same count, bitmap and open types that Decode reads; for example, two
				// stored additions give a small length of 2.
				buffer.EncodeSmallLength(optCount_0);
				if ((extElem1 != null) && (extElem1.mValue.Count > 0))
					extElem1.EncodeExtBits(buffer);
				if ((extElem1 != null) && (extElem1.mValue.Count > 0))
					extElem1.Encode(buffer);
			}
		}
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (name != null)
				name.Print(_out, "name", _level + 1);
			if (id != null)
				id.Print(_out, "id", _level + 1);
			if (direction != null)
				direction.Print(_out, "direction", _level + 1);
			if (stationInfo != null)
				stationInfo.Print(_out, "stationInfo", _level + 1);
			if (parkingInfo != null)
				parkingInfo.Print(_out, "parkingInfo", _level + 1);
			if (extElem1 != null)
			{
				// Adds the extension's type name in parentheses when it has one, as in "extElem1
				// (Foo)", and otherwise prints just "extElem1".
				string typeName = extElem1.AsnTypeName;
				if ((typeName != null) && !typeName.Equals(""))
					typeName = " (" + typeName + ")";
				else
					typeName = "";
				extElem1.Print(_out, "extElem1" + typeName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
