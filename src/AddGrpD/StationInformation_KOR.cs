/*
 * Holds one fuel station entry, made of a required fuel type and an optional capacity, maximum
 * capacity and price, and converts it to and from packed encoding rules bits or indented text.
 * Decode and Encode share one field order: the extension bit, three presence bits for the optional
 * integers, the fuel type, each present integer, and then the extension additions kept in
 * extElem1. The parameterless constructor and Decode both go through Init, so every field starts
 * out null.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace AddGrpD
{
	public class StationInformation_KOR : Asn1Seq
	{
		/// <summary>
		/// Passes the runtime values from _AddGrpDValues to Asn1Type once, before the first
		/// instance is used.
		/// </summary>
		static StationInformation_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}
		public StationInformation_KOR()
		{
			Init();
		}
		/// <summary>
		/// Accepts null integers; Encode writes any that are null as absent.
		/// </summary>
		public StationInformation_KOR(FuelType_KOR type_, Asn1Integer capacity_, Asn1Integer maxcapacity_, Asn1Integer price_)
		{
			type = type_;
			capacity = capacity_;
			maxcapacity = maxcapacity_;
			price = price_;
		}
		public StationInformation_KOR(FuelType_KOR type_)
		{
			type = type_;
		}
		/// <summary>
		/// Always creates all three integers, so this form cannot produce an absent capacity,
		/// maxcapacity or price.
		/// </summary>
		public StationInformation_KOR(FuelType_KOR type_, long capacity_, long maxcapacity_, long price_)
		{
			type = type_;
			capacity = new Asn1Integer(capacity_);
			maxcapacity = new Asn1Integer(maxcapacity_);
			price = new Asn1Integer(price_);
		}
		public string AsnTypeName
		{
			get
			{
				return "StationInformation-KOR";
			}
		}
		public FuelType_KOR type;
		public Asn1Integer capacity;
		public Asn1Integer maxcapacity;
		public Asn1Integer price;
		public Asn1OpenExt extElem1;
		public void Init()
		{
			type = null;
			capacity = null;
			maxcapacity = null;
			price = null;
			extElem1 = null;
		}
		/// <summary>
		/// Counts the four named fields plus the extension slot at index 4, whose name is null.
		/// </summary>
		public override int GetElementCount()
		{
			return 5;
		}
		public override object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return type;
				case 1:
					return capacity;
				case 2:
					return maxcapacity;
				case 3:
					return price;
				case 4:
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
					return "type";
				case 1:
					return "capacity";
				case 2:
					return "maxcapacity";
				case 3:
					return "price";
				case 4:
					return null;
				default:
					return null;
			}
		}
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			bool optBit_0 = buffer.DecodeBit("extbit");
			// The presence bits follow declaration order (capacity, maxcapacity, price), and
			// Encode writes them in the same order.
			bool _optBit2 = buffer.DecodeBit("capacityPresent");
			bool _optBit3 = buffer.DecodeBit("maxcapacityPresent");
			bool _optBit4 = buffer.DecodeBit("pricePresent");
			buffer.Context.EventDispatcher.StartElement("type", -1);
			int v = FuelType_KOR.DecodeEnumValue(buffer);
			type = FuelType_KOR.ValueOf(v);
			buffer.Context.EventDispatcher.EndElement("type", -1);
			if (_optBit2)
			{
				buffer.Context.EventDispatcher.StartElement("capacity", -1);
				capacity = new Asn1Integer();
				// Bounded to 0..256, which is 257 possible values, so it is read as a 9-bit
				// constrained whole number.
				capacity.Decode(buffer, 0, 256);
				buffer.Context.EventDispatcher.EndElement("capacity", -1);
			}
			else
			{
				capacity = null;
			}
			if (_optBit3)
			{
				buffer.Context.EventDispatcher.StartElement("maxcapacity", -1);
				maxcapacity = new Asn1Integer();
				maxcapacity.Decode(buffer, 0, 256);
				buffer.Context.EventDispatcher.EndElement("maxcapacity", -1);
			}
			else
			{
				maxcapacity = null;
			}
			if (_optBit4)
			{
				buffer.Context.EventDispatcher.StartElement("price", -1);
				price = new Asn1Integer();
				// No bounds are given, so price is read in unconstrained form with its own length
				// prefix and may be negative.
				price.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("price", -1);
			}
			else
			{
				price = null;
			}
			if (optBit_0)
			{
				// Reads the extension count and bitmap; a clear bit stores null at that id, so
				// later additions keep their positions.
				int optCount_0 = buffer.DecodeSmallLength();
				int j_0 = 0;
				int start_0 = buffer.BitOffset;
				bool[] optBits_0 = new bool[optCount_0];
				while (j_0 < optCount_0)
					optBits_0[j_0++] = buffer.DecodeBit("unknown");
				j_0 = 0;
				while (j_0 < optCount_0)
				{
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
			// The extension bit is set only when extElem1 has at least one entry.
			bool optBit_0 = ((extElem1 != null) && (extElem1.mValue.Count > 0));
			buffer.EncodeBit(optBit_0, "extbit");
			buffer.EncodeBit(!(capacity == null), null);
			buffer.EncodeBit(!(maxcapacity == null), null);
			buffer.EncodeBit(!(price == null), null);
			// The fuel type is required and throws Asn1MissingRequiredException when null, after
			// the four preamble bits are already written.
			if (type != null)
			{
				buffer.Context.EventDispatcher.StartElement("type", -1);
				type.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("type", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("type");
			}
			if (capacity != null)
			{
				buffer.Context.EventDispatcher.StartElement("capacity", -1);
				// Must use the same 0..256 bounds as Decode so that both sides agree on the 9-bit
				// width.
				capacity.Encode(buffer, 0, 256);
				buffer.Context.EventDispatcher.EndElement("capacity", -1);
			}
			if (maxcapacity != null)
			{
				buffer.Context.EventDispatcher.StartElement("maxcapacity", -1);
				maxcapacity.Encode(buffer, 0, 256);
				buffer.Context.EventDispatcher.EndElement("maxcapacity", -1);
			}
			if (price != null)
			{
				buffer.Context.EventDispatcher.StartElement("price", -1);
				price.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("price", -1);
			}
			if (optBit_0)
			{
				int optCount_0 = 0;
				if (extElem1 != null)
					optCount_0 += extElem1.mValue.Count;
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
			if (type != null)
				type.Print(_out, "type", _level + 1);
			if (capacity != null)
				capacity.Print(_out, "capacity", _level + 1);
			if (maxcapacity != null)
				maxcapacity.Print(_out, "maxcapacity", _level + 1);
			if (price != null)
				price.Print(_out, "price", _level + 1);
			if (extElem1 != null)
			{
				// Labels the extensions as "extElem1 (name)" when the open type has a type name,
				// and as plain "extElem1" otherwise.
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
