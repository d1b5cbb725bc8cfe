/*
 * Holds one VehicleStatus record as 22 optional members plus an open extension slot, and converts
 * it to and from Packed Encoding Rules bits and to indented text. Decode reads an extension flag
 * and then one presence bit per member. It then decodes only the members whose bit is set, in the
 * same fixed order. Encode builds the same bitmap from which fields are non-null and then writes
 * each non-null member in that order. Both paths bracket every member with matching start and end
 * calls on the buffer's event dispatcher, and the public fields are the shared state, with null
 * meaning absent.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
    /// <summary>Represents ASN.1 type "VehicleStatus"</summary>
    public class VehicleStatus : Asn1Seq
    {
        // constructors
        public VehicleStatus() { Init(); }
        /// <summary>
        /// Stores the given member objects as they are, and any argument may be null to mark that
        /// member absent. Init is not called here, but the field initializers have already set
        /// every field, including extElem1, to null, so a record built this way carries no
        /// extensions.
        /// </summary>
        public VehicleStatus(ExteriorLights lights_, LightbarInUse lightBar_, WiperSet wipers_, BrakeSystemStatus brakeStatus_, BrakeAppliedPressure brakePressure_, CoefficientOfFriction roadFriction_, SunSensor sunData_, RainSensor rainData_, AmbientAirTemperature airTemp_, AmbientAirPressure airPres_, VehicleStatus_steering steering_, VehicleStatus_accelSets accelSets_, VehicleStatus_object_ object__, FullPositionVector fullPos_, ThrottlePosition throttlePos_, SpeedandHeadingandThrottleConfidence speedHeadC_, SpeedConfidence speedC_, VehicleStatus_vehicleData vehicleData_, VehicleIdent vehicleIdent_, J1939data j1939data_, VehicleStatus_weatherReport weatherReport_, GNSSstatus gnssStatus_)
        {
            lights = lights_;
            lightBar = lightBar_;
            wipers = wipers_;
            brakeStatus = brakeStatus_;
            brakePressure = brakePressure_;
            roadFriction = roadFriction_;
            sunData = sunData_;
            rainData = rainData_;
            airTemp = airTemp_;
            airPres = airPres_;
            steering = steering_;
            accelSets = accelSets_;
            object_ = object__;
            fullPos = fullPos_;
            throttlePos = throttlePos_;
            speedHeadC = speedHeadC_;
            speedC = speedC_;
            vehicleData = vehicleData_;
            vehicleIdent = vehicleIdent_;
            j1939data = j1939data_;
            weatherReport = weatherReport_;
            gnssStatus = gnssStatus_;
        }

        /// <summary>Constructor taking plain integer values for the
        /// integer-typed members.</summary>
        public VehicleStatus(ExteriorLights lights_, LightbarInUse lightBar_, WiperSet wipers_, BrakeSystemStatus brakeStatus_, BrakeAppliedPressure brakePressure_, long roadFriction_, long sunData_, RainSensor rainData_, long airTemp_, long airPres_, VehicleStatus_steering steering_, VehicleStatus_accelSets accelSets_, VehicleStatus_object_ object__, FullPositionVector fullPos_, long throttlePos_, SpeedandHeadingandThrottleConfidence speedHeadC_, SpeedConfidence speedC_, VehicleStatus_vehicleData vehicleData_, VehicleIdent vehicleIdent_, J1939data j1939data_, VehicleStatus_weatherReport weatherReport_, GNSSstatus gnssStatus_)
        {
            // Takes plain long values for roadFriction, sunData, airTemp, airPres and throttlePos
            // and wraps each one in its typed member. All other arguments are stored by reference
            // as in the first constructor.
            lights = lights_;
            lightBar = lightBar_;
            wipers = wipers_;
            brakeStatus = brakeStatus_;
            brakePressure = brakePressure_;
            // Wrapping a long always yields a non-null object, so after this constructor these
            // five members always count as present. Encode will set their presence bits and write
            // them even when the caller meant "no value".
            roadFriction = new CoefficientOfFriction(roadFriction_);
            sunData = new SunSensor(sunData_);
            rainData = rainData_;
            airTemp = new AmbientAirTemperature(airTemp_);
            airPres = new AmbientAirPressure(airPres_);
            steering = steering_;
            accelSets = accelSets_;
            object_ = object__;
            fullPos = fullPos_;
            // throttlePos is wrapped the same way, so it is likewise always present in the
            // encoding.
            throttlePos = new ThrottlePosition(throttlePos_);
            speedHeadC = speedHeadC_;
            speedC = speedC_;
            vehicleData = vehicleData_;
            vehicleIdent = vehicleIdent_;
            j1939data = j1939data_;
            weatherReport = weatherReport_;
            gnssStatus = gnssStatus_;
        }

        /// <summary>
        /// Runs once, before the first instance of this type is created or any static member is
        /// used. It passes _DSRCValues._rtkey and _DSRCValues._licLocation to the runtime's static
        /// setters, so every decode or encode of this type happens after these calls.
        /// </summary>
        static VehicleStatus()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>Initializes all members of this object to
        /// their default values (as defined when object was constructed).</summary>
        public void Init()
        {
            // Resets every member to null, which is the "absent" state that Encode and Print test
            // for. Decode calls this first, so a buffer reused across messages never leaves a
            // member from an earlier message in place when the new message omits it.
            lights = null;
            lightBar = null;
            wipers = null;
            brakeStatus = null;
            brakePressure = null;
            roadFriction = null;
            sunData = null;
            rainData = null;
            airTemp = null;
            airPres = null;
            steering = null;
            accelSets = null;
            object_ = null;
            fullPos = null;
            throttlePos = null;
            speedHeadC = null;
            speedC = null;
            vehicleData = null;
            vehicleIdent = null;
            j1939data = null;
            weatherReport = null;
            gnssStatus = null;
            // The extension holder is cleared as well. Otherwise a record decoded without
            // extensions would keep, re-encode and print additions from a previous decode.
            extElem1 = null;
        }

        /// <summary>Returns number of elements belonging to this object.  This number
        /// comprises the entire inheritance (flat) list of elements as well as
        /// any aggregated objects, choices, or list elements nested within.  The
        /// value is always greater-than one.</summary>
        public override int GetElementCount()
        {
            // Counts the 22 root members at indices 0 to 21 plus extElem1 at index 22. Adding a
            // member means changing this number, both switch statements below, the bitmap order in
            // Decode and Encode, and Print together.
            return 23;
        }

        /// <summary>Returns value of the element located at the specified index using
        /// ObjSys integer element index numbering scheme.  For purposes of
        /// numbering, nested elements of objects, lists, and selected choices have
        /// an instance number of 1.</summary>
        public override Object GetElementValue(int index)
        {
            // Indices follow the same order as the presence bits on the wire, from 0 for lights to
            // 21 for gnssStatus. An absent member returns null, so a null result does not tell an
            // absent member apart from an index outside 0 to 22.
            switch (index)
            {
                case 0 : return lights;
                case 1 : return lightBar;
                case 2 : return wipers;
                case 3 : return brakeStatus;
                case 4 : return brakePressure;
                case 5 : return roadFriction;
                case 6 : return sunData;
                case 7 : return rainData;
                case 8 : return airTemp;
                case 9 : return airPres;
                case 10 : return steering;
                case 11 : return accelSets;
                case 12 : return object_;
                case 13 : return fullPos;
                case 14 : return throttlePos;
                case 15 : return speedHeadC;
                case 16 : return speedC;
                case 17 : return vehicleData;
                case 18 : return vehicleIdent;
                case 19 : return j1939data;
                case 20 : return weatherReport;
                case 21 : return gnssStatus;
                // Index 22 yields the extension holder, which is null unless Decode saw at least
                // one extension addition or a caller assigned it.
                case 22 : return extElem1;
            }
            return null;
        }

        /// <summary>Returns name of the element located at the specified index using
        /// ObjSys integer element index numbering scheme.  For purposes of
        /// numbering, nested elements of objects, lists, and selected choices have
        /// an instance number of 1.  If no name is available, the method returns null.</summary>
        public override string GetElementName(int index)
        {
            // Uses the same numbering as GetElementValue, so a caller can pair a value with its
            // name by index.
            switch (index)
            {
                case 0 : return "lights";
                case 1 : return "lightBar";
                case 2 : return "wipers";
                case 3 : return "brakeStatus";
                case 4 : return "brakePressure";
                case 5 : return "roadFriction";
                case 6 : return "sunData";
                case 7 : return "rainData";
                case 8 : return "airTemp";
                case 9 : return "airPres";
                case 10 : return "steering";
                case 11 : return "accelSets";
                // Returns the ASN.1 element name "object", without the trailing underscore that
                // the field and the dispatcher label below carry.
                case 12 : return "object";
                case 13 : return "fullPos";
                case 14 : return "throttlePos";
                case 15 : return "speedHeadC";
                case 16 : return "speedC";
                case 17 : return "vehicleData";
                case 18 : return "vehicleIdent";
                case 19 : return "j1939data";
                case 20 : return "weatherReport";
                case 21 : return "gnssStatus";
                // The extension holder has no ASN.1 name, so index 22 gives null, the same as an
                // index outside the range.
                case 22 : return null;
            }
            return null;
        }

        /// <summary>Decodes this object from the provided input buffer using
        /// Packed Encoding Rules (PER).  Throws exception if fatal error occurs.</summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Clears all members first, so only members whose presence bit is set in this message
            // end up non-null.
            Init();

            // The extension flag comes first, then 22 presence bits in the fixed member order.
            // This order must match the bits written by Encode exactly, because swapping two reads
            // would attach every later bit, and every later value, to the wrong member.
            bool extbit=buffer.DecodeBit("extbit");
            bool lightsPresent=buffer.DecodeBit("lightsPresent");
            bool lightBarPresent=buffer.DecodeBit("lightBarPresent");
            bool wipersPresent=buffer.DecodeBit("wipersPresent");
            bool brakeStatusPresent=buffer.DecodeBit("brakeStatusPresent");
            bool brakePressurePresent=buffer.DecodeBit("brakePressurePresent");
            bool roadFrictionPresent=buffer.DecodeBit("roadFrictionPresent");
            bool sunDataPresent=buffer.DecodeBit("sunDataPresent");
            bool rainDataPresent=buffer.DecodeBit("rainDataPresent");
            bool airTempPresent=buffer.DecodeBit("airTempPresent");
            bool airPresPresent=buffer.DecodeBit("airPresPresent");
            bool steeringPresent=buffer.DecodeBit("steeringPresent");
            bool accelSetsPresent=buffer.DecodeBit("accelSetsPresent");
            bool object_Present=buffer.DecodeBit("object_Present");
            bool fullPosPresent=buffer.DecodeBit("fullPosPresent");
            bool throttlePosPresent=buffer.DecodeBit("throttlePosPresent");
            bool speedHeadCPresent=buffer.DecodeBit("speedHeadCPresent");
            bool speedCPresent=buffer.DecodeBit("speedCPresent");
            bool vehicleDataPresent=buffer.DecodeBit("vehicleDataPresent");
            bool vehicleIdentPresent=buffer.DecodeBit("vehicleIdentPresent");
            bool j1939dataPresent=buffer.DecodeBit("j1939dataPresent");
            bool weatherReportPresent=buffer.DecodeBit("weatherReportPresent");
            // After this bit the whole optional-member bitmap has been read. The member values
            // follow in the same order, and an absent member takes up no bits at all.
            bool gnssStatusPresent=buffer.DecodeBit("gnssStatusPresent");
            // Each present member follows the same pattern: announce it to the event dispatcher,
            // create it, decode it in place from the current bit position, then close the element.
            // The -1 argument is passed for every element.
            if (lightsPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("lights", -1);
                lights=new ExteriorLights();
                lights.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("lights", -1);
            }
            else
            {
                lights=null;
            }
            if (lightBarPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("lightBar", -1);
                // lightBar is an enumerated member. Its index is decoded through a static helper
                // and mapped to a value with ValueOf, instead of being created first and then
                // decoded in place.
                int index=LightbarInUse.DecodeEnumValue(buffer);
                lightBar=LightbarInUse.ValueOf(index);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("lightBar", -1);
            }
            else
            {
                lightBar=null;
            }
            if (wipersPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("wipers", -1);
                wipers=new WiperSet();
                wipers.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("wipers", -1);
            }
            else
            {
                wipers=null;
            }
            if (brakeStatusPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("brakeStatus", -1);
                brakeStatus=new BrakeSystemStatus();
                brakeStatus.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("brakeStatus", -1);
            }
            else
            {
                brakeStatus=null;
            }
            if (brakePressurePresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("brakePressure", -1);
                // brakePressure is enumerated too and uses the same decode-then-ValueOf path as
                // lightBar.
                int index=BrakeAppliedPressure.DecodeEnumValue(buffer);
                brakePressure=BrakeAppliedPressure.ValueOf(index);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("brakePressure", -1);
            }
            else
            {
                brakePressure=null;
            }
            if (roadFrictionPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("roadFriction", -1);
                // roadFriction, sunData, airTemp, airPres and throttlePos are the members the
                // second constructor builds from longs. Here they are decoded into fresh objects.
                roadFriction=new CoefficientOfFriction();
                roadFriction.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("roadFriction", -1);
            }
            else
            {
                roadFriction=null;
            }
            if (sunDataPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("sunData", -1);
                sunData=new SunSensor();
                sunData.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("sunData", -1);
            }
            else
            {
                sunData=null;
            }
            if (rainDataPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("rainData", -1);
                // rainData is enumerated, so it is decoded as an index and mapped with ValueOf.
                int index=RainSensor.DecodeEnumValue(buffer);
                rainData=RainSensor.ValueOf(index);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("rainData", -1);
            }
            else
            {
                rainData=null;
            }
            if (airTempPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("airTemp", -1);
                airTemp=new AmbientAirTemperature();
                airTemp.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("airTemp", -1);
            }
            else
            {
                airTemp=null;
            }
            if (airPresPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("airPres", -1);
                airPres=new AmbientAirPressure();
                airPres.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("airPres", -1);
            }
            else
            {
                airPres=null;
            }
            // steering, accelSets, object_, vehicleData and weatherReport use the VehicleStatus_
            // nested types, each of which decodes its own contents through its own Decode.
            if (steeringPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("steering", -1);
                steering=new VehicleStatus_steering();
                steering.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("steering", -1);
            }
            else
            {
                steering=null;
            }
            if (accelSetsPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("accelSets", -1);
                accelSets=new VehicleStatus_accelSets();
                accelSets.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("accelSets", -1);
            }
            else
            {
                accelSets=null;
            }
            if (object_Present)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("object_", -1);
                object_=new VehicleStatus_object_();
                object_.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("object_", -1);
            }
            else
            {
                object_=null;
            }
            // fullPos is decoded as a whole nested record, and all of its bits are consumed before
            // throttlePos is read.
            if (fullPosPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("fullPos", -1);
                fullPos=new FullPositionVector();
                fullPos.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("fullPos", -1);
            }
            else
            {
                fullPos=null;
            }
            if (throttlePosPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("throttlePos", -1);
                throttlePos=new ThrottlePosition();
                throttlePos.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("throttlePos", -1);
            }
            else
            {
                throttlePos=null;
            }
            if (speedHeadCPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speedHeadC", -1);
                speedHeadC=new SpeedandHeadingandThrottleConfidence();
                speedHeadC.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speedHeadC", -1);
            }
            else
            {
                speedHeadC=null;
            }
            if (speedCPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speedC", -1);
                // speedC is the last enumerated member and uses the same index-then-ValueOf
                // decoding.
                int index=SpeedConfidence.DecodeEnumValue(buffer);
                speedC=SpeedConfidence.ValueOf(index);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speedC", -1);
            }
            else
            {
                speedC=null;
            }
            if (vehicleDataPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("vehicleData", -1);
                vehicleData=new VehicleStatus_vehicleData();
                vehicleData.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("vehicleData", -1);
            }
            else
            {
                vehicleData=null;
            }
            if (vehicleIdentPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("vehicleIdent", -1);
                vehicleIdent=new VehicleIdent();
                vehicleIdent.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("vehicleIdent", -1);
            }
            else
            {
                vehicleIdent=null;
            }
            if (j1939dataPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("j1939data", -1);
                j1939data=new J1939data();
                j1939data.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("j1939data", -1);
            }
            else
            {
                j1939data=null;
            }
            if (weatherReportPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("weatherReport", -1);
                weatherReport=new VehicleStatus_weatherReport();
                weatherReport.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("weatherReport", -1);
            }
            else
            {
                weatherReport=null;
            }
            // gnssStatus is the last root member. Any bits after it belong to the extension
            // section, which is read only when extbit was set.
            if (gnssStatusPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("gnssStatus", -1);
                gnssStatus=new GNSSstatus();
                gnssStatus.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("gnssStatus", -1);
            }
            else
            {
                gnssStatus=null;
            }
            // Extension additions are read only when the leading extension flag was set. Otherwise
            // extElem1 stays null from Init.
            if (extbit)
            {
                // The small length gives how many extension addition positions the sender
                // signaled, and therefore how many presence bits follow.
                int length=buffer.DecodeSmallLength();
                int i=0;
                int pos=((Asn1DecodeBitBuffer) buffer).BitOffset;
                // All extension presence bits are read before any extension value, because on the
                // wire the whole extension bitmap comes before the values.
                bool[] bits=new bool[length];
                while (i < length)
                {
                    bits[i++] = buffer.DecodeBit("unknown");
                }
                // The counter is reset to walk the collected bits again. When length is 0 this
                // block is skipped and extElem1 stays null, so an empty extension section leaves
                // no holder behind.
                i=0;
                if (i < length)
                {
                    // One open-extension holder collects every addition, stored by its position in
                    // the extension bitmap.
                    extElem1=new Asn1OpenExt();
                    int opentypeIndex=0;
                    while (i < length)
                    {
                        // Example: with length 3 and bits 1,0,1, slot 0 is decoded as an open
                        // type, slot 1 is set to null, and slot 2 is decoded, so opentypeIndex
                        // ends at 3.
                        if (bits[i])
                        {
                            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("...", -1);
                            extElem1.DecodeOpenType(buffer,true,opentypeIndex++);
                            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            // A null placeholder keeps each slot index equal to its extension
                            // position even when the sender left that addition out.
                            extElem1.SetOpenType(null, opentypeIndex++);
                        }
                        ++i;
                    }
                }
            }
        }

        /// <summary>Encodes this object into the provided data
        /// buffer using Packed Encoding Rules (PER).
        /// Throws exception if an encoding error occurs.</summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // The extension flag is set only when extElem1 exists and holds at least one entry. A
            // holder that exists but is empty encodes the same as no extension.
            bool extbit=((extElem1 != null) && (extElem1.mValue.Count != 0));
            // The flag must be the first bit written, because Decode reads it before the presence
            // bits.
            buffer.EncodeBit(extbit,"extbit");
            // The presence bits are derived from null checks in the same order Decode reads them.
            // A null label is passed for them, unlike Decode, which names each bit.
            buffer.EncodeBit(lights != null, null);
            buffer.EncodeBit(lightBar != null, null);
            buffer.EncodeBit(wipers != null, null);
            buffer.EncodeBit(brakeStatus != null, null);
            buffer.EncodeBit(brakePressure != null, null);
            buffer.EncodeBit(roadFriction != null, null);
            buffer.EncodeBit(sunData != null, null);
            buffer.EncodeBit(rainData != null, null);
            buffer.EncodeBit(airTemp != null, null);
            buffer.EncodeBit(airPres != null, null);
            buffer.EncodeBit(steering != null, null);
            buffer.EncodeBit(accelSets != null, null);
            buffer.EncodeBit(object_ != null, null);
            buffer.EncodeBit(fullPos != null, null);
            buffer.EncodeBit(throttlePos != null, null);
            buffer.EncodeBit(speedHeadC != null, null);
            buffer.EncodeBit(speedC != null, null);
            buffer.EncodeBit(vehicleData != null, null);
            buffer.EncodeBit(vehicleIdent != null, null);
            buffer.EncodeBit(j1939data != null, null);
            buffer.EncodeBit(weatherReport != null, null);
            buffer.EncodeBit(gnssStatus != null, null);
            // Member values follow the bitmap in the same order. A null member writes nothing
            // here, because its zero presence bit already told the decoder to skip it.
            if (lights != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("lights", -1);
                lights.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("lights", -1);
            }
            if (lightBar != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("lightBar", -1);
                // Enumerated members such as lightBar encode themselves through Encode, even
                // though Decode reads them through DecodeEnumValue and ValueOf.
                lightBar.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("lightBar", -1);
            }
            if (wipers != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("wipers", -1);
                wipers.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("wipers", -1);
            }
            if (brakeStatus != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("brakeStatus", -1);
                brakeStatus.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("brakeStatus", -1);
            }
            if (brakePressure != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("brakePressure", -1);
                brakePressure.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("brakePressure", -1);
            }
            if (roadFriction != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("roadFriction", -1);
                roadFriction.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("roadFriction", -1);
            }
            if (sunData != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("sunData", -1);
                sunData.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("sunData", -1);
            }
            if (rainData != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("rainData", -1);
                rainData.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("rainData", -1);
            }
            if (airTemp != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("airTemp", -1);
                airTemp.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("airTemp", -1);
            }
            if (airPres != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("airPres", -1);
                airPres.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("airPres", -1);
            }
            if (steering != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("steering", -1);
                steering.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("steering", -1);
            }
            if (accelSets != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("accelSets", -1);
                accelSets.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("accelSets", -1);
            }
            if (object_ != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("object_", -1);
                // The dispatcher label "object_" matches the one used in Decode.
                object_.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("object_", -1);
            }
            if (fullPos != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("fullPos", -1);
                fullPos.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("fullPos", -1);
            }
            if (throttlePos != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("throttlePos", -1);
                throttlePos.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("throttlePos", -1);
            }
            if (speedHeadC != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speedHeadC", -1);
                speedHeadC.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speedHeadC", -1);
            }
            if (speedC != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speedC", -1);
                speedC.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speedC", -1);
            }
            if (vehicleData != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("vehicleData", -1);
                vehicleData.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("vehicleData", -1);
            }
            if (vehicleIdent != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("vehicleIdent", -1);
                vehicleIdent.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("vehicleIdent", -1);
            }
            if (j1939data != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("j1939data", -1);
                j1939data.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("j1939data", -1);
            }
            if (weatherReport != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("weatherReport", -1);
                weatherReport.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("weatherReport", -1);
            }
            if (gnssStatus != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("gnssStatus", -1);
                gnssStatus.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("gnssStatus", -1);
            }
            if (extbit)
            {
                // The extension length is the number of entries in extElem1. Example: two entries
                // give a small length of 2, then two extension bits, then two open-type values.
                int length=0;
                if (extElem1 != null)
                {
                    length += extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(length);
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))
                {
                    // The extension presence bits are written before any extension value,
                    // mirroring the order in which Decode reads them.
                    extElem1.EncodeExtBits(buffer);
                }
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))
                {
                    // The open-type values come last. They are written only when the holder has
                    // entries, which extbit already guarantees on this path.
                    extElem1.Encode(buffer);
                }
            }
        }

        /// <summary>Print value stored in this object to the specified stream.</summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // Writes the variable name and an opening brace at the current indent, each present
            // member one level deeper, and a closing brace back at the current indent. For
            // example, level 0 puts the braces flush and the members one indent in.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (lights != null)
            {
                // Only non-null members are printed, so absent fields leave no line at all rather
                // than showing an empty value.
                lights.Print(_out, "lights", _level+1);
            }
            if (lightBar != null)
            {
                lightBar.Print(_out, "lightBar", _level+1);
            }
            if (wipers != null)
            {
                wipers.Print(_out, "wipers", _level+1);
            }
            if (brakeStatus != null)
            {
                brakeStatus.Print(_out, "brakeStatus", _level+1);
            }
            if (brakePressure != null)
            {
                brakePressure.Print(_out, "brakePressure", _level+1);
            }
            if (roadFriction != null)
            {
                roadFriction.Print(_out, "roadFriction", _level+1);
            }
            if (sunData != null)
            {
                sunData.Print(_out, "sunData", _level+1);
            }
            if (rainData != null)
            {
                rainData.Print(_out, "rainData", _level+1);
            }
            if (airTemp != null)
            {
                airTemp.Print(_out, "airTemp", _level+1);
            }
            if (airPres != null)
            {
                airPres.Print(_out, "airPres", _level+1);
            }
            if (steering != null)
            {
                steering.Print(_out, "steering", _level+1);
            }
            if (accelSets != null)
            {
                accelSets.Print(_out, "accelSets", _level+1);
            }
            if (object_ != null)
            {
                // The label printed here is "object_", the field name, not the "object" returned
                // by GetElementName.
                object_.Print(_out, "object_", _level+1);
            }
            if (fullPos != null)
            {
                fullPos.Print(_out, "fullPos", _level+1);
            }
            if (throttlePos != null)
            {
                throttlePos.Print(_out, "throttlePos", _level+1);
            }
            if (speedHeadC != null)
            {
                speedHeadC.Print(_out, "speedHeadC", _level+1);
            }
            if (speedC != null)
            {
                speedC.Print(_out, "speedC", _level+1);
            }
            if (vehicleData != null)
            {
                vehicleData.Print(_out, "vehicleData", _level+1);
            }
            if (vehicleIdent != null)
            {
                vehicleIdent.Print(_out, "vehicleIdent", _level+1);
            }
            if (j1939data != null)
            {
                j1939data.Print(_out, "j1939data", _level+1);
            }
            if (weatherReport != null)
            {
                weatherReport.Print(_out, "weatherReport", _level+1);
            }
            if (gnssStatus != null)
            {
                gnssStatus.Print(_out, "gnssStatus", _level+1);
            }
            // The extension holder is printed only when Decode found a non-empty extension section
            // or a caller assigned one.
            if (extElem1 != null)
            {
                // A non-empty type name is appended in parentheses. For example, a holder named
                // "X" prints under the label "extElem1 (X)", while a null or empty name gives just
                // "extElem1".
                string extensionName = extElem1.AsnTypeName;
                if ((extensionName != null) && !extensionName.Equals(""))
                {
                    extensionName = " (" + extensionName + ")";
                }
                else
                {
                    extensionName = "";
                }
                extElem1.Print(_out, "extElem1" + extensionName, _level+1);
            }
            // The closing brace is indented to the same level as the opening line, so nested
            // records line up when a parent prints this one at a deeper level.
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        // definitions of elements in the list
        public  ExteriorLights lights = null;
        public  LightbarInUse lightBar = null;
        public  WiperSet wipers = null;
        public  BrakeSystemStatus brakeStatus = null;
        public  BrakeAppliedPressure brakePressure = null;
        public  CoefficientOfFriction roadFriction = null;
        public  SunSensor sunData = null;
        public  RainSensor rainData = null;
        public  AmbientAirTemperature airTemp = null;
        public  AmbientAirPressure airPres = null;
        public  VehicleStatus_steering steering = null;
        public  VehicleStatus_accelSets accelSets = null;
        public  VehicleStatus_object_ object_ = null;
        public  FullPositionVector fullPos = null;
        public  ThrottlePosition throttlePos = null;
        public  SpeedandHeadingandThrottleConfidence speedHeadC = null;
        public  SpeedConfidence speedC = null;
        public  VehicleStatus_vehicleData vehicleData = null;
        public  VehicleIdent vehicleIdent = null;
        public  J1939data j1939data = null;
        public  VehicleStatus_weatherReport weatherReport = null;
        public  GNSSstatus gnssStatus = null;
        /// <summary>
        /// Holds the extension additions by position, with null entries where the sender left an
        /// addition out. It is null when the message carried no extension section.
        /// </summary>
        public Asn1OpenExt extElem1 = null;
        /// <summary>
        /// Returns the fixed ASN.1 type name of this record regardless of its contents.
        /// </summary>
        public string AsnTypeName
        {
            get { return "VehicleStatus"; }
        }
    }
} // end namespace DSRC
