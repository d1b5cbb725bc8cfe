/*
 * Holds the optional attributes of a detected vulnerable road user, converts them to and from the
 * aligned packed encoding, and prints them as indented text. The type has no extension marker, so
 * the encoding starts directly with four presence bits. Those bits are followed by each non-null
 * component in field order. Encode, Decode, GetElementValue and GetElementName share that order
 * and must be changed together. Null in any field means the component is absent.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC
{
    public class DetectedVRUData : Asn1Seq
    {
        /// <summary>
        /// All four fields are optional; null means absent and clears the matching presence bit.
        /// </summary>
        public PersonalDeviceUserType basicType;
        public PropelledInformation propulsion;
        public Attachment attachment;
        public AttachmentRadius radius_ar;
        public string AsnTypeName => "DetectedVRUData";
        /// <summary>
        /// Runs once, before the type is first used, and passes the _DSRCValues settings to the
        /// Asn1Type static setters before any encode or decode.
        /// </summary>
        static DetectedVRUData()
                {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        /// <summary>
        /// Starts with all four components absent, so encoding a fresh instance writes four zero
        /// bits.
        /// </summary>
        public DetectedVRUData()
        {
            Init();
        }
        public DetectedVRUData(PersonalDeviceUserType basicType_, PropelledInformation propulsion_, Attachment attachment_, AttachmentRadius radius_ar_)
        {
            basicType = basicType_;
            propulsion = propulsion_;
            attachment = attachment_;
            radius_ar = radius_ar_;
        }
        /// <summary>
        /// Wraps a plain integer into AttachmentRadius; no range check is made here.
        /// </summary>
        public DetectedVRUData(PersonalDeviceUserType basicType_, PropelledInformation propulsion_, Attachment attachment_, long radius_ar_)
        {
            basicType = basicType_;
            propulsion = propulsion_;
            attachment = attachment_;
            radius_ar = new AttachmentRadius(radius_ar_);
        }
        /// <summary>
        /// Clears all four fields. Decode calls it first so nothing from an earlier decode remains
        /// in a component that is absent from the new message.
        /// </summary>
        public void Init()
        {
            basicType = null;
            propulsion = null;
            attachment = null;
            radius_ar = null;
        }
        /// <summary>
        /// There is no extension slot, so the count is just the four components.
        /// </summary>
        public override int GetElementCount()
        {
            return 4;
        }
        public override object GetElementValue(int index)
        {
            switch (index)
            {
                case 0:
                    return basicType;
                case 1:
                    return propulsion;
                case 2:
                    return attachment;
                case 3:
                    return radius_ar;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Index 3 uses the hyphenated schema name, while the field and event names use an
        /// underscore.
        /// </summary>
        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0:
                    return "basicType";
                case 1:
                    return "propulsion";
                case 2:
                    return "attachment";
                case 3:
                    return "radius-ar";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Reads the four presence bits first, with no extension flag ahead of them, then each
        /// present component in field order. Absent components stay null and consume no bits.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();
            bool ___basicTypePresent = buffer.DecodeBit("basicTypePresent");
            bool ___propulsionPresent = buffer.DecodeBit("propulsionPresent");
            bool ___attachmentPresent = buffer.DecodeBit("attachmentPresent");
            bool ___radius_arPresent = buffer.DecodeBit("radius_arPresent");
            if (___basicTypePresent)
            {
                buffer.Context.EventDispatcher.StartElement("basicType", -1);
                // Enumerated components are read as an index through the static DecodeEnumValue
                // and then mapped to an instance with ValueOf, rather than being constructed and
                // decoded like the other components.
                int enumValue = PersonalDeviceUserType.DecodeEnumValue(buffer);
                basicType = PersonalDeviceUserType.ValueOf(enumValue);
                buffer.Context.EventDispatcher.EndElement("basicType", -1);
            }
            else
            {
                basicType = null;
            }
            if (___propulsionPresent)
            {
                buffer.Context.EventDispatcher.StartElement("propulsion", -1);
                propulsion = new PropelledInformation();
                propulsion.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("propulsion", -1);
            }
            else
            {
                propulsion = null;
            }
            if (___attachmentPresent)
            {
                buffer.Context.EventDispatcher.StartElement("attachment", -1);
                int enumValue = Attachment.DecodeEnumValue(buffer);
                attachment = Attachment.ValueOf(enumValue);
                buffer.Context.EventDispatcher.EndElement("attachment", -1);
            }
            else
            {
                attachment = null;
            }
            if (___radius_arPresent)
            {
                buffer.Context.EventDispatcher.StartElement("radius_ar", -1);
                radius_ar = new AttachmentRadius();
                radius_ar.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("radius_ar", -1);
            }
            else
            {
                radius_ar = null;
            }
        }
        /// <summary>
        /// Writes the four presence bits, then each non-null component in the same order Decode
        /// reads them. Each bit must agree with the null check guarding its component.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.EncodeBit(basicType != null);
            buffer.EncodeBit(propulsion != null);
            buffer.EncodeBit(attachment != null);
            buffer.EncodeBit(radius_ar != null);
            if (basicType != null)
            {
                buffer.Context.EventDispatcher.StartElement("basicType", -1);
                basicType.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("basicType", -1);
            }
            if (propulsion != null)
            {
                buffer.Context.EventDispatcher.StartElement("propulsion", -1);
                propulsion.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("propulsion", -1);
            }
            if (attachment != null)
            {
                buffer.Context.EventDispatcher.StartElement("attachment", -1);
                attachment.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("attachment", -1);
            }
            if (radius_ar != null)
            {
                buffer.Context.EventDispatcher.StartElement("radius_ar", -1);
                radius_ar.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("radius_ar", -1);
            }
        }
        /// <summary>
        /// Prints the name and an opening brace at _level, then each present component one level
        /// deeper under its field name, then the closing brace. Absent components print nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (basicType != null)
            {
                basicType.Print(_out, "basicType", _level + 1);
            }
            if (propulsion != null)
            {
                propulsion.Print(_out, "propulsion", _level + 1);
            }
            if (attachment != null)
            {
                attachment.Print(_out, "attachment", _level + 1);
            }
            if (radius_ar != null)
            {
                radius_ar.Print(_out, "radius_ar", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
