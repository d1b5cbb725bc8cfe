/*
 * Wraps a single required regional extension as an extensible ASN.1 PER sequence. Decode reads one
 * extension bit, then the zone, then any extension additions into extElem1 as uninterpreted open
 * types. Encode mirrors this order and throws if zone is null. Print shows the zone and any
 * additions nested one level under the variable name.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class SignalControlZone : Asn1Seq 
	{
		public RegionalExtension zone;
		public Asn1OpenExt extElem1;

		public string AsnTypeName
		{
			get {return "SignalControlZone";}
		}

		static SignalControlZone()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}


		public SignalControlZone() 
		{
			Init();
		}

		public SignalControlZone(
			RegionalExtension zone_		) 
		{
			zone = zone_;
		}


		public void Init()
		{
			zone = null;
			extElem1 = null;
		}

		public override int GetElementCount()
		{
			return 2;
		}

		public override Object GetElementValue(int index)
		{
			switch (index) {
			case 0: return zone;
			case 1: if (extElem1 == null) return null; else return extElem1;
			}
			return null;
		}

		public override String GetElementName(int index)
		{
			switch (index) {
			case 0: return "zone";
			// The extension slot has no field name, so index 1 reports none.
			case 1: return null;
			}
			return null;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();

			// There are no optional fields, so the extension bit is the whole preamble and the
			// zone follows immediately.
			bool extbit = buffer.DecodeBit("extbit");


			buffer.Context.EventDispatcher.StartElement("zone", -1);
			zone = new RegionalExtension();
			zone.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("zone", -1);



			if (extbit == true) {
				// Announced additions are read as a count, then that many presence bits, then one
				// open type per set bit; a cleared bit stores null, so slot j always matches wire
				// position j.
				int numExtns = buffer.DecodeSmallLength();
				bool[] extBits = new bool[numExtns];
				int i;
				for (i = 0; i < numExtns; ) {
					extBits[i++] = buffer.DecodeBit("unknown");
				}
				i = 0;


				if (i < numExtns) {
					extElem1 = new Asn1OpenExt();
					int j = 0;
					for (;i < numExtns; i++) {
						if (extBits[i]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, j++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						} else extElem1.SetOpenType(null, j++);
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// An extElem1 with no slots writes a cleared extension bit and no addition block.
			bool extbit = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(extbit,"extbit");


			if (zone != null) {
				buffer.Context.EventDispatcher.StartElement("zone", -1);
				zone.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("zone", -1);
			}
			else throw new Asn1MissingRequiredException("zone");


			if (extbit == true) {
				int numExtns = 0;
				if (extElem1 != null) numExtns += extElem1.mValue.Count;

				// The count must match the presence bits that EncodeExtBits writes next, since
				// Decode sizes its bit array from it.
				buffer.EncodeSmallLength(numExtns);
				if (extElem1 != null && extElem1.mValue.Count > 0)
					extElem1.EncodeExtBits(buffer);

				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.Encode(buffer);
				}
			}
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{	
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (zone != null) {
				zone.Print(_out, "zone", _level + 1);
			}

			if (extElem1 != null) {
				String name = extElem1.AsnTypeName;
				if (name != null && !name.Equals("")) {
					name = " (" + name + ")";
				} else name = "";
				extElem1.Print(_out, "extElem1" + name, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

} 
