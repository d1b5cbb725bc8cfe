/*
 * Holds a vehicle's optional height, bumper heights, mass and trailer weight, and converts them to
 * and from packed encoding rules bits and readable text. Encode writes an extension flag and four
 * presence bits, then each present field in declaration order. Decode reads the same bits and
 * fields in that same order, so the two methods must change together. A null field is absent on
 * the wire and in printed output, and extension additions are kept in extElem1 so they can be sent
 * again.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VehicleData : Asn1Seq
	{


		/// <summary>
		/// Registers the runtime key and license location from _DSRCValues once, before the type is
		/// first used.
		/// </summary>
		static VehicleData()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public VehicleHeight height;
		public BumperHeights bumpers;
		public VehicleMass mass;
		public TrailerWeight trailerWeight;
		/// <summary>
		/// Holds extension additions as one slot per decoded presence bit, with null for absent
		/// ones; it is sent only when it has at least one slot.
		/// </summary>
		public Asn1OpenExt extElem1;


		public String AsnTypeName
		{
			get { return "VehicleData"; }
		}


		/// <summary>
		/// All fields start null, which encodes as five zero bits.
		/// </summary>
		public VehicleData() {
			Init();
		}

        /// <summary>
        /// Leaves extElem1 null, so an object built this way sends no extension additions; a null
        /// argument leaves that field absent.
        /// </summary>
        public VehicleData(VehicleHeight height_, BumperHeights bumpers_, VehicleMass mass_, TrailerWeight trailerWeight_)
		{
			height = height_;
			bumpers = bumpers_;
			mass = mass_;
			trailerWeight = trailerWeight_;
		}

		/// <summary>
		/// Wraps the raw numbers for height, mass and trailer weight in their ASN.1 types, so those
		/// three fields are always present.
		/// </summary>
		public VehicleData(long height_, BumperHeights bumpers_, long mass_, long trailerWeight_)
		{
			height = new VehicleHeight(height_);
			bumpers = bumpers_;
			mass = new VehicleMass(mass_);
			trailerWeight = new TrailerWeight(trailerWeight_);
		}


		/// <summary>
		/// Decode calls this first so a reused object cannot keep fields or extension slots from an
		/// earlier message.
		/// </summary>
		public void Init()
			{
			height = null;
			bumpers = null;
			mass = null;
			trailerWeight = null;
			extElem1 = null;

			}


		public override int GetElementCount() { return 5; }

		/// <summary>
		/// Indexes follow the encoding order, with 4 as the extension container, whose name is
		/// null.
		/// </summary>
		public override Object GetElementValue(int index)
		{
			switch (index)
			{
			    case 0:	return height;
			    case 1:	return bumpers;
			    case 2:	return mass;
			    case 3:	return trailerWeight;
			    case 4:	return extElem1;
				default: return null;
			}
		}

		public override String GetElementName(int index)
		{
			switch (index)
			{
			    case 0:	return "height";
			    case 1:	return "bumpers";
			    case 2:	return "mass";
			    case 3:	return "trailerWeight";
			    case 4:	return null;
				default: return null;
			}
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();


			// The preamble is one extension bit and four presence bits, in the order Encode writes
			// them. For example, height and mass present with no extensions gives 0 1 0 1 0.
			bool extbit				= buffer.DecodeBit("extbit");
			bool heightPresent	 	= buffer.DecodeBit("heightPresent");
			bool bumpersPresent	 	= buffer.DecodeBit("bumpersPresent");
			bool massPresent	 	= buffer.DecodeBit("massPresent");
			bool trailerWeightPresent	 	= buffer.DecodeBit("trailerWeightPresent");
			if (heightPresent) {
				buffer.Context.EventDispatcher.StartElement("height", -1);
				height = new VehicleHeight();
				height.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("height", -1);
			}
			else height = null;

			if (bumpersPresent) {
				buffer.Context.EventDispatcher.StartElement("bumpers", -1);
				bumpers = new BumperHeights();
				bumpers.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("bumpers", -1);
			}
			else bumpers = null;

			if (massPresent) {
				buffer.Context.EventDispatcher.StartElement("mass", -1);
				mass = new VehicleMass();
				mass.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("mass", -1);
			}
			else mass = null;

			if (trailerWeightPresent) {
				buffer.Context.EventDispatcher.StartElement("trailerWeight", -1);
				trailerWeight = new TrailerWeight();
				trailerWeight.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("trailerWeight", -1);
			}
			else trailerWeight = null;


			// When the extension bit is set, a small length n is read, then n presence bits, then
			// each present addition as an open type.
			if (extbit)
			{
				int extLength = buffer.DecodeSmallLength();
				int i = 0;
				int pos = buffer.BitOffset;
				bool[] _extbits = new bool[extLength];
				while (i < extLength)
				      _extbits[i++] = buffer.DecodeBit("unknown");
	      		i = 0;
				if(i < extLength)
				{
				      extElem1 = new Asn1OpenExt();
				      int index = 0;
				      while(i < extLength)
				      {
				      	// Absent additions get a null slot so slot numbers match the presence
				      	// bits; for example, bits 0, 1 leave slot 0 null and fill slot 1.
				      	if(_extbits[i++]) {
				      		buffer.Context.EventDispatcher.StartElement("...", -1);
				      		extElem1.DecodeOpenType(buffer, true, index++);
				      		buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
				         else extElem1.SetOpenType(null, index++);
				      }
				}
			}
		}


		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// An extElem1 with no slots is sent as no extensions at all.
			bool extbit = (extElem1 != null) &&  (extElem1.mValue.Count != 0);
			buffer.EncodeBit(extbit, "extbit");
			// These four bits must keep the order in which Decode reads them.
			buffer.EncodeBit((height != null), null);
			buffer.EncodeBit((bumpers != null), null);
			buffer.EncodeBit((mass != null), null);
			buffer.EncodeBit((trailerWeight != null), null);
			if (height != null) {
				buffer.Context.EventDispatcher.StartElement("height", -1);
				height.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("height", -1);
			}
			if (bumpers != null) {
				buffer.Context.EventDispatcher.StartElement("bumpers", -1);
				bumpers.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("bumpers", -1);
			}
			if (mass != null) {
				buffer.Context.EventDispatcher.StartElement("mass", -1);
				mass.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("mass", -1);
			}
			if (trailerWeight != null) {
				buffer.Context.EventDispatcher.StartElement("trailerWeight", -1);
				trailerWeight.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("trailerWeight", -1);
			}

			if (extbit)
			{
				int extLength = 0;
				// The length counts every slot, null ones included, so a decoded object keeps its
				// extension layout when encoded again.
				if(extElem1 != null) extLength += extElem1.mValue.Count;
				buffer.EncodeSmallLength(extLength);
				if(extElem1 != null && extElem1.mValue.Count > 0) extElem1.EncodeExtBits(buffer);
				if(extElem1 != null && extElem1.mValue.Count > 0) extElem1.Encode(buffer);
			}
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			// Prints a braced block with each present field one level deeper; the extension block
			// carries its type name in parentheses when it has one.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (height != null)			height.Print(_out, "height", _level+1);
			if (bumpers != null)			bumpers.Print(_out, "bumpers", _level+1);
			if (mass != null)			mass.Print(_out, "mass", _level+1);
			if (trailerWeight != null)			trailerWeight.Print(_out, "trailerWeight", _level+1);
			if (extElem1 != null) {
				String extension = extElem1.AsnTypeName;
				if(extension != null && !extension.Equals(""))
				extension = " (" + extension + ")";
				else extension = "";
				extElem1.Print(_out, "extElem1" + extension, _level+1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}


	}
}
