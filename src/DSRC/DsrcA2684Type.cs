/*
 * Defines packed-binary (PER) message types: a probe report with optional time, segment number and
 * identity, plus a required start position, vehicle class and 1 to 32 snapshots; the two
 * size-bounded lists that report holds; an extensible three-way choice of how a road user is
 * propelled; and a six-bit activity flag set. Each Decode reads fields, presence bits, length
 * prefixes and extension bits in exactly the order its Encode writes them, so the two must change
 * together. Every nested value is wrapped in StartElement/EndElement calls on the buffer's event
 * dispatcher, so listeners see the element tree as bits are read or written. Print walks the same
 * structure, one indent level per nesting.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    /// <summary>
    /// Represents the ASN.1 type ProbeVehicleData
    /// </summary>
	public class ProbeVehicleData : global::Com.Objsys.Asn1.Runtime.Asn1Seq
	{
        public string AsnTypeName
        {
            get { return "ProbeVehicleData"; }
        }

		/// <summary>
		/// Runs once before the type is first used and passes _DSRCValues._rtkey and
		/// _DSRCValues._licLocation to the Asn1Type runtime; each type in this file repeats it, so
		/// whichever type is touched first does the setup.
		/// </summary>
		static ProbeVehicleData()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// A null timeStamp, segNum, probeID or regional means the field is absent and gets a clear
		/// presence bit; startVector, vehicleType and snapshots have no presence bit, and Encode
		/// throws if any of them is null.
		/// </summary>
		public MinuteOfTheYear timeStamp;
		public ProbeSegmentNumber segNum;
		public VehicleIdent probeID;
		public FullPositionVector startVector;
		public VehicleClassification vehicleType;
		public ProbeVehicleData_snapshots snapshots;
		public ProbeVehicleData_regional regional;
		/// <summary>
		/// Holds extension additions beyond the known fields, one slot per addition, with null
		/// slots for additions that were flagged absent.
		/// </summary>
		public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every field null through Init, so the object cannot be encoded until the three
		/// required fields are assigned.
		/// </summary>
		public ProbeVehicleData()
		{
			Init();
		}

		/// <summary>
		/// Stores the given references as they are; extElem1 stays null, so encoding writes a clear
		/// extension bit.
		/// </summary>
		public ProbeVehicleData(
			MinuteOfTheYear timeStamp_,
			ProbeSegmentNumber segNum_,
			VehicleIdent probeID_,
			FullPositionVector startVector_,
			VehicleClassification vehicleType_,
			ProbeVehicleData_snapshots snapshots_,
			ProbeVehicleData_regional regional_)
		{
			timeStamp = timeStamp_;
			segNum = segNum_;
			probeID = probeID_;
			startVector = startVector_;
			vehicleType = vehicleType_;
			snapshots = snapshots_;
			regional = regional_;
		}

		/// <summary>
		/// Sets only the required fields; the optional ones stay null and are left out when
		/// encoding.
		/// </summary>
		public ProbeVehicleData(
			FullPositionVector startVector_, 
			VehicleClassification vehicleType_,
			ProbeVehicleData_snapshots snapshots_)
		{
			this.startVector = startVector_;
			this.vehicleType = vehicleType_;
			this.snapshots = snapshots_;
		}

		/// <summary>
		/// Wraps raw numbers in their field types, for example timeStamp_ 1440 becomes new
		/// MinuteOfTheYear(1440); the other arguments are stored as given.
		/// </summary>
		public ProbeVehicleData(
			long timeStamp_,
		    long segNum_,
			VehicleIdent probeID_,
			FullPositionVector startVector_,
			VehicleClassification vehicleType_,
			ProbeVehicleData_snapshots snapshots_,
			ProbeVehicleData_regional regional_)
		{
			timeStamp = new MinuteOfTheYear(timeStamp_);
			segNum = new ProbeSegmentNumber(segNum_);
			probeID = probeID_;
			startVector = startVector_;
			vehicleType = vehicleType_;
			snapshots = snapshots_;
			regional = regional_;
		}

		/// <summary>
		/// Decode calls this first, so no field value from an earlier decode survives into the new
		/// one.
		/// </summary>
		public void Init()
		{
			this.timeStamp = null;
			this.segNum = null;
			this.probeID = null;
			this.startVector = null;
			this.vehicleType = null;
			this.snapshots = null;
			this.regional = null;
			this.extElem1 = null;
        }

        /// <summary>
        /// Eight slots are the seven named fields plus extElem1, indexed 0 to 7 in declaration
        /// order by GetElementValue and GetElementName; any other index gives null.
        /// </summary>
        public override int GetElementCount()
        {
            return 8;
        }
        
        public override object GetElementValue(int index)
        {
            switch( index )
            {
			    case 0: return timeStamp;
			    case 1: return segNum;
			    case 2: return probeID;
			    case 3: return startVector;
			    case 4: return vehicleType;
			    case 5: return snapshots;
			    case 6: return regional;
			    case 7: return extElem1;
                default: return null;
            }
        }
        
        public override string GetElementName(int index)
        {
            switch( index )
            {
			    case 0: return "timeStamp";
			    case 1: return "segNum";
			    case 2: return "probeID";
			    case 3: return "startVector";
			    case 4: return "vehicleType";
			    case 5: return "snapshots";
			    case 6: return "regional";
			    // The extension slot has no field name, so its name is null like an out-of-range
			    // index.
			    case 7: return null;
                default: return null;
            }
        }

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{	
			Init();
			// The preamble is one extension bit, then one presence bit for each optional field in
			// the order timeStamp, segNum, probeID, regional, all read before any field content;
			// for example bits 0,1,0,0,1 mean no extensions, with timeStamp and regional present.
			bool extbit = buffer.DecodeBit ("extbit");
			bool timeStampPresent = buffer.DecodeBit ("timeStampPresent");
			bool segNumPresent = buffer.DecodeBit ("segNumPresent");
			bool probeIDPresent = buffer.DecodeBit ("probeIDPresent");
			bool regionalPresent = buffer.DecodeBit ("regionalPresent");
			if (timeStampPresent) {
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				this.timeStamp = new MinuteOfTheYear();
				this.timeStamp.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			} else {
				this.timeStamp = null;
			}
			if (segNumPresent) {
				buffer.Context.EventDispatcher.StartElement("segNum", -1);
				this.segNum = new ProbeSegmentNumber();
				this.segNum.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("segNum", -1);
			} else {
				this.segNum = null;
			}
			if (probeIDPresent) {
				buffer.Context.EventDispatcher.StartElement("probeID", -1);
				this.probeID = new VehicleIdent();
				this.probeID.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("probeID", -1);
			} else {
				this.probeID = null;
			}
			// Required fields have no presence bit and are always read, in this order, between the
			// optional probeID and regional.
			buffer.Context.EventDispatcher.StartElement("startVector", -1);
			this.startVector = new FullPositionVector();
			this.startVector.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("startVector", -1);
			buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
			this.vehicleType = new VehicleClassification();
			this.vehicleType.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
			buffer.Context.EventDispatcher.StartElement("snapshots", -1);
			this.snapshots = new ProbeVehicleData_snapshots();
			this.snapshots.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("snapshots", -1);
			if (regionalPresent) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				this.regional = new ProbeVehicleData_regional();
				this.regional.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			} else {
				this.regional = null;
			}
			// The extension block is a small length N, then an N-bit presence bitmap, then one
			// open type for each set bit; for example N=3 with bitmap 1,0,1 decodes slots 0 and 2
			// and records slot 1 as null, so slot positions match the bitmap.
			if (extbit) {
				int opentypelength = buffer.DecodeSmallLength();
				int opentypecount = 0;
				int openstartbit = buffer.BitOffset;
				bool[] extbits = new bool[opentypelength];
				while (opentypecount < opentypelength) {
				extbits[opentypecount++] = buffer.DecodeBit("unknown");
				}
				opentypecount = 0;
				// Entered whenever the length is at least one, because the counter was just reset
				// to zero.
				if (opentypecount < opentypelength) {
					this.extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
					int extcount = 0;
					while (opentypecount < opentypelength) {
						if (extbits[opentypecount]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, extcount++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						} else {
							extElem1.SetOpenType(null, extcount++);
						}
						opentypecount++;
					}
				}


			}
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds at least one entry; a null or
			// empty extElem1 encodes as if there were no extensions.
			bool extbit =
extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(extbit, "extbit");
			// Presence bits come from null checks and follow the same field order Decode reads.
			buffer.EncodeBit(this.timeStamp != null, null);
			buffer.EncodeBit(this.segNum != null, null);
			buffer.EncodeBit(this.probeID != null, null);
			buffer.EncodeBit(this.regional != null, null);
			if (this.timeStamp != null) {
				buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
				this.timeStamp.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
			}
			if (this.segNum != null) {
				buffer.Context.EventDispatcher.StartElement("segNum", -1);
				this.segNum.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("segNum", -1);
			}
			if (this.probeID != null) {
				buffer.Context.EventDispatcher.StartElement("probeID", -1);
				this.probeID.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("probeID", -1);
			}
			// Each required field throws Asn1MissingRequiredException when null, after the
			// preamble bits and any earlier fields have already been written to the buffer.
			if (this.startVector != null) {
				buffer.Context.EventDispatcher.StartElement("startVector", -1);
				this.startVector.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("startVector", -1);
			} else {
				throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("startVector");
			}
			if (this.vehicleType != null) {
				buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
				this.vehicleType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
			} else {
				throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("vehicleType");
			}
			if (this.snapshots != null) {
				buffer.Context.EventDispatcher.StartElement("snapshots", -1);
				this.snapshots.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("snapshots", -1);
			} else {
				throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("snapshots");
			}
			if (this.regional != null) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				this.regional.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			// Writes the count, then the presence bitmap through EncodeExtBits, then the values,
			// which is the layout Decode expects.
			if (extbit) {
				int extbitmaplen = 0;
				if (extElem1 != null) extbitmaplen +=
extElem1.mValue.Count;
				buffer.EncodeSmallLength(extbitmaplen);
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.EncodeExtBits(buffer);
				}
				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.Encode(buffer);
				}
			}
		}

		/// <summary>
		/// Writes the name and an opening brace, each non-null field one level deeper, then a
		/// closing brace at the original level; absent optional fields print nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (timeStamp != null) {
				timeStamp.Print(_out, "timeStamp", _level+1);
			}
			if (segNum != null) {
				segNum.Print(_out, "segNum", _level+1);
			}
			if (probeID != null) {
				probeID.Print(_out, "probeID", _level+1);
			}
			if (startVector != null) {
				startVector.Print(_out, "startVector", _level+1);
			}
			if (vehicleType != null) {
				vehicleType.Print(_out, "vehicleType", _level+1);
			}
			if (snapshots != null) {
				snapshots.Print(_out, "snapshots", _level+1);
			}
			if (regional != null) {
				regional.Print(_out, "regional", _level+1);
			}
			if (extElem1 != null) {
			// The extension's label gets its runtime type name in parentheses, or no suffix when
			// that name is null or empty.
			string typeName = ((Asn1Type)extElem1).AsnTypeName;
				if (typeName != null && !typeName.Equals(""))
				{
					typeName = " (" + typeName + ")";
				}
				else
				{
					typeName = "";
				}
				extElem1.Print(_out, "extElem1" + typeName, _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} //end class ProbeVehicleData

    /// <summary>
    /// Represents the ASN.1 type ProbeVehicleData.regional
    /// </summary>
	public class ProbeVehicleData_regional : global::Com.Objsys.Asn1.Runtime.Asn1SeqOf
	{
        public string AsnTypeName
        {
            get { return "SEQUENCE OF"; }
        }

		static ProbeVehicleData_regional()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Null until a constructor sizes it or Decode fills it; getLength and Encode read
		/// elements.Length, so it must be set before they are called.
		/// </summary>
		public RegionalExtension[] elements;

		public ProbeVehicleData_regional()
		{
			elements = null;
		}

		/// <summary>
		/// Creates numRecords empty slots; each must be assigned before Encode, which calls Encode
		/// on every element.
		/// </summary>
		public ProbeVehicleData_regional(int numRecords)
		{
			elements = new RegionalExtension[numRecords];
		}

		public ProbeVehicleData_regional(RegionalExtension[] elements_)
		{
			elements = elements_;
		}

        public int getLength()
        {
            return  elements.Length;
        }
        
        public override Asn1Type[] GetElementValues()
        {
          // Array covariance returns the same RegionalExtension array typed as Asn1Type[]; no copy
          // is made.
          Asn1Type[] vals = elements;
          return vals;
        }

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{	
			// The count is read under bounds 1 to 4, the same bounds Encode sets; with four
			// possible counts the length field takes two bits, holding the count minus one.
			buffer.SetSizeConstraint (1L, 4L);
			int arrayListLen1 = (int)buffer.DecodeLength();
			elements = new RegionalExtension[arrayListLen1];
			for (int elemsi = 0; elemsi < elements.Length; elemsi++) {
				buffer.Context.EventDispatcher.StartElement("elements", elemsi);
				elements[elemsi] = new RegionalExtension();
				elements[elemsi].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", elemsi);
			}
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint (1L, 4L);
			// The bounds must be set just before the length, because the same buffer call writes
			// counts of any size.
			buffer.EncodeLength(elements.Length);
			for (int elemsi = 0; elemsi < elements.Length; elemsi++) {
				buffer.Context.EventDispatcher.StartElement("elements", elemsi);
				elements[elemsi].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", elemsi);
			}
		}

		/// <summary>
		/// Prints each entry at the caller's level, labelled with the name and its index such as
		/// "regional [0]", and adds no braces of its own.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int elemsi = 0; elemsi < elements.Length; elemsi++) {
					string _tagName = _varName + " [" + elemsi + "]";
					elements[elemsi].Print(_out, _tagName, _level);
				}
			}
		}

	} //end ProbeVehicleData_regional

    /// <summary>
    /// Represents the ASN.1 type ProbeVehicleData.snapshots
    /// </summary>
	public class ProbeVehicleData_snapshots : global::Com.Objsys.Asn1.Runtime.Asn1SeqOf
	{
        public string AsnTypeName
        {
            get { return "SEQUENCE OF"; }
        }

		static ProbeVehicleData_snapshots()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Null until a constructor or Decode sets it; Encode and getLength need it non-null.
		/// </summary>
		public Snapshot[] elements;

		public ProbeVehicleData_snapshots()
		{
			elements = null;
		}

		public ProbeVehicleData_snapshots(int numRecords)
		{
			elements = new Snapshot[numRecords];
		}

		public ProbeVehicleData_snapshots(Snapshot[] elements_)
		{
			elements = elements_;
		}

        public int getLength()
        {
            return  elements.Length;
        }
        
        public override Asn1Type[] GetElementValues()
        {
          Asn1Type[] vals = elements;
          return vals;
        }

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{	
			// Bounds 1 to 32 give 32 possible counts, so the length takes five bits; for example 3
			// snapshots are written as the value 2.
			buffer.SetSizeConstraint (1L, 32L);
			int arrayListLen1 = (int)buffer.DecodeLength();
			elements = new Snapshot[arrayListLen1];
			for (int elemsi = 0; elemsi < elements.Length; elemsi++) {
				buffer.Context.EventDispatcher.StartElement("elements", elemsi);
				elements[elemsi] = new Snapshot();
				elements[elemsi].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", elemsi);
			}
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// Uses the same bounds as Decode so both sides read and write a length field of the
			// same width.
			buffer.SetSizeConstraint (1L, 32L);
			buffer.EncodeLength(elements.Length);
			for (int elemsi = 0; elemsi < elements.Length; elemsi++) {
				buffer.Context.EventDispatcher.StartElement("elements", elemsi);
				elements[elemsi].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", elemsi);
			}
		}

		/// <summary>
		/// Prints entries the same way as the regional list: one per index at the caller's level,
		/// with no enclosing braces.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int elemsi = 0; elemsi < elements.Length; elemsi++) {
					string _tagName = _varName + " [" + elemsi + "]";
					elements[elemsi].Print(_out, _tagName, _level);
				}
			}
		}

	} //end ProbeVehicleData_snapshots

    /// <summary>
    /// Represents the ASN.1 type PropelledInformation
    /// </summary>
	public class PropelledInformation : global::Com.Objsys.Asn1.Runtime.Asn1Choice
	{
        public string AsnTypeName
        {
            get { return "PropelledInformation"; }
        }

		static PropelledInformation()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Choice IDs are 1-based: the wire index is choiceID minus 1 for the three root
		/// alternatives, and 4 marks a value held as an extension open type.
		/// </summary>
		public const byte _HUMAN = 1;
		public const byte _ANIMAL = 2;
		public const byte _MOTOR = 3;
		public const byte _EXTELEM1 = 4;
		
		public PropelledInformation()
		: base()
		{
		}
		
		/// <summary>
		/// The caller must pair the ID with the matching element type, because Encode casts element
		/// according to choiceID.
		/// </summary>
		public PropelledInformation(byte choiceId_, Com.Objsys.Asn1.Runtime.Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}

        /// <summary>
        /// Gives the field name used by the dispatcher and by Print; any ID other than 1 to 4
        /// reports "UNDEFINED".
        /// </summary>
        public override string ElemName
        {
            get { 
                switch (choiceID)
                {
                    case PropelledInformation._HUMAN: return "human";
                    case PropelledInformation._ANIMAL: return "animal";
                    case PropelledInformation._MOTOR: return "motor";
                    case 4: return "...";
                    default: return "UNDEFINED";
                }
             }
        }

		// Method to set element 'human'
        public void Set_human(HumanPropelledType value)
        {
            SetElement(_HUMAN, value);
        }

        // Method to set element 'animal'
        public void Set_animal(AnimalPropelledType value)
        {
            SetElement(_ANIMAL, value);
        }

		// Method to set element 'motor'
        public void Set_motor(MotorizedPropelledType value)
        {
            SetElement(_MOTOR, value);
        }

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Asn1PerDecodeBuffer perDecodeBuffer = null;

			// A clear extension bit means a root alternative; its index is read as a constrained
			// number over three alternatives, then the matching enumerated type reads its value
			// and ValueOf maps it; for example index 2 becomes choiceID 3, "motor".
			if (!buffer.DecodeBit("extbit")) {
				// Get the choice index (from 0)
				int index = (int)buffer.DecodeConsWholeNumber (3L, "index");
				choiceID = index + 1;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (index) {
					case 0: {
						int HumanPropelledType_index = (int)HumanPropelledType.DecodeEnumValue(buffer);
						element = HumanPropelledType.ValueOf(HumanPropelledType_index);
						break;
					}
					case 1: {
						int AnimalPropelledType_index = (int)AnimalPropelledType.DecodeEnumValue(buffer);
						element = AnimalPropelledType.ValueOf(AnimalPropelledType_index);
						break;
					}
					case 2: {
						int MotorizedPropelledType_index = (int)MotorizedPropelledType.DecodeEnumValue(buffer);
						element = MotorizedPropelledType.ValueOf(MotorizedPropelledType_index);
						break;
					}
					// An index the constrained read allows but no alternative uses, such as 3,
					// throws Asn1InvalidChoiceOptionException.
					default:
						throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException (buffer, index);
				}
			}
			else {
				// Get the extension choice index
				int index = buffer.DecodeSmallNonNegWholeNumber();
				choiceID = index + 4;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (index) {
					default: {
						buffer.ByteAlign();
						Asn1OpenType asn1OpenType = new Asn1OpenType ();
						asn1OpenType.Decode(buffer);
						SetElement(choiceID, asn1OpenType);
						break;
					}
				}
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
			if (perDecodeBuffer != null) buffer = perDecodeBuffer;
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// Any choiceID above 3 takes the extension path, which requires element to be an
			// Asn1OpenType.
			bool extbit = choiceID > 3;			
			buffer.EncodeBit (extbit, "extbit");
			if (!extbit) {
				// For example motor (choiceID 3) is written as a clear extension bit followed by
				// index 2 over three alternatives, then the enumerated value.
				buffer.EncodeConsWholeNumber (choiceID - 1, 3L, "index");
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (choiceID) {
					case _HUMAN: {
						((HumanPropelledType)element).Encode(buffer);
						break;
					}
					case _ANIMAL: {
						((AnimalPropelledType)element).Encode(buffer);
						break;
					}
					case _MOTOR: {
						((MotorizedPropelledType)element).Encode(buffer);
						break;
					}
					default:
						throw new Com.Objsys.Asn1.Runtime.Asn1InvalidChoiceOptionException ();
				}
			}
			else {
				// Writes choiceID minus 4 as the extension index, then aligns to an octet boundary
				// and writes the open type's contents.
				buffer.EncodeSmallNonNegWholeNumber (choiceID - 4);
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				Asn1OpenType asn1OpenType = (Asn1OpenType)element;
				buffer.ByteAlign();
				asn1OpenType.Encode(buffer);
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		/// <summary>
		/// Prints the chosen element one level deeper under its choice name; an unset choice prints
		/// only the braces.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end PropelledInformation

    /// <summary>
    /// Represents the ASN.1 type PublicSafetyAndRoadWorkerActivity
    /// </summary>
	public class PublicSafetyAndRoadWorkerActivity : global::Com.Objsys.Asn1.Runtime.Asn1BitString
	{
        public string AsnTypeName
        {
            get { return "PublicSafetyAndRoadWorkerActivity"; }
        }

		/// <summary>
		/// Bit positions 0 to 5 in the flag string; the static constructor assigns them, and each
		/// instance maps them to names so the FORMAT_NAMES_LIST string format can list set flags by
		/// name.
		/// </summary>
		public static readonly int unavailable;
		public static readonly int workingOnRoad;
		public static readonly int settingUpClosures;
		public static readonly int respondingToEvents;
		public static readonly int directingTraffic;
		public static readonly int otherActivities;
		static PublicSafetyAndRoadWorkerActivity()
		{
			unavailable = 0;
			workingOnRoad = 1;
			settingUpClosures = 2;
			respondingToEvents = 3;
			directingTraffic = 4;
			otherActivities = 5;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// One byte of storage holds the six flag positions, all clear; trimZeroBits is set to true
		/// here, and mPositionsToNames is filled for printing.
		/// </summary>
		public PublicSafetyAndRoadWorkerActivity()
		{
			mValue = new byte[1];
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.unavailable] = "unavailable";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.workingOnRoad] = "workingOnRoad";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.settingUpClosures] = "settingUpClosures";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.respondingToEvents] = "respondingToEvents";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.directingTraffic] = "directingTraffic";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.otherActivities] = "otherActivities";
			mStringFormat = Com.Objsys.Asn1.Runtime.Asn1BitString.StringFormat.FORMAT_NAMES_LIST;
		}
		
		/// <summary>
		/// Takes the bit count from the data length, so a one-byte array gives 8 bits, which Encode
		/// sends through the extension path because it is not exactly 6.
		/// </summary>
		public PublicSafetyAndRoadWorkerActivity(byte[] data) : this (data.Length * 8, data)
		{
		}
	
		public PublicSafetyAndRoadWorkerActivity(int numbits_, byte[] data)
			: base(numbits_, data)
		{
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.unavailable] = "unavailable";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.workingOnRoad] = "workingOnRoad";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.settingUpClosures] = "settingUpClosures";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.respondingToEvents] = "respondingToEvents";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.directingTraffic] = "directingTraffic";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.otherActivities] = "otherActivities";
			mStringFormat = Com.Objsys.Asn1.Runtime.Asn1BitString.StringFormat.FORMAT_NAMES_LIST;
		}
	
		public PublicSafetyAndRoadWorkerActivity(bool[] bitValues)
			: base(bitValues)
		{
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.unavailable] = "unavailable";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.workingOnRoad] = "workingOnRoad";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.settingUpClosures] = "settingUpClosures";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.respondingToEvents] = "respondingToEvents";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.directingTraffic] = "directingTraffic";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.otherActivities] = "otherActivities";
			mStringFormat = Com.Objsys.Asn1.Runtime.Asn1BitString.StringFormat.FORMAT_NAMES_LIST;  	
		}
	
		public PublicSafetyAndRoadWorkerActivity(string value_)
			: base(value_)
		{
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.unavailable] = "unavailable";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.workingOnRoad] = "workingOnRoad";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.settingUpClosures] = "settingUpClosures";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.respondingToEvents] = "respondingToEvents";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.directingTraffic] = "directingTraffic";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.otherActivities] = "otherActivities";
			mStringFormat = Com.Objsys.Asn1.Runtime.Asn1BitString.StringFormat.FORMAT_NAMES_LIST;
		}
	
		public PublicSafetyAndRoadWorkerActivity(System.Collections.BitArray bitArray)
			: base(bitArray)
		{
			trimZeroBits = true;
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
			mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.unavailable] = "unavailable";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.workingOnRoad] = "workingOnRoad";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.settingUpClosures] = "settingUpClosures";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.respondingToEvents] = "respondingToEvents";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.directingTraffic] = "directingTraffic";
			mPositionsToNames[PublicSafetyAndRoadWorkerActivity.otherActivities] = "otherActivities";
			mStringFormat = Com.Objsys.Asn1.Runtime.Asn1BitString.StringFormat.FORMAT_NAMES_LIST;	
		}
		
		/// <summary>
		/// A clear extension bit means exactly six bits follow with no length prefix; a set bit
		/// means the base class reads a length-prefixed bit string of any size.
		/// </summary>
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			bool extbit = buffer.DecodeBit ("extbit");
			if (!extbit) {
				base.Decode(buffer, 6L, 6L);
			}
			else {
				base.Decode(buffer);
			}
		}

		/// <summary>
		/// Only a bit count of exactly 6 gets the compact fixed-size form behind a clear extension
		/// bit; any other count, such as 8 from a one-byte array, sets the extension bit and writes
		/// a length prefix.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			bool extbit;
			if (!(numbits == 6))
				extbit = true;
			else
				extbit = false;
			buffer.EncodeBit (extbit, "extbit");
			if (extbit) {
				base.Encode(buffer);
			}
			else {
				base.Encode(buffer, 6L, 6L);
			}
		}
	} // end PublicSafetyAndRoadWorkerActivity
}
