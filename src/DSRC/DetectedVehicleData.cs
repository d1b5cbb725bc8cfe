/*
 * Holds the optional measured attributes of a detected vehicle, converts them to and from the
 * aligned packed encoding, and prints them as indented nested text. Encode writes an extension
 * flag and ten presence bits, then each non-null component in field order. Decode reads the same
 * bits and components in the same order. So the field order, the presence-bit order and the
 * indices used by GetElementValue and GetElementName must all change together. Extension additions
 * the type does not model are kept as open types in extElem1, so a decoded value can be encoded
 * again with them. Every component is optional, and null means absent throughout.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;
namespace DSRC
{
    public class DetectedVehicleData : Asn1Seq
    {
        /// <summary>
        /// Each of the ten component fields below is optional: null means absent, and its presence
        /// bit is written and read in this same order.
        /// </summary>
        public ExteriorLights lights;
        public Attitude vehAttitude;
        public AttitudeConfidence vehAttitudeConfidence;
        public AngularVelocity vehAngVel;
        public AngularVelocityConfidence vehAngVelConfidence;
        public VehicleSize size;
        public VehicleHeight height;
        public VehicleSizeConfidence vehicleSizeConfidence;
        public BasicVehicleClass vehicleClass_bvc;
        public ClassificationConfidence classConf;
        /// <summary>
        /// Holds extension additions beyond the ten root components as open types; null or an empty
        /// value means the encoding carries no extension.
        /// </summary>
        public Asn1OpenExt extElem1;
        public string AsnTypeName => "DetectedVehicleData";
        /// <summary>
        /// Runs once, before the type is first used, and passes the _DSRCValues settings to the
        /// Asn1Type static setters so they are in place before any encode or decode.
        /// </summary>
        static DetectedVehicleData()
                {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        /// <summary>
        /// Starts with every component absent, so encoding a fresh instance writes eleven zero bits
        /// and nothing else.
        /// </summary>
        public DetectedVehicleData()
        {
            Init();
        }
        /// <summary>
        /// Parameters follow the encoding order. extElem1 is not set here, so a value built this
        /// way encodes with its extension flag clear unless extElem1 is assigned later.
        /// </summary>
        public DetectedVehicleData(ExteriorLights lights_, Attitude vehAttitude_, AttitudeConfidence vehAttitudeConfidence_, AngularVelocity vehAngVel_, AngularVelocityConfidence vehAngVelConfidence_, VehicleSize size_, VehicleHeight height_, VehicleSizeConfidence vehicleSizeConfidence_, BasicVehicleClass vehicleClass_bvc_, ClassificationConfidence classConf_)
        {
            lights = lights_;
            vehAttitude = vehAttitude_;
            vehAttitudeConfidence = vehAttitudeConfidence_;
            vehAngVel = vehAngVel_;
            vehAngVelConfidence = vehAngVelConfidence_;
            size = size_;
            height = height_;
            vehicleSizeConfidence = vehicleSizeConfidence_;
            vehicleClass_bvc = vehicleClass_bvc_;
            classConf = classConf_;
        }
        /// <summary>
        /// Same as the previous constructor, but wraps plain integers into VehicleHeight,
        /// BasicVehicleClass and ClassificationConfidence; no range check is made here.
        /// </summary>
        public DetectedVehicleData(ExteriorLights lights_, Attitude vehAttitude_, AttitudeConfidence vehAttitudeConfidence_, AngularVelocity vehAngVel_, AngularVelocityConfidence vehAngVelConfidence_, VehicleSize size_, long height_, VehicleSizeConfidence vehicleSizeConfidence_, long vehicleClass_bvc_, long classConf_)
        {
            lights = lights_;
            vehAttitude = vehAttitude_;
            vehAttitudeConfidence = vehAttitudeConfidence_;
            vehAngVel = vehAngVel_;
            vehAngVelConfidence = vehAngVelConfidence_;
            size = size_;
            height = new VehicleHeight(height_);
            vehicleSizeConfidence = vehicleSizeConfidence_;
            vehicleClass_bvc = new BasicVehicleClass(vehicleClass_bvc_);
            classConf = new ClassificationConfidence(classConf_);
        }
        /// <summary>
        /// Clears every component, including the extension. Decode calls it first so that no field
        /// keeps a value from an earlier decode when that component is absent from the new message.
        /// </summary>
        public void Init()
        {
            lights = null;
            vehAttitude = null;
            vehAttitudeConfidence = null;
            vehAngVel = null;
            vehAngVelConfidence = null;
            size = null;
            height = null;
            vehicleSizeConfidence = null;
            vehicleClass_bvc = null;
            classConf = null;
            extElem1 = null;
        }
        /// <summary>
        /// Counts the ten root components plus the extension slot at index 10.
        /// </summary>
        public override int GetElementCount()
        {
            return 11;
        }
        /// <summary>
        /// Indices follow the declaration and encoding order; any index outside 0 to 10 yields
        /// null.
        /// </summary>
        public override object GetElementValue(int index)
        {
            switch (index)
            {
                case 0:
                    return lights;
                case 1:
                    return vehAttitude;
                case 2:
                    return vehAttitudeConfidence;
                case 3:
                    return vehAngVel;
                case 4:
                    return vehAngVelConfidence;
                case 5:
                    return size;
                case 6:
                    return height;
                case 7:
                    return vehicleSizeConfidence;
                case 8:
                    return vehicleClass_bvc;
                case 9:
                    return classConf;
                case 10:
                    return extElem1;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Index 8 uses the hyphenated schema form while the event names use an underscore, and the
        /// extension slot at index 10 has no name, so callers walking elements by name get null
        /// there.
        /// </summary>
        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "lights";
                case 1:
                    return "vehAttitude";
                case 2:
                    return "vehAttitudeConfidence";
                case 3:
                    return "vehAngVel";
                case 4:
                    return "vehAngVelConfidence";
                case 5:
                    return "size";
                case 6:
                    return "height";
                case 7:
                    return "vehicleSizeConfidence";
                case 8:
                    return "vehicleClass-bvc";
                case 9:
                    return "classConf";
                case 10:
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Reads the whole sequence from the current bit position: flag and preamble first, then
        /// the present components, then any extension block, leaving every absent component null.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();
            // The extension flag precedes the presence preamble; reading these bits in any other
            // order would shift every later field.
            bool ___extbit = buffer.DecodeBit("extbit");
            bool ___lightsPresent = buffer.DecodeBit("lightsPresent");
            bool ___vehAttitudePresent = buffer.DecodeBit("vehAttitudePresent");
            bool ___vehAttitudeConfidencePresent = buffer.DecodeBit("vehAttitudeConfidencePresent");
            bool ___vehAngVelPresent = buffer.DecodeBit("vehAngVelPresent");
            bool ___vehAngVelConfidencePresent = buffer.DecodeBit("vehAngVelConfidencePresent");
            bool ___sizePresent = buffer.DecodeBit("sizePresent");
            bool ___heightPresent = buffer.DecodeBit("heightPresent");
            bool ___vehicleSizeConfidencePresent = buffer.DecodeBit("vehicleSizeConfidencePresent");
            bool ___vehicleClass_bvcPresent = buffer.DecodeBit("vehicleClass_bvcPresent");
            bool ___classConfPresent = buffer.DecodeBit("classConfPresent");
            // Each present component is decoded in preamble order between start and end events on
            // the dispatcher, so listeners see the nesting; a component whose bit was clear
            // consumes no bits.
            if (___lightsPresent)
            {
                buffer.Context.EventDispatcher.StartElement("lights", -1);
                lights = new ExteriorLights();
                lights.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("lights", -1);
            }
            else
            {
                lights = null;
            }
            if (___vehAttitudePresent)
            {
                buffer.Context.EventDispatcher.StartElement("vehAttitude", -1);
                vehAttitude = new Attitude();
                vehAttitude.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAttitude", -1);
            }
            else
            {
                vehAttitude = null;
            }
            if (___vehAttitudeConfidencePresent)
            {
                buffer.Context.EventDispatcher.StartElement("vehAttitudeConfidence", -1);
                vehAttitudeConfidence = new AttitudeConfidence();
                vehAttitudeConfidence.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAttitudeConfidence", -1);
            }
            else
            {
                vehAttitudeConfidence = null;
            }
            if (___vehAngVelPresent)
            {
                buffer.Context.EventDispatcher.StartElement("vehAngVel", -1);
                vehAngVel = new AngularVelocity();
                vehAngVel.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAngVel", -1);
            }
            else
            {
                vehAngVel = null;
            }
            if (___vehAngVelConfidencePresent)
            {
                buffer.Context.EventDispatcher.StartElement("vehAngVelConfidence", -1);
                vehAngVelConfidence = new AngularVelocityConfidence();
                vehAngVelConfidence.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAngVelConfidence", -1);
            }
            else
            {
                vehAngVelConfidence = null;
            }
            if (___sizePresent)
            {
                buffer.Context.EventDispatcher.StartElement("size", -1);
                size = new VehicleSize();
                size.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("size", -1);
            }
            else
            {
                size = null;
            }
            if (___heightPresent)
            {
                buffer.Context.EventDispatcher.StartElement("height", -1);
                height = new VehicleHeight();
                height.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("height", -1);
            }
            else
            {
                height = null;
            }
            if (___vehicleSizeConfidencePresent)
            {
                buffer.Context.EventDispatcher.StartElement("vehicleSizeConfidence", -1);
                vehicleSizeConfidence = new VehicleSizeConfidence();
                vehicleSizeConfidence.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehicleSizeConfidence", -1);
            }
            else
            {
                vehicleSizeConfidence = null;
            }
            if (___vehicleClass_bvcPresent)
            {
                buffer.Context.EventDispatcher.StartElement("vehicleClass_bvc", -1);
                vehicleClass_bvc = new BasicVehicleClass();
                vehicleClass_bvc.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehicleClass_bvc", -1);
            }
            else
            {
                vehicleClass_bvc = null;
            }
            if (___classConfPresent)
            {
                buffer.Context.EventDispatcher.StartElement("classConf", -1);
                classConf = new ClassificationConfidence();
                classConf.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("classConf", -1);
            }
            else
            {
                classConf = null;
            }
            // The extension block exists only when the leading flag was set, and it always sits
            // after all root components.
            if (___extbit)
            {
                // This is the number of extension additions the sender encoded; for example, a
                // length of 3 is followed by exactly 3 presence bits.
                int length = buffer.DecodeSmallLength();
                int i = 0;
                int offset = buffer.BitOffset;
                // All presence bits are read before any open type, because they come as one run
                // ahead of the values.
                bool[] rootbits = new bool[length];
                while (i < length)
                {
                    rootbits[i++] = buffer.DecodeBit("unknown");
                }
                i = 0;
                // This holds only when the length is above zero; with a length of zero, extElem1
                // stays null.
                if (i < length)
                {
                    extElem1 = new Asn1OpenExt();
                    int opencnt = 0;
                    while (i < length)
                    {
                        // Present additions are read as length-prefixed open types, while absent
                        // ones get a null entry at the same position. With bits 1,0,1, extElem1
                        // holds value, null, value at indices 0, 1 and 2, so the positions match
                        // the sender's.
                        if (rootbits[i])
                        {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            extElem1.DecodeOpenType(buffer, true, opencnt++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            extElem1.SetOpenType(null, opencnt++);
                        }
                        i++;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the mirror image of Decode: the flag, ten presence bits, each non-null component,
        /// then the extension block when the flag is set.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // The flag is set only when extElem1 holds at least one entry, so an empty Asn1OpenExt
            // encodes exactly like a null one.
            bool ___extbit = extElem1 != null && extElem1.mValue.Count != 0;
            buffer.EncodeBit(___extbit, "extbit");
            // Presence bits go out in the order Decode reads them. Each bit must match the null
            // check that guards the component below it, or the decoder would read the wrong number
            // of components.
            buffer.EncodeBit(lights != null);
            buffer.EncodeBit(vehAttitude != null);
            buffer.EncodeBit(vehAttitudeConfidence != null);
            buffer.EncodeBit(vehAngVel != null);
            buffer.EncodeBit(vehAngVelConfidence != null);
            buffer.EncodeBit(size != null);
            buffer.EncodeBit(height != null);
            buffer.EncodeBit(vehicleSizeConfidence != null);
            buffer.EncodeBit(vehicleClass_bvc != null);
            buffer.EncodeBit(classConf != null);
            if (lights != null)
            {
                buffer.Context.EventDispatcher.StartElement("lights", -1);
                lights.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("lights", -1);
            }
            if (vehAttitude != null)
            {
                buffer.Context.EventDispatcher.StartElement("vehAttitude", -1);
                vehAttitude.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAttitude", -1);
            }
            if (vehAttitudeConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("vehAttitudeConfidence", -1);
                vehAttitudeConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAttitudeConfidence", -1);
            }
            if (vehAngVel != null)
            {
                buffer.Context.EventDispatcher.StartElement("vehAngVel", -1);
                vehAngVel.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAngVel", -1);
            }
            if (vehAngVelConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("vehAngVelConfidence", -1);
                vehAngVelConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehAngVelConfidence", -1);
            }
            if (size != null)
            {
                buffer.Context.EventDispatcher.StartElement("size", -1);
                size.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("size", -1);
            }
            if (height != null)
            {
                buffer.Context.EventDispatcher.StartElement("height", -1);
                height.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("height", -1);
            }
            if (vehicleSizeConfidence != null)
            {
                buffer.Context.EventDispatcher.StartElement("vehicleSizeConfidence", -1);
                vehicleSizeConfidence.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehicleSizeConfidence", -1);
            }
            if (vehicleClass_bvc != null)
            {
                buffer.Context.EventDispatcher.StartElement("vehicleClass_bvc", -1);
                vehicleClass_bvc.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("vehicleClass_bvc", -1);
            }
            if (classConf != null)
            {
                buffer.Context.EventDispatcher.StartElement("classConf", -1);
                classConf.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("classConf", -1);
            }
            // For two held additions, this writes a small length of 2, then their presence bits,
            // then each value as an open type, matching the Decode loop.
            if (___extbit)
            {
                int extension_length = 0;
                // Whenever the flag is set, extElem1 is non-null and non-empty, so inside this
                // block these checks always pass.
                if (extElem1 != null)
                {
                    extension_length += extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(extension_length);
                if (extElem1 != null && extElem1.mValue.Count > 0)
                {
                    extElem1.EncodeExtBits(buffer);
                }
                if (extElem1 != null && extElem1.mValue.Count > 0)
                {
                    extElem1.Encode(buffer);
                }
            }
        }
        /// <summary>
        /// Writes the value as a block: the name and an opening brace at _level, each present
        /// component one level deeper under its field name, then the closing brace at _level.
        /// Absent components print nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (lights != null)
            {
                lights.Print(_out, "lights", _level + 1);
            }
            if (vehAttitude != null)
            {
                vehAttitude.Print(_out, "vehAttitude", _level + 1);
            }
            if (vehAttitudeConfidence != null)
            {
                vehAttitudeConfidence.Print(_out, "vehAttitudeConfidence", _level + 1);
            }
            if (vehAngVel != null)
            {
                vehAngVel.Print(_out, "vehAngVel", _level + 1);
            }
            if (vehAngVelConfidence != null)
            {
                vehAngVelConfidence.Print(_out, "vehAngVelConfidence", _level + 1);
            }
            if (size != null)
            {
                size.Print(_out, "size", _level + 1);
            }
            if (height != null)
            {
                height.Print(_out, "height", _level + 1);
            }
            if (vehicleSizeConfidence != null)
            {
                vehicleSizeConfidence.Print(_out, "vehicleSizeConfidence", _level + 1);
            }
            if (vehicleClass_bvc != null)
            {
                vehicleClass_bvc.Print(_out, "vehicleClass_bvc", _level + 1);
            }
            if (classConf != null)
            {
                classConf.Print(_out, "classConf", _level + 1);
            }
            // The extension is labelled with its type name in parentheses when one is set; for
            // example, a type name X gives the label "extElem1 (X)". Otherwise the bare label is
            // used.
            if (extElem1 != null)
            {
                string extElem1_type_name = extElem1.AsnTypeName;
                if (extElem1_type_name != null && !extElem1_type_name.Equals(""))
                {
                    extElem1_type_name = " (" + extElem1_type_name + ")";
                }
                else
                {
                    extElem1_type_name = "";
                }
                extElem1.Print(_out, "extElem1" + extElem1_type_name, _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
