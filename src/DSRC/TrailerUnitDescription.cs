/*
 * Converts one trailer unit between its object form and the packed PER bit stream, and prints it
 * as indented text. Encode and Decode walk the fields in one fixed order. First comes a preamble
 * of one extension bit and eight presence bits, one for each optional field. Then the five
 * required fields and the optional fields that are present follow in declaration order. Any
 * extension additions come last. The event dispatcher gets a start/end pair around each field, so
 * a listener can follow the structure as it is read or written.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;


namespace DSRC
{
	
	//-----------------------------------------------------------
	public class TrailerUnitDescription : Asn1Seq
	{
		/// <summary>
		/// isDolly, width, length, frontPivot and positionOffset are required, and Encode throws if
		/// any of them is null; every other field except extElem1 is optional and is left out of
		/// the stream while null.
		/// </summary>
		public IsDolly isDolly;
		public VehicleWidth width;
		public VehicleLength length;
		public VehicleHeight height;
		public TrailerMass mass;
		public BumperHeights bumperHeights;
		public VehicleHeight centerOfGravity;
		public PivotPointDescription frontPivot;
		public PivotPointDescription rearPivot;
		public Offset_B12 rearWheelOffset;
		public Node_XY_24b positionOffset;
		public VertOffset_B07 elevationOffset;
		public TrailerHistoryPointList crumbData;
		/// <summary>
		/// Holds extension additions found after the known fields; it stays null unless a decoded
		/// stream carries them or the caller fills it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public string AsnTypeName { get { return "TrailerUnitDescription";}}

		
		
		/// <summary>
		/// Runs once, before the type is first used, and passes the values held in _DSRCValues to
		/// the shared Asn1Type runtime.
		/// </summary>
		static TrailerUnitDescription()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		// Default constructor
		public TrailerUnitDescription() 
		{
			// Every field starts as null, so a new instance cannot be encoded until the required
			// fields are assigned.
			Init();
		}

		// Constructor for when value is provided
		public TrailerUnitDescription (
			IsDolly isDolly_,
			VehicleWidth width_,
			VehicleLength length_,
			VehicleHeight height_,
			TrailerMass mass_,
			BumperHeights bumperHeights_,
			VehicleHeight centerOfGravity_,
			PivotPointDescription frontPivot_,
			PivotPointDescription rearPivot_,
			Offset_B12 rearWheelOffset_,
			Node_XY_24b positionOffset_,
			VertOffset_B07 elevationOffset_,
			TrailerHistoryPointList crumbData_)
			
		{
			// Takes wrapped values as they are, without copying; an optional field passed as null
			// is simply left out when encoding.
			isDolly = isDolly_;
			width = width_;
			length = length_;
			height = height_;
			mass = mass_;
			bumperHeights = bumperHeights_;
			centerOfGravity = centerOfGravity_;
			frontPivot = frontPivot_;
			rearPivot = rearPivot_;
			rearWheelOffset = rearWheelOffset_;
			positionOffset = positionOffset_;
			elevationOffset = elevationOffset_;
			crumbData = crumbData_;
 

		}

		// Constructor for when value is provided
		public TrailerUnitDescription (
			IsDolly isDolly_,
			VehicleWidth width_,
			VehicleLength length_,
			PivotPointDescription frontPivot_,
			Node_XY_24b positionOffset_)
			
		{
			// Sets only the five required fields and leaves all optional ones null, which is the
			// smallest value Encode accepts.
			isDolly = isDolly_;
			width = width_;
			length = length_;
			frontPivot = frontPivot_;
			positionOffset = positionOffset_;
 

		}

		// Constructor for when value is provided
		public TrailerUnitDescription (
			bool isDolly_,
			long width_,
			long length_,
			long height_,
			long mass_,
			BumperHeights bumperHeights_,
			long centerOfGravity_,
			PivotPointDescription frontPivot_,
			PivotPointDescription rearPivot_,
			long rearWheelOffset_,
			Node_XY_24b positionOffset_,
			long elevationOffset_,
			TrailerHistoryPointList crumbData_)
			
		{
			// Wraps plain numbers in their typed classes, so range limits are applied by each
			// wrapper's own Encode rather than here.
			isDolly = new IsDolly(isDolly_);
			width = new VehicleWidth(width_);
			length = new VehicleLength(length_);
			height = new VehicleHeight(height_);
			mass = new TrailerMass(mass_);
			bumperHeights = bumperHeights_;
			centerOfGravity = new VehicleHeight(centerOfGravity_);
			frontPivot = frontPivot_;
			rearPivot = rearPivot_;
			rearWheelOffset = new Offset_B12(rearWheelOffset_);
			positionOffset = positionOffset_;
			elevationOffset = new VertOffset_B07(elevationOffset_);
			crumbData = crumbData_;
 

		}

		// Constructor for when value is provided
		public TrailerUnitDescription (
			bool isDolly_,
			long width_,
			long length_,
			PivotPointDescription frontPivot_,
			Node_XY_24b positionOffset_)
			
		{
			// Same minimal set as the typed overload, taking a bool and two longs for isDolly,
			// width and length.
			isDolly = new IsDolly(isDolly_);
			width = new VehicleWidth(width_);
			length = new VehicleLength(length_);
			frontPivot = frontPivot_;
			positionOffset = positionOffset_;
 

		}


		/// <summary>
		/// Also clears extElem1, so a reused instance carries no extensions from an earlier decode.
		/// </summary>
		public void Init() 
		{
			isDolly = null;
			width = null;
			length = null;
			height = null;
			mass = null;
			bumperHeights = null;
			centerOfGravity = null;
			frontPivot = null;
			rearPivot = null;
			rearWheelOffset = null;
			positionOffset = null;
			elevationOffset = null;
			crumbData = null;
			extElem1 = null;

		}

		/// <summary>
		/// Counts the thirteen named fields plus the extension holder, so index 13 maps to
		/// extElem1.
		/// </summary>
		public override int GetElementCount() { return 14; }
		
		/// <summary>
		/// Indexes follow declaration order; any index outside 0..13 gives null instead of
		/// throwing.
		/// </summary>
		public override object GetElementValue(int index) {
			switch(index) {
				case 0: return isDolly;
				case 1: return width;
				case 2: return length;
				case 3: return height;
				case 4: return mass;
				case 5: return bumperHeights;
				case 6: return centerOfGravity;
				case 7: return frontPivot;
				case 8: return rearPivot;
				case 9: return rearWheelOffset;
				case 10: return positionOffset;
				case 11: return elevationOffset;
				case 12: return crumbData;
				case 13: return extElem1;
				default: return null;
			}
		}
		
		public override string GetElementName(int index) {
			switch(index) {
				case 0: return "isDolly";
				case 1: return "width";
				case 2: return "length";
				case 3: return "height";
				case 4: return "mass";
				case 5: return "bumperHeights";
				case 6: return "centerOfGravity";
				case 7: return "frontPivot";
				case 8: return "rearPivot";
				case 9: return "rearWheelOffset";
				case 10: return "positionOffset";
				case 11: return "elevationOffset";
				case 12: return "crumbData";
				// The extension slot has no field name, so generic walkers must expect a null name
				// at index 13.
				case 13: return null;
				default: return null;
			}
		}
		
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Clearing first means an optional field that is absent from this stream cannot keep a
			// value from an earlier decode.
			Init();
			// The nine preamble bits must be read in exactly the order Encode writes them: the
			// extension bit first, then height, mass, bumperHeights, centerOfGravity, rearPivot,
			// rearWheelOffset, elevationOffset and crumbData.
			bool extbit=buffer.DecodeBit("extbit");
			bool heightPresent=buffer.DecodeBit("heightPresent");
			bool massPresent=buffer.DecodeBit("massPresent");
			bool bumperHeightsPresent=buffer.DecodeBit("bumperHeightsPresent");
			bool centerOfGravityPresent=buffer.DecodeBit("centerOfGravityPresent");
			bool rearPivotPresent=buffer.DecodeBit("rearPivotPresent");
			bool rearWheelOffsetPresent=buffer.DecodeBit("rearWheelOffsetPresent");
			bool elevationOffsetPresent=buffer.DecodeBit("elevationOffsetPresent");
			bool crumbDataPresent=buffer.DecodeBit("crumbDataPresent");
			// Required fields carry no presence bit and are always read, between the optional ones
			// in declaration order.
			buffer.Context.EventDispatcher.StartElement("isDolly", -1);
			isDolly = new IsDolly();
			isDolly.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("isDolly", -1);
			buffer.Context.EventDispatcher.StartElement("width", -1);
			width = new VehicleWidth();
			width.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("width", -1);
			buffer.Context.EventDispatcher.StartElement("length", -1);
			length = new VehicleLength();
			length.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("length", -1);
			// For example, with only height and mass present the preamble reads 0,1,1,0,0,0,0,0,0,
			// so after length the decoder reads height, then mass, and then goes straight to
			// frontPivot.
			if (heightPresent) {
				buffer.Context.EventDispatcher.StartElement("height", -1);
				height = new VehicleHeight();
				height.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("height", -1);
			}
			else
				height = null;
			if (massPresent) {
				buffer.Context.EventDispatcher.StartElement("mass", -1);
				mass = new TrailerMass();
				mass.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("mass", -1);
			}
			else
				mass = null;
			if (bumperHeightsPresent) {
				buffer.Context.EventDispatcher.StartElement("bumperHeights", -1);
				bumperHeights = new BumperHeights();
				bumperHeights.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("bumperHeights", -1);
			}
			else
				bumperHeights = null;
			if (centerOfGravityPresent) {
				buffer.Context.EventDispatcher.StartElement("centerOfGravity", -1);
				centerOfGravity = new VehicleHeight();
				centerOfGravity.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("centerOfGravity", -1);
			}
			else
				centerOfGravity = null;
			// frontPivot sits between the optional centerOfGravity and rearPivot, so it must be
			// read at this point for the optional fields around it to line up.
			buffer.Context.EventDispatcher.StartElement("frontPivot", -1);
			frontPivot = new PivotPointDescription();
			frontPivot.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("frontPivot", -1);
			if (rearPivotPresent) {
				buffer.Context.EventDispatcher.StartElement("rearPivot", -1);
				rearPivot = new PivotPointDescription();
				rearPivot.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("rearPivot", -1);
			}
			else
				rearPivot = null;
			if (rearWheelOffsetPresent) {
				buffer.Context.EventDispatcher.StartElement("rearWheelOffset", -1);
				rearWheelOffset = new Offset_B12();
				rearWheelOffset.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("rearWheelOffset", -1);
			}
			else
				rearWheelOffset = null;
			buffer.Context.EventDispatcher.StartElement("positionOffset", -1);
			positionOffset = new Node_XY_24b();
			positionOffset.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("positionOffset", -1);
			if (elevationOffsetPresent) {
				buffer.Context.EventDispatcher.StartElement("elevationOffset", -1);
				elevationOffset = new VertOffset_B07();
				elevationOffset.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elevationOffset", -1);
			}
			else
				elevationOffset = null;
			if (crumbDataPresent) {
				buffer.Context.EventDispatcher.StartElement("crumbData", -1);
				crumbData = new TrailerHistoryPointList();
				crumbData.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("crumbData", -1);
			}
			else
				crumbData = null;

			// The extension part is read only when the first preamble bit was set.
			if (extbit) {
				// nbits gives how many extension additions the sender declared, whether or not
				// each one is present.
				int nbits = buffer.DecodeSmallLength();

				int j = 0;
				int idx = buffer.BitOffset;
				bool[] bits = new bool[nbits];
				// All presence bits for the additions come before any addition's content, so they
				// are collected before anything is decoded.
				while (j < nbits)
					bits[j++] = buffer.DecodeBit("unknown");

				j = 0;
				// extElem1 is created only when nbits is above zero.
				if (j < nbits) {
					extElem1 = new Asn1OpenExt();
					int jj = 0;
					for (; j < nbits; j++) {
						// A set bit decodes one open-type value; a clear bit stores null at the
						// same index, so positions in extElem1 stay matched to the sender's
						// addition order.
						if (bits[j]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, jj++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						} else {
							extElem1.SetOpenType(null, jj++);
						}
					}
				}
			}
 
		 

		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds at least one value; an empty
			// holder is encoded as if there were no extensions.
			bool extbit = extElem1 != null && extElem1.mValue.Count != 0;
			// Preamble bits go out in the same order Decode reads them, one per optional field
			// being non-null.
			buffer.EncodeBit(extbit, "extbit");  
			buffer.EncodeBit(height != null, null);
			buffer.EncodeBit(mass != null, null);
			buffer.EncodeBit(bumperHeights != null, null);
			buffer.EncodeBit(centerOfGravity != null, null);
			buffer.EncodeBit(rearPivot != null, null);
			buffer.EncodeBit(rearWheelOffset != null, null);
			buffer.EncodeBit(elevationOffset != null, null);
			buffer.EncodeBit(crumbData != null, null);
			// The preamble has already been written when a missing required field throws, so the
			// buffer is left partly filled.
			if (isDolly != null) {
				buffer.Context.EventDispatcher.StartElement("isDolly", -1);
				isDolly.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("isDolly", -1);
			}
			else
				throw new Asn1MissingRequiredException("isDolly");
			if (width != null) {
				buffer.Context.EventDispatcher.StartElement("width", -1);
				width.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("width", -1);
			}
			else
				throw new Asn1MissingRequiredException("width");
			if (length != null) {
				buffer.Context.EventDispatcher.StartElement("length", -1);
				length.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("length", -1);
			}
			else
				throw new Asn1MissingRequiredException("length");
			if (height != null) {
				buffer.Context.EventDispatcher.StartElement("height", -1);
				height.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("height", -1);
			}
			if (mass != null) {
				buffer.Context.EventDispatcher.StartElement("mass", -1);
				mass.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("mass", -1);
			}
			if (bumperHeights != null) {
				buffer.Context.EventDispatcher.StartElement("bumperHeights", -1);
				bumperHeights.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("bumperHeights", -1);
			}
			if (centerOfGravity != null) {
				buffer.Context.EventDispatcher.StartElement("centerOfGravity", -1);
				centerOfGravity.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("centerOfGravity", -1);
			}
			if (frontPivot != null) {
				buffer.Context.EventDispatcher.StartElement("frontPivot", -1);
				frontPivot.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("frontPivot", -1);
			}
			else
				throw new Asn1MissingRequiredException("frontPivot");
			if (rearPivot != null) {
				buffer.Context.EventDispatcher.StartElement("rearPivot", -1);
				rearPivot.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("rearPivot", -1);
			}
			if (rearWheelOffset != null) {
				buffer.Context.EventDispatcher.StartElement("rearWheelOffset", -1);
				rearWheelOffset.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("rearWheelOffset", -1);
			}
			if (positionOffset != null) {
				buffer.Context.EventDispatcher.StartElement("positionOffset", -1);
				positionOffset.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("positionOffset", -1);
			}
			else
				throw new Asn1MissingRequiredException("positionOffset");
			if (elevationOffset != null) {
				buffer.Context.EventDispatcher.StartElement("elevationOffset", -1);
				elevationOffset.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elevationOffset", -1);
			}
			if (crumbData != null) {
				buffer.Context.EventDispatcher.StartElement("crumbData", -1);
				crumbData.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("crumbData", -1);
			}
			
			// Writes the addition count, then one presence bit per addition, then the additions'
			// content, matching the order Decode reads them.
			if (extbit) {
				int nelem1 = 0;
				if (extElem1 != null) {
					nelem1 += extElem1.mValue.Count;
				}
				buffer.EncodeSmallLength(nelem1);

				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.EncodeExtBits(buffer);
				}
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.Encode(buffer);
				}
			}
		}
		
		/// <summary>
		/// Prints the fields that are non-null, one level deeper than the opening name line, and
		/// closes the block at the caller's level.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (isDolly != null) {
				isDolly.Print(_out, "isDolly", _level+1);
			}
			if (width != null) {
				width.Print(_out, "width", _level+1);
			}
			if (length != null) {
				length.Print(_out, "length", _level+1);
			}
			if (height != null) {
				height.Print(_out, "height", _level+1);
			}
			if (mass != null) {
				mass.Print(_out, "mass", _level+1);
			}
			if (bumperHeights != null) {
				bumperHeights.Print(_out, "bumperHeights", _level+1);
			}
			if (centerOfGravity != null) {
				centerOfGravity.Print(_out, "centerOfGravity", _level+1);
			}
			if (frontPivot != null) {
				frontPivot.Print(_out, "frontPivot", _level+1);
			}
			if (rearPivot != null) {
				rearPivot.Print(_out, "rearPivot", _level+1);
			}
			if (rearWheelOffset != null) {
				rearWheelOffset.Print(_out, "rearWheelOffset", _level+1);
			}
			if (positionOffset != null) {
				positionOffset.Print(_out, "positionOffset", _level+1);
			}
			if (elevationOffset != null) {
				elevationOffset.Print(_out, "elevationOffset", _level+1);
			}
			if (crumbData != null) {
				crumbData.Print(_out, "crumbData", _level+1);
			}
			// When the extension holder reports a type name, it is added in brackets, for example
			// extElem1 (Foo); an empty or null name adds nothing.
			if (extElem1 != null) {
				string openTypeName = extElem1.AsnTypeName;
				if (openTypeName != null && !openTypeName.Equals("")) {
					openTypeName = " (" + openTypeName + ")";
				} else {
					openTypeName = "";
				}
				extElem1.Print(_out, "extElem1" + openTypeName, _level+1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // End of class TrailerUnitDescription ******

}
