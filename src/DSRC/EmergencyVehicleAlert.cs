/*
 * Holds one emergency vehicle alert message and converts it to and from its packed bit form, and
 * prints it as indented text. Decode reads an extension flag, then ten presence bits for the
 * optional fields, then each present field in declaration order; rsaMsg is always read. Any
 * extension additions follow, and are kept as raw open-type values in extElem1. Encode writes the
 * same bits and fields in the same order, so the two methods must change together. Start and end
 * events around each field let a listener on the buffer's context follow the decode or encode.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;


namespace DSRC
{
    /// <summary>
    /// Sequence of eleven named fields plus one extension slot. Every field except rsaMsg is
    /// optional, and a null field means the field is absent.
    /// </summary>
    public class EmergencyVehicleAlert : Asn1Seq 
    {

        public string AsnTypeName {
            get { return "EmergencyVehicleAlert"; }
        }

        public MinuteOfTheYear  timeStamp;
        public TemporaryID  id;
        /// <summary>
        /// This is the only required field; Encode throws if it is null, so every alert built for
        /// encoding needs one.
        /// </summary>
        public RoadSideAlert  rsaMsg;
        public ResponseType  responseType;
        public EmergencyDetails  details;
        public VehicleMass  mass;
        public VehicleType  basicType;
        public ITIS.VehicleGroupAffected  vehicleType;
        public ITIS.IncidentResponseEquipment  responseEquip;
        public ITIS.ResponderGroupAffected  responderType;
        public EmergencyVehicleAlert_regional  regional;
        /// <summary>
        /// Holds extension additions this type does not model. Keeping them lets a decoded message
        /// be re-encoded with the same additions. When it is null or empty, the extension bit is
        /// clear.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Runs once for the type, before first use, and passes the shared _DSRCValues settings to
        /// the Asn1Type runtime.
        /// </summary>
        static EmergencyVehicleAlert() {
            Asn1Type._SetKey2(_DSRCValues._rtkey); 
            Asn1Type._SetLicLocation(_DSRCValues._licLocation); 
        }

        //Init method
        public void Init() {
            timeStamp = null;
            id = null;
            rsaMsg = null;
            responseType = null;
            details = null;
            mass = null;
            basicType = null;
            vehicleType = null;
            responseEquip = null;
            responderType = null;
            regional = null;
            extElem1 = null;
        }

        //Constructors

        public EmergencyVehicleAlert() {
            Init();
        }

        /// <summary>
        /// Takes already wrapped values and leaves extElem1 null, so Encode writes no extension
        /// additions.
        /// </summary>
        public EmergencyVehicleAlert
        (
              MinuteOfTheYear timeStamp_ 
            , TemporaryID id_ 
            , RoadSideAlert rsaMsg_ 
            , ResponseType responseType_ 
            , EmergencyDetails details_ 
            , VehicleMass mass_ 
            , VehicleType basicType_ 
            , ITIS.VehicleGroupAffected vehicleType_ 
            , ITIS.IncidentResponseEquipment responseEquip_ 
            , ITIS.ResponderGroupAffected responderType_ 
            , EmergencyVehicleAlert_regional regional_ 
        ) {
            this.timeStamp = timeStamp_;
            this.id = id_;
            this.rsaMsg = rsaMsg_;
            this.responseType = responseType_;
            this.details = details_;
            this.mass = mass_;
            this.basicType = basicType_;
            this.vehicleType = vehicleType_;
            this.responseEquip = responseEquip_;
            this.responderType = responderType_;
            this.regional = regional_;
        }

        /// <summary>
        /// Sets only the required field; the others keep their default null, so Encode writes ten
        /// clear presence bits followed by rsaMsg alone.
        /// </summary>
        public EmergencyVehicleAlert(RoadSideAlert rsaMsg_) {
          rsaMsg = rsaMsg_;
        }

        /// <summary>
        /// Wraps raw values into their field types: timeStamp_ into MinuteOfTheYear, id_ into
        /// TemporaryID and mass_ into VehicleMass. The other arguments are stored as given.
        /// </summary>
        public EmergencyVehicleAlert
        (
              long timeStamp_ 
            , byte[] id_ 
            , RoadSideAlert rsaMsg_ 
            , DSRC.ResponseType responseType_ 
            , EmergencyDetails details_ 
            , long mass_ 
            , VehicleType basicType_ 
            , ITIS.VehicleGroupAffected vehicleType_ 
            , ITIS.IncidentResponseEquipment responseEquip_ 
            , ITIS.ResponderGroupAffected responderType_ 
            , EmergencyVehicleAlert_regional regional_ 
        ) {
            this.timeStamp = new MinuteOfTheYear(timeStamp_);
            this.id = new TemporaryID(id_);
            this.rsaMsg = rsaMsg_;
            this.responseType = responseType_;
            this.details = details_;
            this.mass = new VehicleMass(mass_);
            this.basicType = basicType_;
            this.vehicleType = vehicleType_;
            this.responseEquip = responseEquip_;
            this.responderType = responderType_;
            this.regional = regional_;
        }

        //Getter methods

        public override int GetElementCount() { return 12; }

        /// <summary>
        /// Index order follows the field declaration order; an index outside 0 to 11 gives null.
        /// </summary>
        public override object GetElementValue(int index) {
            switch (index) {
            case 0 : return timeStamp;
            case 1 : return id;
            case 2 : return rsaMsg;
            case 3 : return responseType;
            case 4 : return details;
            case 5 : return mass;
            case 6 : return basicType;
            case 7 : return vehicleType;
            case 8 : return responseEquip;
            case 9 : return responderType;
            case 10 : return regional;
            case 11 : return extElem1;
            }
            return null;
        }

        public override string GetElementName(int index) {
            switch (index) {
            case 0 : return "timeStamp";
            case 1 : return "id";
            case 2 : return "rsaMsg";
            case 3 : return "responseType";
            case 4 : return "details";
            case 5 : return "mass";
            case 6 : return "basicType";
            case 7 : return "vehicleType";
            case 8 : return "responseEquip";
            case 9 : return "responderType";
            case 10 : return "regional";
            // The extension slot has no field name, so its name is null like an out-of-range
            // index.
            case 11 : return null;
            }
            return null;
        }


        //Encode/Decode methods

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Clears leftover state from a reused instance; extElem1 in particular is assigned
            // only further down.
            Init();

            // The first bit tells whether extension additions follow the root fields.
            bool extbit = buffer.DecodeBit("extbit");

                // The presence bits come in a fixed order that must match Encode exactly. rsaMsg
                // has no bit because it is always present.
                bool timeStamp_Present = buffer.DecodeBit("timeStampPresent");
                bool id_Present = buffer.DecodeBit("idPresent");
                bool responseType_Present = buffer.DecodeBit("responseTypePresent");
                bool details_Present = buffer.DecodeBit("detailsPresent");
                bool mass_Present = buffer.DecodeBit("massPresent");
                bool basicType_Present = buffer.DecodeBit("basicTypePresent");
                bool vehicleType_Present = buffer.DecodeBit("vehicleTypePresent");
                bool responseEquip_Present = buffer.DecodeBit("responseEquipPresent");
                bool responderType_Present = buffer.DecodeBit("responderTypePresent");
                bool regional_Present = buffer.DecodeBit("regionalPresent");
                if (timeStamp_Present) {
                    // The -1 index marks a field that is not an element of a list; the list types
                    // pass the element position instead.
                    buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
                    timeStamp = new MinuteOfTheYear();
                    timeStamp.Decode(buffer);
                    buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
                }
                else {
                    timeStamp = null;
                }
                if (id_Present) {
                    buffer.Context.EventDispatcher.StartElement("id", -1);
                    id = new TemporaryID();
                    id.Decode(buffer);
                    buffer.Context.EventDispatcher.EndElement("id", -1);
                }
                else {
                    id = null;
                }
                // Always decoded, with no presence check, because the type requires it.
                buffer.Context.EventDispatcher.StartElement("rsaMsg", -1);
                rsaMsg = new RoadSideAlert();
                rsaMsg.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("rsaMsg", -1);
                if (responseType_Present) {
                    buffer.Context.EventDispatcher.StartElement("responseType", -1);
                    // Enumerated fields are read as a number and then mapped by ValueOf to a
                    // shared instance of the type, not built with new.
                    int enc_responseType = ResponseType.DecodeEnumValue(buffer);
                    responseType = ResponseType.ValueOf(enc_responseType);
                    buffer.Context.EventDispatcher.EndElement("responseType", -1);
                }
                else {
                    responseType = null;
                }
                if (details_Present) {
                    buffer.Context.EventDispatcher.StartElement("details", -1);
                    details = new EmergencyDetails();
                    details.Decode(buffer);
                    buffer.Context.EventDispatcher.EndElement("details", -1);
                }
                else {
                    details = null;
                }
                if (mass_Present) {
                    buffer.Context.EventDispatcher.StartElement("mass", -1);
                    mass = new VehicleMass();
                    mass.Decode(buffer);
                    buffer.Context.EventDispatcher.EndElement("mass", -1);
                }
                else {
                    mass = null;
                }
                if (basicType_Present) {
                    buffer.Context.EventDispatcher.StartElement("basicType", -1);
                    int enc_basicType = VehicleType.DecodeEnumValue(buffer);
                    basicType = VehicleType.ValueOf(enc_basicType);
                    buffer.Context.EventDispatcher.EndElement("basicType", -1);
                }
                else {
                    basicType = null;
                }
                if (vehicleType_Present) {
                    buffer.Context.EventDispatcher.StartElement("vehicleType", -1);
                    int enc_vehicleType = ITIS.VehicleGroupAffected.DecodeEnumValue(buffer);
                    vehicleType = ITIS.VehicleGroupAffected.ValueOf(enc_vehicleType);
                    buffer.Context.EventDispatcher.EndElement("vehicleType", -1);
                }
                else {
                    vehicleType = null;
                }
                if (responseEquip_Present) {
                    buffer.Context.EventDispatcher.StartElement("responseEquip", -1);
                    int enc_responseEquip = ITIS.IncidentResponseEquipment.DecodeEnumValue(buffer);
                    responseEquip = ITIS.IncidentResponseEquipment.ValueOf(enc_responseEquip);
                    buffer.Context.EventDispatcher.EndElement("responseEquip", -1);
                }
                else {
                    responseEquip = null;
                }
                if (responderType_Present) {
                    buffer.Context.EventDispatcher.StartElement("responderType", -1);
                    int enc_responderType = ITIS.ResponderGroupAffected.DecodeEnumValue(buffer);
                    responderType = ITIS.ResponderGroupAffected.ValueOf(enc_responderType);
                    buffer.Context.EventDispatcher.EndElement("responderType", -1);
                }
                else {
                    responderType = null;
                }
                if (regional_Present) {
                    buffer.Context.EventDispatcher.StartElement("regional", -1);
                    regional = new EmergencyVehicleAlert_regional();
                    regional.Decode(buffer);
                    buffer.Context.EventDispatcher.EndElement("regional", -1);
                }
                else {
                    regional = null;
                }

            // In the extension part, a small length gives the number of addition bits, those bits
            // follow, and then the value of each present addition. For example, a length of 3 with
            // bits 1, 0, 1 fills slots 0 and 2 with decoded values and leaves slot 1 null.
            if (extbit) {

                int optExtLen = buffer.DecodeSmallLength();
                int optExtbit = 0;
                long bitOffset = buffer.BitOffset;

                // All presence bits are read before any value, because the stream puts every bit
                // ahead of the open-type values.
                bool[] optExtPresent = new bool[optExtLen];
                while (optExtbit < optExtLen) {
                    optExtPresent[optExtbit++] = buffer.DecodeBit("unknown");
                }
                
                // Resets the index so the second pass walks the same bits in step with extCnt.
                optExtbit = 0;
                if (optExtbit < optExtLen)
                {
                    extElem1 = new Asn1OpenExt();
                    int extCnt = 0;

                    while (optExtbit < optExtLen)
                    {
                        if (optExtPresent[optExtbit])
                        {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            // extCnt advances for present and absent slots alike, so a slot's
                            // position in extElem1 always matches its bit position.
                            extElem1.DecodeOpenType(buffer, true, extCnt++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            extElem1.SetOpenType(null, extCnt++);
                        }
                        optExtbit++;
                    }
                }

            }

        }


        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // The extension bit is set only when extElem1 holds at least one entry; an empty,
            // non-null extElem1 encodes the same as a null one.
            bool extbit = (extElem1 != null && extElem1.mValue.Count > 0);
            buffer.EncodeBit(extbit, "extbit");
                // These presence bits are written in the same order Decode reads them, and each
                // follows from the field being non-null.
                buffer.EncodeBit(timeStamp != null, null);
                buffer.EncodeBit(id != null, null);
                buffer.EncodeBit(responseType != null, null);
                buffer.EncodeBit(details != null, null);
                buffer.EncodeBit(mass != null, null);
                buffer.EncodeBit(basicType != null, null);
                buffer.EncodeBit(vehicleType != null, null);
                buffer.EncodeBit(responseEquip != null, null);
                buffer.EncodeBit(responderType != null, null);
                buffer.EncodeBit(regional != null, null);
                if (timeStamp != null) {
                    buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
                    timeStamp.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
                }
                if (id != null) {
                    buffer.Context.EventDispatcher.StartElement("id", -1);
                    id.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("id", -1);
                }
                if (rsaMsg != null) {
                    buffer.Context.EventDispatcher.StartElement("rsaMsg", -1);
                    rsaMsg.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("rsaMsg", -1);
                }
                else {
                    // This throws after the flag, the presence bits and any timeStamp or id have
                    // been written, so the buffer is left partly filled.
                    throw new Asn1MissingRequiredException("rsaMsg");
                }
                if (responseType != null) {
                    buffer.Context.EventDispatcher.StartElement("responseType", -1);
                    responseType.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("responseType", -1);
                }
                if (details != null) {
                    buffer.Context.EventDispatcher.StartElement("details", -1);
                    details.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("details", -1);
                }
                if (mass != null) {
                    buffer.Context.EventDispatcher.StartElement("mass", -1);
                    mass.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("mass", -1);
                }
                if (basicType != null) {
                    buffer.Context.EventDispatcher.StartElement("basicType", -1);
                    basicType.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("basicType", -1);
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
                if (regional != null) {
                    buffer.Context.EventDispatcher.StartElement("regional", -1);
                    regional.Encode(buffer);
                    buffer.Context.EventDispatcher.EndElement("regional", -1);
                }

            if (extbit) {

                // Writes the addition count, then one presence bit per addition, then the addition
                // values. This is the order Decode reads them.
                int numOptExts = 0;
                if (extElem1 != null) {
                    numOptExts += extElem1.mValue.Count;
                }

                buffer.EncodeSmallLength(numOptExts);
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
        /// Writes the name and an opening brace at _level, then each non-null field one level
        /// deeper, then the closing brace at _level. Absent fields print nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (timeStamp != null) {
                 timeStamp.Print(_out, "timeStamp", _level+1);
            }
            if (id != null) {
                 id.Print(_out, "id", _level+1);
            }
            if (rsaMsg != null) {
                 rsaMsg.Print(_out, "rsaMsg", _level+1);
            }
            if (responseType != null) {
                 responseType.Print(_out, "responseType", _level+1);
            }
            if (details != null) {
                 details.Print(_out, "details", _level+1);
            }
            if (mass != null) {
                 mass.Print(_out, "mass", _level+1);
            }
            if (basicType != null) {
                 basicType.Print(_out, "basicType", _level+1);
            }
            if (vehicleType != null) {
                 vehicleType.Print(_out, "vehicleType", _level+1);
            }
            if (responseEquip != null) {
                 responseEquip.Print(_out, "responseEquip", _level+1);
            }
            if (responderType != null) {
                 responderType.Print(_out, "responderType", _level+1);
            }
            if (regional != null) {
                 regional.Print(_out, "regional", _level+1);
            }
            if (extElem1 != null) {
                string labelStr;

                // The extension's type name is added in parentheses when it is not empty. For
                // example, a type name of X gives the label "extElem1 (X)", and a null or empty
                // name gives plain "extElem1".
                labelStr = extElem1.AsnTypeName;
                if (labelStr != null && !labelStr.Equals(""))
                {
                    labelStr = " ("+labelStr+")";
                }
                else
                {
                    labelStr = "";
                }

                extElem1.Print(_out, "extElem1"+labelStr, _level+1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
