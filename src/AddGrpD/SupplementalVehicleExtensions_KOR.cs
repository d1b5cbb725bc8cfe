/*
 * Wraps one required vehicle class, plus any extension additions, in a sequence that can be
 * decoded from or encoded to packed encoding rules bits, or printed. The bit layout is the
 * extension bit, then the vehicle class enumeration, then, only when the extension bit is set, a
 * count, a presence bitmap and the open-type contents kept in extElem1.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace AddGrpD
{
	public class SupplementalVehicleExtensions_KOR : Asn1Seq
	{
		/// <summary>
		/// Passes the runtime values from _AddGrpDValues to Asn1Type once, before the type is first
		/// used.
		/// </summary>
		static SupplementalVehicleExtensions_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}
		public SupplementalVehicleExtensions_KOR()
		{
			Init();
		}
		/// <summary>
		/// Leaves extElem1 null, so no extension additions are encoded.
		/// </summary>
		public SupplementalVehicleExtensions_KOR(BasicVehicleClass_KOR vehicleClass_)
		{
			vehicleClass = vehicleClass_;
		}
		public string AsnTypeName
		{
			get
			{
				return "SupplementalVehicleExtensions-KOR";
			}
		}
		public BasicVehicleClass_KOR vehicleClass;
		public Asn1OpenExt extElem1;
		public void Init()
		{
			vehicleClass = null;
			extElem1 = null;
		}
		/// <summary>
		/// Counts the vehicle class plus the extension slot at index 1, whose name is null.
		/// </summary>
		public override int GetElementCount()
		{
			return 2;
		}
		public override object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return vehicleClass;
				case 1:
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
					return "vehicleClass";
				case 1:
					return null;
				default:
					return null;
			}
		}
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			// There are no optional fields, so the extension bit is the only preamble bit.
			bool optBit_0 = buffer.DecodeBit("extbit");
			buffer.Context.EventDispatcher.StartElement("vehicleClass", -1);
			int v = BasicVehicleClass_KOR.DecodeEnumValue(buffer);
			vehicleClass = BasicVehicleClass_KOR.ValueOf(v);
			buffer.Context.EventDispatcher.EndElement("vehicleClass", -1);
			if (optBit_0)
			{
				// Reads the count, then one bit per addition; for example, count 2 with bits 0,1
				// stores null at id 0 and decodes an open type at id 1.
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
			// The extension bit is true only when extElem1 holds at least one entry.
			bool optBit_0 = ((extElem1 != null) && (extElem1.mValue.Count > 0));
			buffer.EncodeBit(optBit_0, "extbit");
			// A null vehicle class throws Asn1MissingRequiredException after the extension bit has
			// been written.
			if (vehicleClass != null)
			{
				buffer.Context.EventDispatcher.StartElement("vehicleClass", -1);
				vehicleClass.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("vehicleClass", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("vehicleClass");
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
			if (vehicleClass != null)
				vehicleClass.Print(_out, "vehicleClass", _level + 1);
			if (extElem1 != null)
			{
				// Appends the open type's name in parentheses when it is non-empty.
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
