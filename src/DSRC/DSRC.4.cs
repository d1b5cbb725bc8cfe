/*
 * Two sequence types are read from and written to a packed bit buffer, and printed as an indented
 * tree. The first holds ten optional truck readings and an open extension slot. The second holds
 * three required lane fields and an optional regional extension. Each Decode reads its presence
 * flags first and then only the flagged fields, in declaration order. Encode writes the same flags
 * from which fields are non-null, then the same fields in the same order, so the two must stay in
 * step. Start and end events on the buffer's dispatcher wrap every field.
 */
namespace DSRC {
	using System;
	using Com.Objsys.Asn1.Runtime;
	
	/// <summary>
	/// A sequence whose ten members are all optional and which can be extended. Its encoding starts
	/// with one extension flag, then ten presence flags in the field order below.
	/// </summary>
	public class J1939data : Asn1Seq {
		public TireDataList tires;
		
		public AxleWeightList axles;
		
		public TrailerWeight trailerWeight;
		
		public CargoWeight cargoWeight;
		
		public SteeringAxleTemperature steeringAxleTemperature;
		
		public DriveAxleLocation driveAxleLocation;
		
		public DriveAxleLiftAirPressure driveAxleLiftAirPressure;
		
		public DriveAxleTemperature driveAxleTemperature;
		
		public DriveAxleLubePressure driveAxleLubePressure;
		
		public SteeringAxleLubePressure steeringAxleLubePressure;
		
		/// <summary>
		/// Holds any extension additions from a decoded message, one open-type slot per addition.
		/// It is null when the message carried none, and Encode writes extensions only when it is
		/// non-null and non-empty.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		public string AsnTypeName {
			get {
				return "J1939data";
			}
		}

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, and passes
		/// the two values held in _DSRCValues to the runtime. Both types here do the same, so
		/// whichever is used first performs it.
		/// </summary>
		static J1939data() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		public J1939data () {
			Init ();
		}
		
		/// <summary>
		/// Stores the given objects as they are. Any null argument marks that member absent, which
		/// clears its presence bit on encode.
		/// </summary>
		public J1939data (TireDataList tires_, AxleWeightList axles_, TrailerWeight trailerWeight_, CargoWeight cargoWeight_, SteeringAxleTemperature steeringAxleTemperature_, DriveAxleLocation driveAxleLocation_, DriveAxleLiftAirPressure driveAxleLiftAirPressure_, DriveAxleTemperature driveAxleTemperature_, DriveAxleLubePressure driveAxleLubePressure_, SteeringAxleLubePressure steeringAxleLubePressure_) {
			tires = tires_;
			axles = axles_;
			trailerWeight = trailerWeight_;
			cargoWeight = cargoWeight_;
			steeringAxleTemperature = steeringAxleTemperature_;
			driveAxleLocation = driveAxleLocation_;
			driveAxleLiftAirPressure = driveAxleLiftAirPressure_;
			driveAxleTemperature = driveAxleTemperature_;
			driveAxleLubePressure = driveAxleLubePressure_;
			steeringAxleLubePressure = steeringAxleLubePressure_;
		}

		/// <summary>
		/// Wraps each long in its member type, so all eight scalar members end up non-null and will
		/// be encoded. Only tires and axles can still be absent, by passing null. For example,
		/// null, null and eight numbers give presence bits 0,0,1,1,1,1,1,1,1,1.
		/// </summary>
		public J1939data (TireDataList tires_, AxleWeightList axles_, long trailerWeight_, long cargoWeight_, long steeringAxleTemperature_, long driveAxleLocation_, long driveAxleLiftAirPressure_, long driveAxleTemperature_, long driveAxleLubePressure_, long steeringAxleLubePressure_) {
			tires = tires_;
			axles = axles_;
			trailerWeight = new TrailerWeight(trailerWeight_);
			cargoWeight = new CargoWeight(cargoWeight_);
			steeringAxleTemperature = new SteeringAxleTemperature(steeringAxleTemperature_);
			driveAxleLocation = new DriveAxleLocation(driveAxleLocation_);
			driveAxleLiftAirPressure = new DriveAxleLiftAirPressure(driveAxleLiftAirPressure_);
			driveAxleTemperature = new DriveAxleTemperature(driveAxleTemperature_);
			driveAxleLubePressure = new DriveAxleLubePressure(driveAxleLubePressure_);
			steeringAxleLubePressure = new SteeringAxleLubePressure(steeringAxleLubePressure_);
		}

		/// <summary>
		/// Clears every member, including extElem1. Decode calls this first so that a reused
		/// instance cannot keep extension slots from an earlier message when the new message has
		/// its extension flag at zero.
		/// </summary>
		public void Init() {
			tires = null;
			axles = null;
			trailerWeight = null;
			cargoWeight = null;
			steeringAxleTemperature = null;
			driveAxleLocation = null;
			driveAxleLiftAirPressure = null;
			driveAxleTemperature = null;
			driveAxleLubePressure = null;
			steeringAxleLubePressure = null;
			extElem1 = null;
		}

		/// <summary>
		/// Counts the ten named members plus the extension slot, matching the indices 0 to 10 that
		/// GetElementValue and GetElementName accept.
		/// </summary>
		public override int GetElementCount() {
			return 11;
		}

		/// <summary>
		/// Index order follows the field and encoding order. Any index outside 0 to 10 gives null,
		/// as does an absent member.
		/// </summary>
		public override Object GetElementValue(int index) {
			switch (index)
			{
				case 0:
				{
					return tires;
				}
				case 1:
				{
					return axles;
				}
				case 2:
				{
					return trailerWeight;
				}
				case 3:
				{
					return cargoWeight;
				}
				case 4:
				{
					return steeringAxleTemperature;
				}
				case 5:
				{
					return driveAxleLocation;
				}
				case 6:
				{
					return driveAxleLiftAirPressure;
				}
				case 7:
				{
					return driveAxleTemperature;
				}
				case 8:
				{
					return driveAxleLubePressure;
				}
				case 9:
				{
					return steeringAxleLubePressure;
				}
				case 10:
				{
					return extElem1;
				}
			}
			return null;
		}

		/// <summary>
		/// The extension slot at index 10 has no name, so callers get null both for it and for an
		/// out-of-range index.
		/// </summary>
		public override string GetElementName(int index) {
			switch (index)
			{
				case 0:
				{
					return "tires";
				}
				case 1:
				{
					return "axles";
				}
				case 2:
				{
					return "trailerWeight";
				}
				case 3:
				{
					return "cargoWeight";
				}
				case 4:
				{
					return "steeringAxleTemperature";
				}
				case 5:
				{
					return "driveAxleLocation";
				}
				case 6:
				{
					return "driveAxleLiftAirPressure";
				}
				case 7:
				{
					return "driveAxleTemperature";
				}
				case 8:
				{
					return "driveAxleLubePressure";
				}
				case 9:
				{
					return "steeringAxleLubePressure";
				}
				case 10:
				{
					return null;
				}
			}
			return null;
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			// All ten presence bits are read before any member value, because the encoding places
			// the whole flag set first.
			Init();
			bool extbit;
			extbit = buffer.DecodeBit("extbit");
			bool tiresPresent;
			tiresPresent = buffer.DecodeBit("tiresPresent");
			bool axlesPresent;
			axlesPresent = buffer.DecodeBit("axlesPresent");
			bool trailerWeightPresent;
			trailerWeightPresent = buffer.DecodeBit("trailerWeightPresent");
			bool cargoWeightPresent;
			cargoWeightPresent = buffer.DecodeBit("cargoWeightPresent");
			bool steeringAxleTemperaturePresent;
			steeringAxleTemperaturePresent = buffer.DecodeBit("steeringAxleTemperaturePresent");
			bool driveAxleLocationPresent;
			driveAxleLocationPresent = buffer.DecodeBit("driveAxleLocationPresent");
			bool driveAxleLiftAirPressurePresent;
			driveAxleLiftAirPressurePresent = buffer.DecodeBit("driveAxleLiftAirPressurePresent");
			bool driveAxleTemperaturePresent;
			driveAxleTemperaturePresent = buffer.DecodeBit("driveAxleTemperaturePresent");
			bool driveAxleLubePressurePresent;
			driveAxleLubePressurePresent = buffer.DecodeBit("driveAxleLubePressurePresent");
			bool steeringAxleLubePressurePresent;
			steeringAxleLubePressurePresent = buffer.DecodeBit("steeringAxleLubePressurePresent");
			// Each member is decoded only if its flag was set, in declaration order. The flags and
			// the member order must match Encode exactly, or later bits are read as the wrong
			// field.
			if (tiresPresent) {
				// StartElement and EndElement bracket each member, so a listener on the dispatcher
				// sees the field nesting while the bits are read.
				buffer.Context.EventDispatcher.StartElement("tires", -1);
				tires = new TireDataList();
				((Asn1Type)tires).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("tires", -1);
			}
			else
				tires = null;
			if (axlesPresent) {
				buffer.Context.EventDispatcher.StartElement("axles", -1);
				axles = new AxleWeightList();
				((Asn1Type)axles).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("axles", -1);
			}
			else
				axles = null;
			if (trailerWeightPresent) {
				buffer.Context.EventDispatcher.StartElement("trailerWeight", -1);
				trailerWeight = new TrailerWeight();
				((Asn1Type)trailerWeight).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("trailerWeight", -1);
			}
			else
				trailerWeight = null;
			if (cargoWeightPresent) {
				buffer.Context.EventDispatcher.StartElement("cargoWeight", -1);
				cargoWeight = new CargoWeight();
				((Asn1Type)cargoWeight).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("cargoWeight", -1);
			}
			else
				cargoWeight = null;
			if (steeringAxleTemperaturePresent) {
				buffer.Context.EventDispatcher.StartElement("steeringAxleTemperature", -1);
				steeringAxleTemperature = new SteeringAxleTemperature();
				((Asn1Type)steeringAxleTemperature).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("steeringAxleTemperature", -1);
			}
			else
				steeringAxleTemperature = null;
			if (driveAxleLocationPresent) {
				buffer.Context.EventDispatcher.StartElement("driveAxleLocation", -1);
				driveAxleLocation = new DriveAxleLocation();
				((Asn1Type)driveAxleLocation).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleLocation", -1);
			}
			else
				driveAxleLocation = null;
			if (driveAxleLiftAirPressurePresent) {
				buffer.Context.EventDispatcher.StartElement("driveAxleLiftAirPressure", -1);
				driveAxleLiftAirPressure = new DriveAxleLiftAirPressure();
				((Asn1Type)driveAxleLiftAirPressure).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleLiftAirPressure", -1);
			}
			else
				driveAxleLiftAirPressure = null;
			if (driveAxleTemperaturePresent) {
				buffer.Context.EventDispatcher.StartElement("driveAxleTemperature", -1);
				driveAxleTemperature = new DriveAxleTemperature();
				((Asn1Type)driveAxleTemperature).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleTemperature", -1);
			}
			else
				driveAxleTemperature = null;
			if (driveAxleLubePressurePresent) {
				buffer.Context.EventDispatcher.StartElement("driveAxleLubePressure", -1);
				driveAxleLubePressure = new DriveAxleLubePressure();
				((Asn1Type)driveAxleLubePressure).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleLubePressure", -1);
			}
			else
				driveAxleLubePressure = null;
			if (steeringAxleLubePressurePresent) {
				buffer.Context.EventDispatcher.StartElement("steeringAxleLubePressure", -1);
				steeringAxleLubePressure = new SteeringAxleLubePressure();
				((Asn1Type)steeringAxleLubePressure).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("steeringAxleLubePressure", -1);
			}
			else
				steeringAxleLubePressure = null;
			// extension bit was set for this sequence
			if (extbit) {
				// get number of ext additions
				int missingExtAdditions;
				// Reads how many extension additions follow, then one bit per addition saying
				// whether that addition is present.
				missingExtAdditions = buffer.DecodeSmallLength();
				int index;
				index = 0;
				bool[] extAdditions;
				extAdditions = new bool[missingExtAdditions];
				while (index < missingExtAdditions) {
					extAdditions[index] = buffer.DecodeBit("unknown");
					++index;
				}
				index = 0;
				// index is zero here, so this only tests whether the count is non-zero. With a
				// count of zero, extElem1 stays null.
				if (index < missingExtAdditions) {
					extElem1 = new Asn1OpenExt();
					int itemCount;
					itemCount = 0;
					// Absent additions still take a slot through SetOpenType with null, so slot
					// numbers stay equal to addition positions. For example, flags 1,0,1 give slot
					// 0 decoded, slot 1 null and slot 2 decoded.
					for (; index < missingExtAdditions; ++index) {
						if (extAdditions[index]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, itemCount++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else
							extElem1.SetOpenType(null, itemCount++);
					}
				}
			}
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			bool hasExtensions;
			// The extension flag depends only on extElem1 holding at least one slot. A non-null
			// but empty extElem1 is encoded as having no extensions.
			hasExtensions = (extElem1 != null && extElem1.mValue.Count != 0);
			buffer.EncodeBit(hasExtensions, "extbit");
			#pragma warning disable CS0472
			// Presence bits come from null checks, so setting a member to null is how it is left
			// out. For example, with only tires and cargoWeight set, the eleven leading bits are
			// 0,1,0,0,1,0,0,0,0,0,0, followed by the tires encoding and then the cargoWeight
			// encoding.
			buffer.EncodeBit(tires != null);
			buffer.EncodeBit(axles != null);
			buffer.EncodeBit(trailerWeight != null);
			buffer.EncodeBit(cargoWeight != null);
			buffer.EncodeBit(steeringAxleTemperature != null);
			buffer.EncodeBit(driveAxleLocation != null);
			buffer.EncodeBit(driveAxleLiftAirPressure != null);
			buffer.EncodeBit(driveAxleTemperature != null);
			buffer.EncodeBit(driveAxleLubePressure != null);
			buffer.EncodeBit(steeringAxleLubePressure != null);
			#pragma warning restore CS0472
			// Values follow in the same order as the bits above, and nothing is written for a null
			// member.
			if (tires != null) {
				buffer.Context.EventDispatcher.StartElement("tires", -1);
				((Asn1Type)tires).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("tires", -1);
			}
			if (axles != null) {
				buffer.Context.EventDispatcher.StartElement("axles", -1);
				((Asn1Type)axles).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("axles", -1);
			}
			if (trailerWeight != null) {
				buffer.Context.EventDispatcher.StartElement("trailerWeight", -1);
				((Asn1Type)trailerWeight).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("trailerWeight", -1);
			}
			if (cargoWeight != null) {
				buffer.Context.EventDispatcher.StartElement("cargoWeight", -1);
				((Asn1Type)cargoWeight).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("cargoWeight", -1);
			}
			if (steeringAxleTemperature != null) {
				buffer.Context.EventDispatcher.StartElement("steeringAxleTemperature", -1);
				((Asn1Type)steeringAxleTemperature).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("steeringAxleTemperature", -1);
			}
			if (driveAxleLocation != null) {
				buffer.Context.EventDispatcher.StartElement("driveAxleLocation", -1);
				((Asn1Type)driveAxleLocation).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleLocation", -1);
			}
			if (driveAxleLiftAirPressure != null) {
				buffer.Context.EventDispatcher.StartElement("driveAxleLiftAirPressure", -1);
				((Asn1Type)driveAxleLiftAirPressure).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleLiftAirPressure", -1);
			}
			if (driveAxleTemperature != null) {
				buffer.Context.EventDispatcher.StartElement("driveAxleTemperature", -1);
				((Asn1Type)driveAxleTemperature).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleTemperature", -1);
			}
			if (driveAxleLubePressure != null) {
				buffer.Context.EventDispatcher.StartElement("driveAxleLubePressure", -1);
				((Asn1Type)driveAxleLubePressure).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("driveAxleLubePressure", -1);
			}
			if (steeringAxleLubePressure != null) {
				buffer.Context.EventDispatcher.StartElement("steeringAxleLubePressure", -1);
				((Asn1Type)steeringAxleLubePressure).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("steeringAxleLubePressure", -1);
			}
			if (hasExtensions) {
				// get number of ext additions
				int missingExtAdditions;
				// The count written is the number of slots in extElem1, null ones included. This
				// is the same number Decode reads back before its per-addition bits.
				missingExtAdditions = 0;
				if (extElem1 != null)
					missingExtAdditions += extElem1.mValue.Count;
				buffer.EncodeSmallLength(missingExtAdditions);
				if (extElem1 != null && extElem1.mValue.Count > 0)
					extElem1.EncodeExtBits(buffer);
				if (extElem1 != null && extElem1.mValue.Count > 0)
					((Asn1Type)extElem1).Encode(buffer);
			}
		}

		/// <summary>
		/// Writes the name and an opening brace at _level, each non-null member one level deeper,
		/// then the closing brace back at _level. Absent members print nothing. For example, with
		/// only axles set and _level 0, the output is the name line, the axles block indented one
		/// step, and a closing brace.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (tires != null) {
				((Asn1Type)tires).Print(_out, "tires", _level + 1);
			}
			if (axles != null) {
				((Asn1Type)axles).Print(_out, "axles", _level + 1);
			}
			if (trailerWeight != null) {
				((Asn1Type)trailerWeight).Print(_out, "trailerWeight", _level + 1);
			}
			if (cargoWeight != null) {
				((Asn1Type)cargoWeight).Print(_out, "cargoWeight", _level + 1);
			}
			if (steeringAxleTemperature != null) {
				((Asn1Type)steeringAxleTemperature).Print(_out, "steeringAxleTemperature", _level + 1);
			}
			if (driveAxleLocation != null) {
				((Asn1Type)driveAxleLocation).Print(_out, "driveAxleLocation", _level + 1);
			}
			if (driveAxleLiftAirPressure != null) {
				((Asn1Type)driveAxleLiftAirPressure).Print(_out, "driveAxleLiftAirPressure", _level + 1);
			}
			if (driveAxleTemperature != null) {
				((Asn1Type)driveAxleTemperature).Print(_out, "driveAxleTemperature", _level + 1);
			}
			if (driveAxleLubePressure != null) {
				((Asn1Type)driveAxleLubePressure).Print(_out, "driveAxleLubePressure", _level + 1);
			}
			if (steeringAxleLubePressure != null) {
				((Asn1Type)steeringAxleLubePressure).Print(_out, "steeringAxleLubePressure", _level + 1);
			}
			// The extension slot is labelled with its runtime type name in parentheses when that
			// name is non-empty, and as plain extElem1 otherwise.
			if (extElem1 != null) {
				string openType;
				openType = ((Asn1Type)extElem1).AsnTypeName;
				if (openType != null && !openType.Equals(""))
					openType = " " + "(" + openType + ")";
				else
					openType = "";
				((Asn1Type)extElem1).Print(_out, "extElem1" + openType, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>
	/// A sequence with three required members and one optional regional extension. Unlike J1939data
	/// it has no extension flag, so its first encoded bit is the regional presence flag.
	/// </summary>
	public class LaneAttributes : Asn1Seq {
		public LaneDirection directionalUse;
		
		public LaneSharing sharedWith;
		
		public LaneTypeAttributes laneType;
		
		/// <summary>
		/// Starts as null, so constructors that do not set it leave regional absent.
		/// </summary>
		public RegionalExtension regional = null;

		public string AsnTypeName {
			get {
				return "LaneAttributes";
			}
		}

		static LaneAttributes() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		public LaneAttributes () {
			Init ();
		}
		
		public LaneAttributes (LaneDirection directionalUse_, LaneSharing sharedWith_, LaneTypeAttributes laneType_, RegionalExtension regional_) {
			directionalUse = directionalUse_;
			sharedWith = sharedWith_;
			laneType = laneType_;
			regional = regional_;
		}
		
		/// <summary>
		/// Leaves regional at its null initial value, so Encode writes a zero presence bit for it.
		/// </summary>
		public LaneAttributes (LaneDirection directionalUse_, LaneSharing sharedWith_, LaneTypeAttributes laneType_) {
			directionalUse = directionalUse_;
			sharedWith = sharedWith_;
			laneType = laneType_;
		}

		public void Init() {
			directionalUse = null;
			sharedWith = null;
			laneType = null;
			regional = null;
		}

		/// <summary>
		/// Counts all four members. Index 3 is regional, which may be null, and indices outside 0
		/// to 3 give null from both lookups below.
		/// </summary>
		public override int GetElementCount() {
			return 4;
		}

		public override Object GetElementValue(int index) {
			switch (index)
			{
				case 0:
				{
					return directionalUse;
				}
				case 1:
				{
					return sharedWith;
				}
				case 2:
				{
					return laneType;
				}
				case 3:
				{
					return regional;
				}
			}
			return null;
		}

		public override string GetElementName(int index) {
			switch (index)
			{
				case 0:
				{
					return "directionalUse";
				}
				case 1:
				{
					return "sharedWith";
				}
				case 2:
				{
					return "laneType";
				}
				case 3:
				{
					return "regional";
				}
			}
			return null;
		}

		public override void Decode (Asn1PerDecodeBuffer buffer) {
			// Init clears all members first. The three required ones are then always replaced, and
			// regional is either set or nulled according to its flag.
			Init();
			bool regionalPresent;
			// Only one presence bit comes before the members, since regional is the only optional
			// one.
			regionalPresent = buffer.DecodeBit("regionalPresent");
			// The required members are read unconditionally and in this fixed order, which Encode
			// must follow.
			buffer.Context.EventDispatcher.StartElement("directionalUse", -1);
			directionalUse = new LaneDirection();
			((Asn1Type)directionalUse).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("directionalUse", -1);
			buffer.Context.EventDispatcher.StartElement("sharedWith", -1);
			sharedWith = new LaneSharing();
			((Asn1Type)sharedWith).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("sharedWith", -1);
			buffer.Context.EventDispatcher.StartElement("laneType", -1);
			laneType = new LaneTypeAttributes();
			((Asn1Type)laneType).Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("laneType", -1);
			if (regionalPresent) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional = new RegionalExtension();
				((Asn1Type)regional).Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			else
				regional = null;
		}

		public override void Encode (Asn1PerEncodeBuffer buffer) {
			#pragma warning disable CS0472
			// The regional flag is written before the required members are checked. If one of them
			// is null, the exception is raised after that bit is already in the buffer.
			buffer.EncodeBit(regional != null);
			#pragma warning restore CS0472
			// A required member cannot be encoded as absent, so a null one makes Encode throw
			// Asn1MissingRequiredException with that member's name.
			if (directionalUse != null) {
				buffer.Context.EventDispatcher.StartElement("directionalUse", -1);
				((Asn1Type)directionalUse).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("directionalUse", -1);
			}
			else
				throw new Asn1MissingRequiredException("directionalUse");
			if (sharedWith != null) {
				buffer.Context.EventDispatcher.StartElement("sharedWith", -1);
				((Asn1Type)sharedWith).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("sharedWith", -1);
			}
			else
				throw new Asn1MissingRequiredException("sharedWith");
			if (laneType != null) {
				buffer.Context.EventDispatcher.StartElement("laneType", -1);
				((Asn1Type)laneType).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneType", -1);
			}
			else
				throw new Asn1MissingRequiredException("laneType");
			// regional is written last, and only when its flag above was written as set.
			if (regional != null) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				((Asn1Type)regional).Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
		}

		/// <summary>
		/// Same layout as J1939data.Print: name and brace at _level, non-null members one level
		/// deeper, closing brace back at _level.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (directionalUse != null) {
				((Asn1Type)directionalUse).Print(_out, "directionalUse", _level + 1);
			}
			if (sharedWith != null) {
				((Asn1Type)sharedWith).Print(_out, "sharedWith", _level + 1);
			}
			if (laneType != null) {
				((Asn1Type)laneType).Print(_out, "laneType", _level + 1);
			}
			if (regional != null) {
				((Asn1Type)regional).Print(_out, "regional", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
