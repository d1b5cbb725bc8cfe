/*
 * Packs and unpacks a record in which every one of ten vehicle data parts may be left out, plus a
 * slot for later additions the record does not know. Each part's presence is tracked by whether
 * its field is null. Encode writes one extension flag and ten presence bits in field order, then
 * each present part in that same order, then any additions. Decode reads them back in the
 * identical order, so both methods and the field list must stay in step. Print walks the same
 * fields for a readable dump.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;

namespace DSRC
{
	// SupplementalVehicleExtensions ::= SEQUENCE
	public class SupplementalVehicleExtensions : Asn1Seq {

		/// <summary>
		/// Each of these ten fields is null when the part is absent. Decode and Encode test and
		/// fill them in declaration order, which is also the wire order.
		/// </summary>
		public BasicVehicleClass classification; // OPTIONAL
		public VehicleClassification classDetails; // OPTIONAL
		public VehicleData vehicleData; // OPTIONAL
		public WeatherReport weatherReport; // OPTIONAL
		public WeatherProbe weatherProbe; // OPTIONAL
		public ObstacleDetection obstacle; // OPTIONAL
		public DisabledVehicle status; // OPTIONAL
		public SpeedProfile speedProfile; // OPTIONAL
		public RTCMPackage theRTCM; // OPTIONAL
		public SupplementalVehicleExtensions_regional regional; // OPTIONAL

		/// <summary>
		/// Holds extension additions that this type cannot interpret. Each index is one addition,
		/// and an addition that was not present on decode is stored as null. Encode writes
		/// additions only when this is non-null and non-empty.
		/// </summary>
		public Asn1OpenExt extElem1; // OPTIONAL

		public string AsnTypeName {
			get {
				return "SupplementalVehicleExtensions";
			}
		}

		/// <summary>
		/// Runs once before the type is first used and hands the runtime the values held in
		/// _DSRCValues.
		/// </summary>
		static SupplementalVehicleExtensions() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public SupplementalVehicleExtensions() {
			Init();
		}

		/// <summary>
		/// Assigns all ten parts directly; pass null for any part to leave out. extElem1 stays
		/// null, so encoding writes no additions.
		/// </summary>
		public SupplementalVehicleExtensions(BasicVehicleClass classification_, VehicleClassification classDetails_, VehicleData vehicleData_, WeatherReport weatherReport_, WeatherProbe weatherProbe_, ObstacleDetection obstacle_, DisabledVehicle status_, SpeedProfile speedProfile_, RTCMPackage theRTCM_, SupplementalVehicleExtensions_regional regional_) {
			classification = classification_;
			classDetails = classDetails_;
			vehicleData = vehicleData_;
			weatherReport = weatherReport_;
			weatherProbe = weatherProbe_;
			obstacle = obstacle_;
			status = status_;
			speedProfile = speedProfile_;
			theRTCM = theRTCM_;
			regional = regional_;
		}

		/// <summary>
		/// Same as the constructor above, but wraps a raw number in a new BasicVehicleClass.
		/// Classification is therefore always present when this constructor is used.
		/// </summary>
		public SupplementalVehicleExtensions(long classification_, VehicleClassification classDetails_, VehicleData vehicleData_, WeatherReport weatherReport_, WeatherProbe weatherProbe_, ObstacleDetection obstacle_, DisabledVehicle status_, SpeedProfile speedProfile_, RTCMPackage theRTCM_, SupplementalVehicleExtensions_regional regional_) {
			classification = new BasicVehicleClass(classification_);
			classDetails = classDetails_;
			vehicleData = vehicleData_;
			weatherReport = weatherReport_;
			weatherProbe = weatherProbe_;
			obstacle = obstacle_;
			status = status_;
			speedProfile = speedProfile_;
			theRTCM = theRTCM_;
			regional = regional_;
		}

		/* Initialize structure */
		public void Init() {
			classification = null;
			classDetails = null;
			vehicleData = null;
			weatherReport = null;
			weatherProbe = null;
			obstacle = null;
			status = null;
			speedProfile = null;
			theRTCM = null;
			regional = null;
			extElem1 = null;
		}



		/* Number of elements in this sequence */
		public override int GetElementCount() {
			// Ten root parts plus the extElem1 slot at index 10, matching the indexes used by
			// GetElementValue.
			return 11;
		}

		/* Get value of child (by index) */
		public override Object GetElementValue(int index) {
			switch(index) {
				case 0: return classification;
				case 1: return classDetails;
				case 2: return vehicleData;
				case 3: return weatherReport;
				case 4: return weatherProbe;
				case 5: return obstacle;
				case 6: return status;
				case 7: return speedProfile;
				case 8: return theRTCM;
				case 9: return regional;
				case 10: return extElem1;
			}
			return null;
		}

		/* Get name of child (by index) */
		public override string GetElementName(int index) {
			switch(index) {
				case 0: return "classification";
				case 1: return "classDetails";
				case 2: return "vehicleData";
				case 3: return "weatherReport";
				case 4: return "weatherProbe";
				case 5: return "obstacle";
				case 6: return "status";
				case 7: return "speedProfile";
				case 8: return "theRTCM";
				case 9: return "regional";
				// The additions slot has no element name, unlike the ten named parts.
				case 10: return null;
			}
			return null;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) { 
			// Reads 11 leading bits: the extension flag, then one presence bit per part. For
			// example, the bits 01000000010 mean that only classification and theRTCM follow, and
			// that there are no additions.
			Init();

			/* optional bit map */
			bool extbit = buffer.DecodeBit("extbit");
			bool _classification = buffer.DecodeBit("classificationPresent");
			bool _classDetails = buffer.DecodeBit("classDetailsPresent");
			bool _vehicleData = buffer.DecodeBit("vehicleDataPresent");
			bool _weatherReport = buffer.DecodeBit("weatherReportPresent");
			bool _weatherProbe = buffer.DecodeBit("weatherProbePresent");
			bool _obstacle = buffer.DecodeBit("obstaclePresent");
			bool _status = buffer.DecodeBit("statusPresent");
			bool _speedProfile = buffer.DecodeBit("speedProfilePresent");
			bool _theRTCM = buffer.DecodeBit("theRTCMPresent");
			bool _regional = buffer.DecodeBit("regionalPresent");

			/* decode elements/components */
			if (_classification) {
				buffer.Context.EventDispatcher.StartElement("classification", -1);
				classification = new BasicVehicleClass();
				classification.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("classification", -1);
			}
			else classification = null;
			if (_classDetails) {
				buffer.Context.EventDispatcher.StartElement("classDetails", -1);
				classDetails = new VehicleClassification();
				classDetails.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("classDetails", -1);
			}
			else classDetails = null;
			if (_vehicleData) {
				buffer.Context.EventDispatcher.StartElement("vehicleData", -1);
				vehicleData = new VehicleData();
				vehicleData.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("vehicleData", -1);
			}
			else vehicleData = null;
			if (_weatherReport) {
				buffer.Context.EventDispatcher.StartElement("weatherReport", -1);
				weatherReport = new WeatherReport();
				weatherReport.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("weatherReport", -1);
			}
			else weatherReport = null;
			if (_weatherProbe) {
				buffer.Context.EventDispatcher.StartElement("weatherProbe", -1);
				weatherProbe = new WeatherProbe();
				weatherProbe.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("weatherProbe", -1);
			}
			else weatherProbe = null;
			if (_obstacle) {
				buffer.Context.EventDispatcher.StartElement("obstacle", -1);
				obstacle = new ObstacleDetection();
				obstacle.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("obstacle", -1);
			}
			else obstacle = null;
			if (_status) {
				buffer.Context.EventDispatcher.StartElement("status", -1);
				status = new DisabledVehicle();
				status.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("status", -1);
			}
			else status = null;
			if (_speedProfile) {
				buffer.Context.EventDispatcher.StartElement("speedProfile", -1);
				speedProfile = new SpeedProfile();
				speedProfile.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("speedProfile", -1);
			}
			else speedProfile = null;
			if (_theRTCM) {
				buffer.Context.EventDispatcher.StartElement("theRTCM", -1);
				theRTCM = new RTCMPackage();
				theRTCM.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("theRTCM", -1);
			}
			else theRTCM = null;
			if (_regional) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional = new SupplementalVehicleExtensions_regional();
				regional.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			else regional = null;
			// The additions block holds a count, then one presence bit per addition, then the
			// present additions themselves.
			if (extbit) {
				int _nExtensions = buffer.DecodeSmallLength();
				int _i = 0;
				int _o = buffer.BitOffset;
				bool[] mExtElem1 = new bool[_nExtensions];
				while (_i < _nExtensions) {
					mExtElem1[_i++] = buffer.DecodeBit("unknown");
				}
				_i = 0;
				// Creates extElem1 only when the count is above zero. For a count of 3 with bits
				// 1,0,1, index 1 holds null and indexes 0 and 2 hold decoded open types.
				if (_i < _nExtensions) {
					extElem1 = new Asn1OpenExt();
					int _j = 0;
					while (_i < _nExtensions) {
						if (mExtElem1[_i]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, _j++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else extElem1.SetOpenType(null, _j++);
						_i++;
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer) { 
			/* encode optional bit map */
			bool extbit = ((extElem1 != null) && (extElem1.mValue.Count != 0));
			buffer.EncodeBit(extbit, "extbit");
			// These presence bits carry no trace name. Their order must equal the order Decode
			// reads them in.
			buffer.EncodeBit((classification != null), null);
			buffer.EncodeBit((classDetails != null), null);
			buffer.EncodeBit((vehicleData != null), null);
			buffer.EncodeBit((weatherReport != null), null);
			buffer.EncodeBit((weatherProbe != null), null);
			buffer.EncodeBit((obstacle != null), null);
			buffer.EncodeBit((status != null), null);
			buffer.EncodeBit((speedProfile != null), null);
			buffer.EncodeBit((theRTCM != null), null);
			buffer.EncodeBit((regional != null), null);

			/* encode the elements */
			if (classification != null) {
				buffer.Context.EventDispatcher.StartElement("classification", -1);
				classification.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("classification", -1);
			}
			if (classDetails != null) {
				buffer.Context.EventDispatcher.StartElement("classDetails", -1);
				classDetails.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("classDetails", -1);
			}
			if (vehicleData != null) {
				buffer.Context.EventDispatcher.StartElement("vehicleData", -1);
				vehicleData.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("vehicleData", -1);
			}
			if (weatherReport != null) {
				buffer.Context.EventDispatcher.StartElement("weatherReport", -1);
				weatherReport.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("weatherReport", -1);
			}
			if (weatherProbe != null) {
				buffer.Context.EventDispatcher.StartElement("weatherProbe", -1);
				weatherProbe.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("weatherProbe", -1);
			}
			if (obstacle != null) {
				buffer.Context.EventDispatcher.StartElement("obstacle", -1);
				obstacle.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("obstacle", -1);
			}
			if (status != null) {
				buffer.Context.EventDispatcher.StartElement("status", -1);
				status.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("status", -1);
			}
			if (speedProfile != null) {
				buffer.Context.EventDispatcher.StartElement("speedProfile", -1);
				speedProfile.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("speedProfile", -1);
			}
			if (theRTCM != null) {
				buffer.Context.EventDispatcher.StartElement("theRTCM", -1);
				theRTCM.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("theRTCM", -1);
			}
			if (regional != null) {
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional.Encode(buffer);

				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			/* encode extension additions */
			if (extbit) {
				// The count comes only from extElem1. It is written as a small length, followed by
				// one bit per addition from EncodeExtBits, then the additions.
				int _nExtensions = 0;
				if (extElem1 != null) _nExtensions += extElem1.mValue.Count;
				buffer.EncodeSmallLength(_nExtensions);
				if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
					extElem1.EncodeExtBits(buffer);
				}
				if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
					extElem1.Encode(buffer);
				}
			}
		}

		/* Print in ASN.1-like notation (for debugging) */
		public override void Print(TextWriter _out, String _varName,
				int _level) {
			// Prints the name with an opening brace, then each non-null part one level deeper,
			// then a closing brace. Absent parts print nothing.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (classification != null) {
				classification.Print(_out, "classification", _level+1);
			}
			if (classDetails != null) {
				classDetails.Print(_out, "classDetails", _level+1);
			}
			if (vehicleData != null) {
				vehicleData.Print(_out, "vehicleData", _level+1);
			}
			if (weatherReport != null) {
				weatherReport.Print(_out, "weatherReport", _level+1);
			}
			if (weatherProbe != null) {
				weatherProbe.Print(_out, "weatherProbe", _level+1);
			}
			if (obstacle != null) {
				obstacle.Print(_out, "obstacle", _level+1);
			}
			if (status != null) {
				status.Print(_out, "status", _level+1);
			}
			if (speedProfile != null) {
				speedProfile.Print(_out, "speedProfile", _level+1);
			}
			if (theRTCM != null) {
				theRTCM.Print(_out, "theRTCM", _level+1);
			}
			if (regional != null) {
				regional.Print(_out, "regional", _level+1);
			}
			// Adds the runtime type name in parentheses when it is neither null nor empty.
			// Otherwise the label is plain "extElem1".
			if (extElem1 != null) {
			  	Asn1Type _pUnknownTypes = extElem1;
				String _pTypeName = _pUnknownTypes.AsnTypeName;
				if ((_pTypeName != null) && !_pTypeName.Equals("")) {
					_pTypeName = " (" + _pTypeName + ")";
				}
				else _pTypeName = "";
				extElem1.Print(_out, "extElem1" + _pTypeName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} /* End class SupplementalVehicleExtensions */
}
