/*
 * Holds a vehicle's optional classification fields and converts them to and from packed encoding
 * rules bits and readable text. The fields are base class, role, ISO 3833 type, HPMS type, ITIS
 * groups and equipment, fuel type and regional extensions. Encode writes an extension flag and one
 * presence bit per optional field, then each present field in declaration order. Decode reads that
 * same preamble and the fields in that same order, so the two methods must always change together.
 * Extension additions beyond the known fields are kept in extElem1 so they can be sent again.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VehicleClassification : Asn1Seq
	{


		/// <summary>
		/// Runs once before the type is first used, registering the runtime key and license
		/// location held in _DSRCValues with the ASN.1 runtime.
		/// </summary>
		static VehicleClassification()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public BasicVehicleClass keyType;
		public BasicVehicleRole role;
		public Iso3833VehicleType iso3883;
		public VehicleType hpmsType;
		public ITIS.VehicleGroupAffected vehicleType;
		public ITIS.IncidentResponseEquipment responseEquip;
		public ITIS.ResponderGroupAffected responderType;
		public FuelType fuelType;
		public VehicleClassification_regional regional;
		/// <summary>
		/// Holds extension additions beyond the nine known fields. Decode gives it one slot per
		/// extension presence bit, with null for absent additions, and Encode sends it only when it
		/// has at least one slot.
		/// </summary>
		public Asn1OpenExt extElem1;


		public String AsnTypeName
		{
			get { return "VehicleClassification"; }
		}


		/// <summary>
		/// Starts with every field null, which encodes as a preamble of ten zero bits: no extension
		/// and no field present.
		/// </summary>
		public VehicleClassification() {
			Init();
		}

        /// <summary>
        /// Sets the nine known fields directly and leaves extElem1 at its default null, so an
        /// object built this way sends no extension additions; any argument may be null to leave
        /// that field absent.
        /// </summary>
        public VehicleClassification(BasicVehicleClass keyType_, BasicVehicleRole role_, Iso3833VehicleType iso3883_, VehicleType hpmsType_, ITIS.VehicleGroupAffected vehicleType_, ITIS.IncidentResponseEquipment responseEquip_, ITIS.ResponderGroupAffected responderType_, FuelType fuelType_, VehicleClassification_regional regional_)
		{
			keyType = keyType_;
			role = role_;
			iso3883 = iso3883_;
			hpmsType = hpmsType_;
			vehicleType = vehicleType_;
			responseEquip = responseEquip_;
			responderType = responderType_;
			fuelType = fuelType_;
			regional = regional_;
		}

		/// <summary>
		/// Works like the previous constructor, but wraps the raw numbers for keyType, iso3883 and
		/// fuelType in their ASN.1 types, so those three fields are always present.
		/// </summary>
		public VehicleClassification(long keyType_, BasicVehicleRole role_, long iso3883_, VehicleType hpmsType_, ITIS.VehicleGroupAffected vehicleType_, ITIS.IncidentResponseEquipment responseEquip_, ITIS.ResponderGroupAffected responderType_, long fuelType_, VehicleClassification_regional regional_)
		{
			keyType = new BasicVehicleClass(keyType_);
			role = role_;
			iso3883 = new Iso3833VehicleType(iso3883_);
			hpmsType = hpmsType_;
			vehicleType = vehicleType_;
			responseEquip = responseEquip_;
			responderType = responderType_;
			fuelType = new FuelType(fuelType_);
			regional = regional_;
		}


		/// <summary>
		/// Clears every field including extElem1; Decode calls this first so a reused object cannot
		/// keep values from an earlier message.
		/// </summary>
		public void Init()
			{
			keyType = null;
			role = null;
			iso3883 = null;
			hpmsType = null;
			vehicleType = null;
			responseEquip = null;
			responderType = null;
			fuelType = null;
			regional = null;
			extElem1 = null;

			}


		public override int GetElementCount() { return 10; }

		/// <summary>
		/// Index order follows the field order used by Encode and Decode; index 9 is the extension
		/// container, and any other index returns null.
		/// </summary>
		public override Object GetElementValue(int index)
		{
			switch (index)
			{
			    case 0:	return keyType;
			    case 1:	return role;
			    case 2:	return iso3883;
			    case 3:	return hpmsType;
			    case 4:	return vehicleType;
			    case 5:	return responseEquip;
			    case 6:	return responderType;
			    case 7:	return fuelType;
			    case 8:	return regional;
			    case 9:	return extElem1;
				default: return null;
			}
		}

		public override String GetElementName(int index)
		{
			switch (index)
			{
			    case 0:	return "keyType";
			    case 1:	return "role";
			    case 2:	return "iso3883";
			    case 3:	return "hpmsType";
			    case 4:	return "vehicleType";
			    case 5:	return "responseEquip";
			    case 6:	return "responderType";
			    case 7:	return "fuelType";
			    case 8:	return "regional";
			    // The extension container has no element name, so index 9 returns null just like
			    // an out-of-range index.
			    case 9:	return null;
				default: return null;
			}
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();


			// The preamble is one extension bit followed by nine presence bits in field order, and
			// all ten come before any field data. For example, with only role and fuelType set and
			// no extensions, the bits are 0 0 1 0 0 0 0 0 1 0.
			bool extbit				= buffer.DecodeBit("extbit");
			bool keyTypePresent	 	= buffer.DecodeBit("keyTypePresent");
			bool rolePresent	 	= buffer.DecodeBit("rolePresent");
			bool iso3883Present	 	= buffer.DecodeBit("iso3883Present");
			bool hpmsTypePresent	= buffer.DecodeBit("hpmsTypePresent");
			bool vehicleTypePresent	 	= buffer.DecodeBit("vehicleTypePresent");
			bool responseEquipPresent	 	= buffer.DecodeBit("responseEquipPresent");
			bool responderTypePresent	 	= buffer.DecodeBit("responderTypePresent");
			bool fuelTypePresent	 	= buffer.DecodeBit("fuelTypePresent");
			bool regionalPresent	 	= buffer.DecodeBit("regionalPresent");
			// Each present field is bracketed by StartElement and EndElement so listeners on the
			// buffer's event dispatcher can see where its bits begin and end; absent fields stay
			// null.
			if (keyTypePresent) {
				buffer.Context.EventDispatcher.StartElement("keyType", -1);
				keyType = new BasicVehicleClass();
				keyType.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("keyType", -1);
			}
			else keyType = null;

			if (rolePresent) {
				buffer.Context.EventDispatcher.StartElement("role", -1);
				// Enumerated fields are read as an index and mapped through ValueOf to the enum
				// object, instead of being decoded into a new instance.
				int decoded = BasicVehicleRole.DecodeEnumValue(buffer);
				role = BasicVehicleRole.ValueOf(decoded);
				buffer.Context.EventDispatcher.EndElement("role", -1);
			}
			else role = null;

			if (iso3883Present) {
				buffer.Context.EventDispatcher.StartElement("iso3883", -1);
				iso3883 = new Iso3833VehicleType();
				iso3883.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("iso3883", -1);
			}
			else iso3883 = null;

			if (hpmsTypePresent) {
				buffer.Context.EventDispatcher.StartElement("hpmsType", -1);
				int decoded = VehicleType.DecodeEnumValue(buffer);
				hpmsType = VehicleType.ValueOf(decoded);
				buffer.Context.EventDispatcher.EndElement("hpmsType", -1);
			}
			else hpmsType = null;

			if (vehicleTypePresent) {
				buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
				int decoded = ITIS.VehicleGroupAffected.DecodeEnumValue(buffer);
				vehicleType = ITIS.VehicleGroupAffected.ValueOf(decoded);
				buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
			}
			else vehicleType = null;

			if (responseEquipPresent) {
				buffer.Context.EventDispatcher.StartElement("responseEquip", -1);
				int decoded = ITIS.IncidentResponseEquipment.DecodeEnumValue(buffer);
				responseEquip = ITIS.IncidentResponseEquipment.ValueOf(decoded);
				buffer.Context.EventDispatcher.EndElement("responseEquip", -1);
			}
			else responseEquip = null;

			if (responderTypePresent) {
				buffer.Context.EventDispatcher.StartElement("responderType", -1);
				int decoded = ITIS.ResponderGroupAffected.DecodeEnumValue(buffer);
				responderType = ITIS.ResponderGroupAffected.ValueOf(decoded);
				buffer.Context.EventDispatcher.EndElement("responderType", -1);
			}
			else responderType = null;

			if (fuelTypePresent) {
				buffer.Context.EventDispatcher.StartElement("fuelType", -1);
				fuelType = new FuelType();
				fuelType.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("fuelType", -1);
			}
			else fuelType = null;

			if (regionalPresent) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional = new VehicleClassification_regional();
				regional.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			else regional = null;


			// Extension data follows only when the extension bit was set: a small length n, then n
			// bits saying which additions are present, then each present addition as an open type.
			if (extbit)
			{
				int extLength = buffer.DecodeSmallLength();
				int i = 0;
				int pos = buffer.BitOffset;
				bool[] _extbits = new bool[extLength];
				while (i < extLength)
				      _extbits[i++] = buffer.DecodeBit("unknown");
	      		// Resets the counter to walk the presence bits again; the block below runs only
	      		// when n is above zero.
	      		i = 0;
				if(i < extLength)
				{
				      extElem1 = new Asn1OpenExt();
				      int index = 0;
				      while(i < extLength)
				      {
				      	// A present addition is decoded into the next slot and an absent one gets
				      	// a null slot, so slot numbers stay aligned with the presence bits. For
				      	// example, bits 1, 0, 1 fill slots 0 and 2 and leave slot 1 null.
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
			// The extension bit is set only when extElem1 exists and has at least one slot, so an
			// empty container is sent as no extensions.
			bool extbit = (extElem1 != null) &&  (extElem1.mValue.Count != 0);
			buffer.EncodeBit(extbit, "extbit");
			// These nine bits must keep the order in which Decode reads them; a null field writes
			// 0 and is skipped below.
			buffer.EncodeBit((keyType != null), null);
			buffer.EncodeBit((role != null), null);
			buffer.EncodeBit((iso3883 != null), null);
			buffer.EncodeBit((hpmsType != null), null);
			buffer.EncodeBit((vehicleType != null), null);
			buffer.EncodeBit((responseEquip != null), null);
			buffer.EncodeBit((responderType != null), null);
			buffer.EncodeBit((fuelType != null), null);
			buffer.EncodeBit((regional != null), null);
			if (keyType != null) {
				buffer.Context.EventDispatcher.StartElement("keyType", -1);
				keyType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("keyType", -1);
			}
			if (role != null) {
				buffer.Context.EventDispatcher.StartElement("role", -1);
				// Enumerated values encode themselves, while Decode rebuilds them through
				// DecodeEnumValue and ValueOf.
				role.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("role", -1);
			}
			if (iso3883 != null) {
				buffer.Context.EventDispatcher.StartElement("iso3883", -1);
				iso3883.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("iso3883", -1);
			}
			if (hpmsType != null) {
				buffer.Context.EventDispatcher.StartElement("hpmsType", -1);
				hpmsType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("hpmsType", -1);
			}
			if (vehicleType != null) {
				buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
				vehicleType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
			}
			if (responseEquip != null) {
				buffer.Context.EventDispatcher.StartElement("responseEquip", -1);
				responseEquip.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("responseEquip", -1);
			}
			if (responderType != null) {
				buffer.Context.EventDispatcher.StartElement("responderType", -1);
				responderType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("responderType", -1);
			}
			if (fuelType != null) {
				buffer.Context.EventDispatcher.StartElement("fuelType", -1);
				fuelType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("fuelType", -1);
			}
			if (regional != null) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}

			if (extbit)
			{
				// The length written is the number of slots in extElem1, null slots included, so a
				// decoded object keeps the same extension layout when it is encoded again.
				int extLength = 0;
				if(extElem1 != null) extLength += extElem1.mValue.Count;
				buffer.EncodeSmallLength(extLength);
				if(extElem1 != null && extElem1.mValue.Count > 0) extElem1.EncodeExtBits(buffer);
				if(extElem1 != null && extElem1.mValue.Count > 0) extElem1.Encode(buffer);
			}
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			// Prints a braced block named _varName, with each present field one level deeper and
			// absent fields left out.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (keyType != null)			keyType.Print(_out, "keyType", _level+1);
			if (role != null)			role.Print(_out, "role", _level+1);
			if (iso3883 != null)			iso3883.Print(_out, "iso3883", _level+1);
			if (hpmsType != null)			hpmsType.Print(_out, "hpmsType", _level+1);
			if (vehicleType != null)			vehicleType.Print(_out, "vehicleType", _level+1);
			if (responseEquip != null)			responseEquip.Print(_out, "responseEquip", _level+1);
			if (responderType != null)			responderType.Print(_out, "responderType", _level+1);
			if (fuelType != null)			fuelType.Print(_out, "fuelType", _level+1);
			if (regional != null)			regional.Print(_out, "regional", _level+1);
			if (extElem1 != null) {
				// The extension block is labeled with its type name in parentheses when that name
				// is non-empty, and as plain extElem1 otherwise.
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
