/*
 * Decodes PER-encoded SAE J2735 message frames taken from captured payloads. The outer frame is
 * decoded first to get the message id and the inner octets, and those octets are then decoded a
 * second time into the matching message type and any nested extensions. Separate entry points
 * serve different callers: full text dumps, typed objects with their extensions, summary fields
 * for a listing, and fast BSM or PVD key and position lookups. The map helpers turn lane node
 * offsets into WGS84 polylines in two passes, vehicle lanes first and computed lanes afterwards.
 * All methods are static and share only the message id constants.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

// Import ITIS data library
using ITIS;
using AddGrpD;

namespace PCAPView
{
    /// <summary>
    /// Holds no mutable state. Each method builds its own decode buffers and message objects, so
    /// calls do not affect one another.
    /// </summary>
    public class SAEJ2735
    {
        // MessageFrame
        // DE_DSRCmsgID
        public const long mapData_msgID = 18;
        /// <summary>
        /// These constants are compared against the frame's messageId and used as switch case
        /// labels in GetDSRCmsgIDString_MessageFrame and GetBSMIDSize_MessageFrame, so they must
        /// stay compile-time constants. GetMsgIdText also counts its offsets from mapData_msgID, so
        /// changing that value shifts every label it returns.
        /// </summary>
        public const long spatData_msgID = 19;
        public const long bsmData_msgID = 20;
        public const long pvdData_msgID = 26;
        public const long rsaData_msgID = 27;
        public const long rtcmData_msgID = 28;
        public const long srmData_msgID = 29;
        public const long ssmData_msgID = 30;
        public const long timData_msgID = 31;
        /// <summary>
        /// Ids 33 to 40 have no constant here. GetMsgIdText still names them, but none of the
        /// decode methods in this class has a branch for them.
        /// </summary>
        public const long psmData_msgID = 32;
        /// <summary>
        /// SensorDataSharingMessage
        /// </summary>
        public const long sdsmData_msgID = 41;
        /// <summary>
        /// Turns an already decoded frame into readable text. It decodes the frame's inner octets a
        /// second time into the type chosen by messageId and appends that type's Print output.
        /// Decoder exceptions are not caught, so a malformed inner body surfaces to the caller. Ids
        /// with no branch here, such as SRM, SSM or PSM, give an empty string.
        /// </summary>
        public static string Message_print(DSRC.MessageFrame messageframe)
        {
            string data = "";
            // MessageFrame message Info Print
            System.IO.TextWriter tw = new System.IO.StringWriter(new System.Text.StringBuilder());
            messageframe.Print(tw, "MessageFrame", 0);

            // DSRC message Info Print
            data = "";
            // One buffer is built from the frame's inner octet string and consumed by whichever
            // branch matches. The false argument selects the unaligned PER variant.
            Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(messageframe.value_.mValue, false);
            // The branches are separate if statements rather than else-if. Because the id can
            // equal only one constant, at most one of them runs and reads inMsg.
            if (messageframe.messageId.mValue == mapData_msgID)
            {
                DSRC.MapData msgContent = new DSRC.MapData();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "MapData", 0);
                data = data + sb.ToString();
            }
            if (messageframe.messageId.mValue == spatData_msgID)
            {
                DSRC.SPAT msgContent = new DSRC.SPAT();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "SPAT", 0);
                data = data + sb.ToString();
            }
            if (messageframe.messageId.mValue == bsmData_msgID)
            {
                DSRC.BasicSafetyMessage msgContent = new DSRC.BasicSafetyMessage();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "BasicSafetyMessage", 0);
                data = data + sb.ToString();

                // Part II is optional. When present, each entry carries its own id and a nested
                // encoded value, which needs a fresh decode buffer because it is not decoded
                // together with the BSM body.
                if (msgContent.partII != null)
                {
                    foreach (DSRC.PartIIcontent partII in msgContent.partII.elements)
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(partII.partII_Value.mValue, false);
                        // Ids 0, 1 and 2 select the three extension types. Any other id falls to
                        // default and adds nothing to the text.
                        switch (partII.partII_Id.mValue)
                        {
                            case 0:
                                DSRC.VehicleSafetyExtensions VSE = new DSRC.VehicleSafetyExtensions();
                                VSE.Decode(inMsg2);

                                System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
                                System.IO.TextWriter tw1 = new System.IO.StringWriter(sb1);
                                VSE.Print(tw1, "VehicleSafetyExtensions", 0);
                                data = data + sb1.ToString();
                                break;
                            case 1:
                                DSRC.SpecialVehicleExtensions SVE = new DSRC.SpecialVehicleExtensions();
                                SVE.Decode(inMsg2);

                                System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                                System.IO.TextWriter tw22 = new System.IO.StringWriter(sb2);
                                SVE.Print(tw22, "SpecialVehicleExtensions", 0);
                                data = data + sb2.ToString();
                                break;
                            case 2:
                                DSRC.SupplementalVehicleExtensions SupVE = new DSRC.SupplementalVehicleExtensions();
                                SupVE.Decode(inMsg2);

                                System.Text.StringBuilder sb3 = new System.Text.StringBuilder();
                                System.IO.TextWriter tw3 = new System.IO.StringWriter(sb3);
                                SupVE.Print(tw3, "SupplementalVehicleExtensions", 0);
                                data = data + sb3.ToString();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            if (messageframe.messageId.mValue == pvdData_msgID)
            {
                DSRC.ProbeVehicleData msgContent = new DSRC.ProbeVehicleData();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "ProbeVehicleData", 0);
                data = data + sb.ToString();

                // Addendum Group D
                if (msgContent.regional != null)
                {
                    // Only the first regional extension entry is read, and it is always decoded as
                    // ProbeVehicleData_KOR without looking at a region id. A message carrying
                    // several extensions therefore shows just the first one.
                    DSRC.RegionalExtension ext = msgContent.regional.elements[0];
                    Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                    ProbeVehicleData_KOR KOR = new ProbeVehicleData_KOR();
                    KOR.Decode(inMsg2);

                    System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                    System.IO.TextWriter tw22 = new System.IO.StringWriter(sb2);
                    KOR.Print(tw22, "ProbeVehicleData_KOR", 0);
                    data = data + sb2.ToString();
                }
            }
            if (messageframe.messageId.mValue == rsaData_msgID)
            {
                DSRC.RoadSideAlert msgContent = new DSRC.RoadSideAlert();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "RoadSideAlert", 0);
                data = data + sb.ToString();

                // Addendum Group D
                if (msgContent.regional != null)
                {
                    // RoadSideAlert follows the same pattern: the first regional entry is decoded
                    // as RoadSideAlert_KOR and its print is appended after the base message text.
                    DSRC.RegionalExtension ext = msgContent.regional.elements[0];
                    Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                    RoadSideAlert_KOR KOR = new RoadSideAlert_KOR();
                    KOR.Decode(inMsg2);

                    System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                    System.IO.TextWriter tw22 = new System.IO.StringWriter(sb2);
                    KOR.Print(tw22, "RoadSideAlert_KOR", 0);
                    data = data + sb2.ToString();
                }
            }
            if (messageframe.messageId.mValue == rtcmData_msgID)
            {
                DSRC.RTCMcorrections msgContent = new DSRC.RTCMcorrections();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "RTCMcorrections", 0);
                data = data + sb.ToString();
            }
            if (messageframe.messageId.mValue == timData_msgID)
            {
                DSRC.TravelerInformation msgContent = new DSRC.TravelerInformation();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "TravelerInformation", 0);
                data = data + sb.ToString();

                // Addendum Group D
                if (msgContent.regional != null)
                {
                    // TravelerInformation follows the same pattern: the first regional entry is
                    // decoded as TravelerInformation_KOR and its print is appended after the base
                    // message.
                    DSRC.RegionalExtension ext = msgContent.regional.elements[0];
                    Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                    TravelerInformation_KOR KOR = new TravelerInformation_KOR();
                    KOR.Decode(inMsg2);

                    System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                    System.IO.TextWriter tw22 = new System.IO.StringWriter(sb2);
                    KOR.Print(tw22, "TravelerInformation_KOR", 0);
                    data = data + sb2.ToString();
                }
            }
            // SensorDataSharingMessage has no regional handling here, so only its base structure
            // is printed.
            if (messageframe.messageId.mValue == sdsmData_msgID)
            {
                DSRC.SensorDataSharingMessage msgContent = new DSRC.SensorDataSharingMessage();
                msgContent.Decode(inMsg);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.IO.TextWriter tw2 = new System.IO.StringWriter(sb);
                msgContent.Print(tw2, "SensorDataSharingMessage", 0);
                data = data + sb.ToString();
            }
            // Returns only the inner message text. For BSM, PVD, RSA and TIM, the extension prints
            // follow the base print in decode order.
            return data;
        }

        // 수신카드에서 받아온 Payload 정보를 ASN.1 SchemaPDU로 Decoding하여 Protocol Stack 정보 추출
        public static string MessageFrame_print(byte[] payload)
        {
            // Create and initialize an input message buffer for the decoding process
            Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);
            // Instantiate a new MessageFrame to decode into
            DSRC.MessageFrame v = new DSRC.MessageFrame();
            // Decode the message header
            v.Decode(inMsg);

            // Failures in the outer frame or the inner message propagate to the caller, because
            // neither this method nor Message_print catches exceptions.
            return Message_print(v);
        }

        // 수신카드에서 받아온 Payload 정보를 ASN.1 SchemaPDU로 Decoding
        public static long Message_Decoding(byte[] payload, out object dec, out object reg)
        {
            // Both outputs are cleared first, so every early return leaves them null.
            dec = null;
            reg = null;
            // Input shorter than two bytes is rejected before decoding and reported as 0.
            // Unsupported ids and decode failures return the same 0, so the return value alone
            // cannot tell these cases apart.
            if (payload == null || payload.Length < 2) return 0;

            try
            {
                // Create and initialize an input message buffer for the decoding process
                var inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);

                // Instantiate a new MessageFrame to decode into
                var frame = new DSRC.MessageFrame();
                // The outer decode fills messageId and the still-encoded body. Nothing inside the
                // message is decoded yet.
                frame.Decode(inMsg);

                // Guards against a frame that decoded without an id or inner data. Such a frame
                // returns 0 instead of failing when the inner buffer is built.
                if (frame?.messageId == null || frame.value_?.mValue == null)
                    return 0;

                long msgId = frame.messageId.mValue;
                // The message body travels inside the frame as an encoded octet string, so it
                // needs its own decode buffer.
                var inner = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(frame.value_.mValue, false);

                // Only ids with a case here produce a decoded object. SRM (29), SSM (30) and PSM
                // (32) fall into default and return 0 even though their frame decoded.
                switch (msgId)
                {
                    case mapData_msgID:
                        {
                            var v = new DSRC.MapData();
                            v.Decode(inner);
                            dec = v;
                            break;
                        }
                    case spatData_msgID:
                        {
                            var v = new DSRC.SPAT();
                            v.Decode(inner);
                            dec = v;
                            break;
                        }
                    case bsmData_msgID:
                        {
                            var v = new DSRC.BasicSafetyMessage();
                            v.Decode(inner);
                            // dec is set before part II is processed. If an extension then fails
                            // to decode, the catch block still clears dec and the whole call
                            // reports 0.
                            dec = v;

                            // เก็บ PartII (Variable Size) เป็น List
                            if (v.partII?.elements != null && v.partII.elements.Length > 0)
                            {
                                // For a BSM, reg holds a List<object> of decoded extensions in the
                                // order they appear. For PVD, RSA and TIM it holds a single
                                // regional object, so callers must check the runtime type before
                                // using it.
                                var extList = new System.Collections.Generic.List<object>();

                                foreach (var el in v.partII.elements)
                                {
                                    // Entries without an encoded value are skipped rather than
                                    // stopping the loop.
                                    if (el?.partII_Value?.mValue == null) continue;

                                    var subDec = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(el.partII_Value.mValue, false);

                                    // The switch has no default, so a part II id other than 0, 1
                                    // or 2 is simply left out of the list.
                                    switch (el.partII_Id.mValue)
                                    {
                                        case 0: // Vehicle Safety Extensions
                                            {
                                                var vse = new DSRC.VehicleSafetyExtensions();
                                                vse.Decode(subDec);
                                                extList.Add(vse);
                                                break;
                                            }
                                        case 1: // Special Vehicle Extensions
                                            {
                                                var sve = new DSRC.SpecialVehicleExtensions();
                                                sve.Decode(subDec);
                                                extList.Add(sve);
                                                break;
                                            }
                                        case 2: // Supplemental Vehicle Extensions
                                            {
                                                var suve = new DSRC.SupplementalVehicleExtensions();
                                                suve.Decode(subDec);
                                                extList.Add(suve);
                                                break;
                                            }
                                    }
                                }

                                // reg stays null when no entry decoded into a known extension, so
                                // an empty list is never handed back.
                                if (extList.Count > 0)
                                    reg = extList;
                            }
                            break;
                        }
                    case pvdData_msgID:
                        {
                            var v = new DSRC.ProbeVehicleData();
                            v.Decode(inner);
                            dec = v;

                            // PVD Regional
                            if (v.regional?.elements != null && v.regional.elements.Length > 0)
                            {
                                // Only the first regional extension is examined, and its value is
                                // decoded as AddGrpD.ProbeVehicleData_KOR without checking a
                                // region id. reg stays null when that entry has no value.
                                var ext = v.regional.elements[0];
                                if (ext?.regExtValue?.mValue != null)
                                {
                                    var subDec = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                                    var kor = new AddGrpD.ProbeVehicleData_KOR();
                                    kor.Decode(subDec);
                                    reg = kor;
                                }
                            }
                            break;
                        }
                    case rsaData_msgID:
                        {
                            var v = new DSRC.RoadSideAlert();
                            v.Decode(inner);
                            dec = v;

                            // Regional
                            if (v.regional?.elements != null && v.regional.elements.Length > 0)
                            {
                                // As with PVD, only the first regional entry is used, here decoded
                                // into AddGrpD.RoadSideAlert_KOR.
                                var ext = v.regional.elements[0];
                                if (ext?.regExtValue?.mValue != null)
                                {
                                    var subDec = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                                    var kor = new AddGrpD.RoadSideAlert_KOR();
                                    kor.Decode(subDec);
                                    reg = kor;
                                }
                            }
                            break;
                        }
                    case rtcmData_msgID:
                        {
                            var v = new DSRC.RTCMcorrections();
                            v.Decode(inner);
                            dec = v;
                            break;
                        }
                    case timData_msgID:
                        {
                            var v = new DSRC.TravelerInformation();
                            v.Decode(inner);
                            dec = v;

                            // TIM Regional
                            if (v.regional?.elements != null && v.regional.elements.Length > 0)
                            {
                                // The TIM regional entry gets the same treatment, producing an
                                // AddGrpD.TravelerInformation_KOR in reg.
                                var ext = v.regional.elements[0];
                                if (ext?.regExtValue?.mValue != null)
                                {
                                    var subDec = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                                    var kor = new AddGrpD.TravelerInformation_KOR();
                                    kor.Decode(subDec);
                                    reg = kor;
                                }
                            }
                            break;
                        }
                    // SDSM gets no extension decoding, so reg stays null for it.
                    case sdsmData_msgID:
                        {
                            var v = new DSRC.SensorDataSharingMessage();
                            v.Decode(inner);
                            dec = v;
                            break;
                        }
                    default:
                        // An id without a case returns at once. dec is still null here, because no
                        // branch assigned it.
                        return 0;
                }

                // On success the message id itself is returned, so callers can switch on it to
                // know how to cast dec. For example, 20 means dec is a DSRC.BasicSafetyMessage and
                // reg, if set, is a list of extensions.
                return msgId;
            }
            catch
            {
                // payload가 J2735가 아니거나 decode 실패
                dec = null;
                // Clearing both outputs here throws away anything assigned before the failure. A
                // non-zero return therefore always comes with a fully decoded dec.
                reg = null;
                return 0;
            }
        }

        // DSRC data에서 메시지 ID 추출
        public static string GetMsgIdText(long id)
        {
            // Subtracting the MAP id turns the ids into a dense 0–32 range. For example, id 31
            // gives 13 and "TIM", and id 41 gives 23 and "SDSM". Ids below 18 give a negative
            // value and ids above 50 exceed 32; both end at "Unknown".
            switch (id - mapData_msgID)
            {
                case 0:
                    return "MAP";
                case 1:
                    return "SPaT";
                case 2:
                    return "BSM";
                case 3:
                    return "CSR";
                case 4:
                    return "EVA";
                case 5:
                    return "ICM";
                case 6:
                    return "NMEA Corrections";
                case 7:
                    return "PDM";
                case 8:
                    return "PVD";
                case 9:
                    return "RSA";
                case 10:
                    return "RTCM Corrections";
                case 11:
                    return "SRM";
                case 12:
                    return "SSM";
                case 13:
                    return "TIM";
                case 14:
                    return "PSM";
                case 15:
                    return "RSM";
                case 16:
                    return "RWM";
                case 17:
                    return "PDC";
                case 18:
                    return "PDR";
                case 19:
                    return "TAM";
                case 20:
                    return "TUM";
                case 21:
                    return "TUAM";
                case 22:
                    return "CCM";
                case 23:
                    return "SDSM";
                case 24:
                    return "MSCM";
                case 25:
                    return "RGAM";
                case 26:
                    return "PSM2";
                case 27:
                    return "TSPaT";
                case 28:
                    return "PriorityRequest";
                case 29:
                    return "PriorityStatus";
                case 30:
                    return "RUC Config";
                case 31:
                    return "RUC Report";
                case 32:
                    return "TLSM";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Produces the summary fields for a listing. The return value is the label from
        /// GetMsgIdText; id is a per-type identifier, itiscode an event or sign code, log a short
        /// per-type note, and j2735str the full printed text. Outputs a message type does not fill
        /// keep the literal string "null". Any exception yields "DecodeFail", but outputs assigned
        /// before the failure, such as j2735str, keep their values.
        /// </summary>
        public static string GetDSRCmsgIDString_MessageFrame(byte[] payload, out string id, out string itiscode, out string log, out string j2735str)
        {
            id = "null";
            itiscode = "null";
            log = "null";
            j2735str = "null";
            // Only a null or empty payload is refused up front. A one-byte payload still reaches
            // the decoder, and any failure there is caught below.
            if (payload == null || payload.Length == 0)
            {
                return "DecodeFail";
            }
            try
            {
                // Create and initialize an input message buffer for the decoding process
                Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);
                // Instantiate a new MessageFrame to decode into
                DSRC.MessageFrame msgFrame = new DSRC.MessageFrame();
                // Decode the message header
                msgFrame.Decode(inMsg);

                // MessageFrame meesage Info Print
                System.Text.StringBuilder sbMFms = new System.Text.StringBuilder();
                System.IO.TextWriter twMFms = new System.IO.StringWriter(sbMFms);
                msgFrame.Print(twMFms, "MessageFrame", 0);
                // j2735str starts with the outer frame print. Every branch below appends the inner
                // message print and then any extension prints, in decode order.
                j2735str = sbMFms.ToString();

                // DSRC message Info Print
                switch (msgFrame.messageId.mValue)
                {
                    // Each case builds its own buffer over the inner octets, so a branch never
                    // sees bits already read by another.
                    case mapData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.MapData MapMsg = new DSRC.MapData();
                        MapMsg.Decode(inMsg2);

                        // ID
                        if (MapMsg.intersections != null && MapMsg.intersections.elements.Length != 0)
                        {
                            // id joins region and intersection id with an underscore, taken from
                            // the first intersection only. For example, region 0 and id 1234 give
                            // "0_1234", and id 1234 with no region gives "_1234".
                            id = MapMsg.intersections.elements[0].id.region?.mValue.ToString() + "_" + MapMsg.intersections.elements[0].id.id.mValue.ToString();
                        }
                        if (MapMsg.roadSegments != null && MapMsg.roadSegments.elements.Length != 0)
                        {
                            // When the MAP also carries road segments, this overwrites the
                            // intersection id, so the first road segment wins if both lists are
                            // present.
                            id = MapMsg.roadSegments.elements[0].id.region?.mValue.ToString() + "_" + MapMsg.roadSegments.elements[0].id.id.mValue.ToString();
                        }

                        // j2735str
                        System.Text.StringBuilder sbMapMsg = new System.Text.StringBuilder();
                        System.IO.TextWriter twMapMsg = new System.IO.StringWriter(sbMapMsg);
                        MapMsg.Print(twMapMsg, "MapData", 0);

                        // Line adding
                        j2735str = j2735str + sbMapMsg.ToString();
                            break;
                    }
                    case spatData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.SPAT SpatMsg = new DSRC.SPAT();
                        SpatMsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbSpatMsg = new System.Text.StringBuilder();
                        System.IO.TextWriter twSpatMsg = new System.IO.StringWriter(sbSpatMsg);
                        SpatMsg.Print(twSpatMsg, "SPAT", 0);
                        j2735str = j2735str + sbSpatMsg.ToString();
                            break;
                    }
                    case bsmData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.BasicSafetyMessage BSMmsg = new DSRC.BasicSafetyMessage();
                        BSMmsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbBsmMsg = new System.Text.StringBuilder();
                        System.IO.TextWriter twBsmMsg = new System.IO.StringWriter(sbBsmMsg);
                        BSMmsg.Print(twBsmMsg, "BasicSafetyMessage", 0);
                        j2735str = j2735str + sbBsmMsg.ToString();

                        // ID
                        id = BSMmsg.coreData.id.ToString();

                        // BSMms Speed
                        double speedBSMmsFormat = BSMmsg.coreData.speed.mValue * 0.02;
                        // Speed is stored in steps of 0.02 m/s. The previous line converts it to
                        // m/s and this one to km/h; for example, mValue 500 gives 10 m/s and then
                        // 36.00 km/h.
                        double speedKmPerHour = speedBSMmsFormat * 3.6;

                        // InvariantCulture keeps a dot as the decimal separator whatever the
                        // machine locale. For a BSM, log holds only this speed text.
                        log = speedKmPerHour.ToString("F2", CultureInfo.InvariantCulture) + " km/h";

                        // ITIS code
                        string strBsmEvents = "0000";
                        // With these defaults, itiscode is "0000_0" when part II is absent or
                        // carries no events or lights data, so a BSM never leaves itiscode as
                        // "null".
                        string strLightsUse = "0";
                        if (BSMmsg.partII != null)
                        {
                            foreach (DSRC.PartIIcontent partII in BSMmsg.partII.elements)
                            {
                                // Each part II value is a nested encoding and gets its own buffer.
                                // Entries are handled in order, so a later entry of the same kind
                                // would overwrite the events or lights text from an earlier one.
                                Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2_2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(partII.partII_Value.mValue, false);
                                switch (partII.partII_Id.mValue)
                                {
                                    case 0:
                                        DSRC.VehicleSafetyExtensions VSEmsg = new DSRC.VehicleSafetyExtensions();
                                        VSEmsg.Decode(inMsg2_2);

                                        // j2735str
                                        System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
                                        System.IO.TextWriter tw1 = new System.IO.StringWriter(sb1);
                                        VSEmsg.Print(tw1, "VehicleSafetyExtensions", 0);
                                        j2735str = j2735str + sb1.ToString();

                                        // Events
                                        if (VSEmsg.events != null)
                                        {
                                            // The hex form of the event flags replaces the "0000"
                                            // default and becomes the first half of itiscode.
                                            strBsmEvents = VSEmsg.events.ToHexString();
                                        }
                                        break;
                                    case 1:
                                        DSRC.SpecialVehicleExtensions SVEmsg = new DSRC.SpecialVehicleExtensions();
                                        SVEmsg.Decode(inMsg2_2);

                                        // j2735str
                                        System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                                        System.IO.TextWriter tw2 = new System.IO.StringWriter(sb2);
                                        SVEmsg.Print(tw2, "SpecialVehicleExtensions", 0);
                                        j2735str = j2735str + sb2.ToString();

                                        // VehicleAlerts
                                        if (SVEmsg.vehicleAlerts != null)
                                        {
                                            // lightsUse is taken through ToString, so the second
                                            // half of itiscode is whatever text that value prints.
                                            strLightsUse = SVEmsg.vehicleAlerts.lightsUse.ToString();
                                        }
                                        break;
                                    case 2:
                                        DSRC.SupplementalVehicleExtensions SupVE = new DSRC.SupplementalVehicleExtensions();
                                        SupVE.Decode(inMsg2_2);

                                        // j2735str
                                        System.Text.StringBuilder sb3 = new System.Text.StringBuilder();
                                        System.IO.TextWriter tw3 = new System.IO.StringWriter(sb3);
                                        SupVE.Print(tw3, "SupplementalVehicleExtensions", 0);
                                        j2735str = j2735str + sb3.ToString();
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                        // ID
                        itiscode = strBsmEvents + "_" + strLightsUse;
                            break;
                    }
                    case pvdData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.ProbeVehicleData PVDmsg = new DSRC.ProbeVehicleData();
                        PVDmsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbPVDms = new System.Text.StringBuilder();
                        System.IO.TextWriter twPVDms = new System.IO.StringWriter(sbPVDms);
                        PVDmsg.Print(twPVDms, "ProbeVehicleData", 0);
                        j2735str = j2735str + sbPVDms.ToString();

                        // ID
                        if (PVDmsg.probeID != null)
                        {
                            // Only the entityID choice yields an id. A probe identified any other
                            // way leaves id as "null".
                            if (PVDmsg.probeID.id != null && PVDmsg.probeID.id.ChoiceID == DSRC.VehicleID._ENTITYID)
                            {
                                DSRC.TemporaryID TempVehicleID = (DSRC.TemporaryID)PVDmsg.probeID.id.GetElement();
                                id = TempVehicleID.ToString();
                            }
                        }

                        // Addendum Group D
                        if (PVDmsg.regional != null)
                        {
                            // Only the first regional entry is used, and it is decoded as
                            // ProbeVehicleData_KOR without checking a region id.
                            DSRC.RegionalExtension ext = PVDmsg.regional.elements[0];
                            Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2_KOR = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                            ProbeVehicleData_KOR KOR = new ProbeVehicleData_KOR();
                            KOR.Decode(inMsg2_KOR);

                            // j2735str
                            System.Text.StringBuilder sbKOR = new System.Text.StringBuilder();
                            System.IO.TextWriter twKOR = new System.IO.StringWriter(sbKOR);
                            KOR.Print(twKOR, "ProbeVehicleData_KOR", 0);
                            j2735str = j2735str + sbKOR.ToString();

                            // DetectedObject
                            if (KOR.msgLogs != null)
                            {
                                if (KOR.msgLogs.sndMsgs != null)
                                {
                                    // log is replaced with an empty string only when sent-message
                                    // logs exist; otherwise it keeps "null". One record per log
                                    // entry is then appended.
                                    log = "";

                                    AddGrpD.MsgLog_KOR[] sndLogData = KOR.msgLogs.sndMsgs.elements;
                                    for (int idx = 0; idx < sndLogData.Length; idx++)
                                    {
                                        // Each record is furtherInfoID_msgType, then _msgEvent if
                                        // present, then _location_displayState if a display
                                        // location is present, then _serviceName, closed by a
                                        // space. An entry with neither event nor location
                                        // therefore reads as fid, type and service name joined by
                                        // underscores.
                                        log = log + sndLogData[idx].furtherInfoID.ToString();
                                        log = log + '_' + sndLogData[idx].msgType.ToString();

                                        // msgEvent
                                        if (sndLogData[idx].msgEvent != null)
                                        {
                                            log = log + '_' + sndLogData[idx].msgEvent.ToString();
                                        }

                                        // displayLocation
                                        if (sndLogData[idx].msgDisplayLocation != null)
                                        {
                                            log = log + '_' + sndLogData[idx].msgDisplayLocation.ToString();
                                            // The display state comes from
                                            // CITSService.GetDisplayStateFromMsgLocation, called
                                            // with the raw location value narrowed to int.
                                            log = log + '_' + CITSService.GetDisplayStateFromMsgLocation((int)sndLogData[idx].msgDisplayLocation.mValue);
                                        }

                                        // The service name is looked up by the printed
                                        // furtherInfoID, the same text that opens the record.
                                        log = log + '_' + CITSService.GetServiceNameByFid(sndLogData[idx].furtherInfoID.ToString());
                                        log = log + ' ';
                                    }
                                }
                            }
                        }
                        break;
                    }
                    case rsaData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.RoadSideAlert RSAmsg = new DSRC.RoadSideAlert();
                        RSAmsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbRsa = new System.Text.StringBuilder();
                        System.IO.TextWriter twRsa = new System.IO.StringWriter(sbRsa);
                        RSAmsg.Print(twRsa, "RoadSideAlert", 0);
                        j2735str = j2735str + sbRsa.ToString();

                        // ID
                        DSRC.FurtherInfoID RSAid = RSAmsg.furtherInfoID;
                        // For RSA, id is the printed furtherInfoID, and it is set whether or not
                        // an extension follows.
                        id = RSAid.ToString();

                        // Addendum Group D
                        if (RSAmsg.regional != null)
                        {
                            DSRC.RegionalExtension ext = RSAmsg.regional.elements[0];
                            Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2_KOR = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                            RoadSideAlert_KOR KOR = new RoadSideAlert_KOR();
                            KOR.Decode(inMsg2_KOR);

                            // j2735str
                            System.Text.StringBuilder sbKOR = new System.Text.StringBuilder();
                            System.IO.TextWriter twKOR = new System.IO.StringWriter(sbKOR);
                            KOR.Print(twKOR, "RoadSideAlert_KOR", 0);
                            j2735str = j2735str + sbKOR.ToString();

                            // DetectedObject
                            if (KOR.detectedObject != null)
                            {
                                // Only the first detected object's type is used. itiscode stays
                                // "null" when the extension, the detected-object data or the type
                                // is absent.
                                if (KOR.detectedObject.objects.elements[0].objectType != null)
                                {
                                    itiscode = KOR.detectedObject.objects.elements[0].objectType.mValue.ToString();
                                }
                            }
                        }
                        break;
                    }
                    case rtcmData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.RTCMcorrections RTCMmsg = new DSRC.RTCMcorrections();
                        RTCMmsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbRTCMms = new System.Text.StringBuilder();
                        System.IO.TextWriter twRTCMms = new System.IO.StringWriter(sbRTCMms);
                        RTCMmsg.Print(twRTCMms, "RTCMcorrections", 0);
                        j2735str = j2735str + sbRTCMms.ToString();
                            break;
                    }
                    case timData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.TravelerInformation TIMmsg = new DSRC.TravelerInformation();
                        TIMmsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbTimMsg = new System.Text.StringBuilder();
                        System.IO.TextWriter twTimMsg = new System.IO.StringWriter(sbTimMsg);
                        TIMmsg.Print(twTimMsg, "TravelerInformation", 0);
                        j2735str = j2735str + sbTimMsg.ToString();

                        // Addendum Group D
                        if (TIMmsg.regional != null)
                        {
                            // The first regional entry is decoded and printed only, and none of
                            // its fields feed id, itiscode or log.
                            DSRC.RegionalExtension ext = TIMmsg.regional.elements[0];
                            Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2_KOR = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);
                            TravelerInformation_KOR KOR = new TravelerInformation_KOR();
                            KOR.Decode(inMsg2_KOR);

                            // j2735str
                            System.Text.StringBuilder sbKOR = new System.Text.StringBuilder();
                            System.IO.TextWriter twKOR = new System.IO.StringWriter(sbKOR);
                            KOR.Print(twKOR, "TravelerInformation_KOR", 0);
                            j2735str = j2735str + sbKOR.ToString();
                        }

                        // ID
                        // A first frame named by a road sign leaves id as "null".
                        if (TIMmsg.dataFrames.elements[0].msgId.ChoiceID == DSRC.TravelerDataFrame_msgId._FURTHERINFOID)
                        {
                            DSRC.FurtherInfoID TimId = (DSRC.FurtherInfoID)TIMmsg.dataFrames.elements[0].msgId.GetElement();
                            id = TimId.ToString();
                        }

                        if (TIMmsg.dataFrames.elements.Length == 0)
                            break;
                        // The event code comes from the first data frame only. Its content choice
                        // decides which container is cast below.
                        DSRC.TravelerDataFrame itemsFirst = TIMmsg.dataFrames.elements[0];
                        int contentChoiceID = itemsFirst.content.ChoiceID;

                        // Select item of word content choice
                        switch (contentChoiceID)
                        {
                            case DSRC.TravelerDataFrame_content._ADVISORY:
                                ITIS.ITIScodesAndText msgItisA = (ITIS.ITIScodesAndText)itemsFirst.content.GetElement();
                                if (msgItisA.elements[0] != null && msgItisA.elements[0].item.ChoiceID == ITIS.ITIScodesAndText_element_item._ITIS)
                                {
                                    ITIS.ITIScodes text = (ITIS.ITIScodes)msgItisA.elements[0].item.GetElement();
                                    itiscode = text.ToString();
                                }
                                break;
                            case DSRC.TravelerDataFrame_content._WORKZONE:
                                DSRC.WorkZone msgWorkZone = (DSRC.WorkZone)itemsFirst.content.GetElement();
                                if (msgWorkZone.elements[0] != null && msgWorkZone.elements[0].item.ChoiceID == DSRC.WorkZone_element_item._ITIS)
                                {
                                    ITIS.ITIScodes text = (ITIS.ITIScodes)msgWorkZone.elements[0].item.GetElement();
                                    itiscode = text.ToString();
                                }
                                break;
                            case DSRC.TravelerDataFrame_content._GENERICSIGN:
                                DSRC.GenericSignage msgGenericSignage = (DSRC.GenericSignage)itemsFirst.content.GetElement();
                                if (msgGenericSignage.elements[0] != null && msgGenericSignage.elements[0].item.ChoiceID == DSRC.GenericSignage_element_item._ITIS)
                                {
                                    ITIS.ITIScodes text = (ITIS.ITIScodes)msgGenericSignage.elements[0].item.GetElement();
                                    itiscode = text.ToString();
                                }
                                break;
                            case DSRC.TravelerDataFrame_content._SPEEDLIMIT:
                                DSRC.SpeedLimit msgSpeedLimit = (DSRC.SpeedLimit)itemsFirst.content.GetElement();
                                if (msgSpeedLimit.elements[0] != null && msgSpeedLimit.elements[0].item.ChoiceID == DSRC.SpeedLimit_element_item._ITIS)
                                {
                                    ITIS.ITIScodes text = (ITIS.ITIScodes)msgSpeedLimit.elements[0].item.GetElement();
                                    itiscode = text.ToString();
                                }
                                break;
                            case DSRC.TravelerDataFrame_content._EXITSERVICE:
                                DSRC.ExitService msgExitService = (DSRC.ExitService)itemsFirst.content.GetElement();
                                if (msgExitService.elements[0] != null && msgExitService.elements[0].item.ChoiceID == DSRC.ExitService_element_item._ITIS)
                                {
                                    ITIS.ITIScodes text = (ITIS.ITIScodes)msgExitService.elements[0].item.GetElement();
                                    itiscode = text.ToString();
                                }
                                break;
                        }
                            break;
                    }
                    case sdsmData_msgID:
                    {
                        Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(msgFrame.value_.mValue, false);
                        DSRC.SensorDataSharingMessage SDSmsg = new DSRC.SensorDataSharingMessage();
                        SDSmsg.Decode(inMsg2);

                        // j2735str
                        System.Text.StringBuilder sbSdsmMsg = new System.Text.StringBuilder();
                        System.IO.TextWriter twSdsmMsg = new System.IO.StringWriter(sbSdsmMsg);
                        SDSmsg.Print(twSdsmMsg, "SensorDataSharingMessage", 0);
                        j2735str = j2735str + sbSdsmMsg.ToString();

                        // ID
                        id = SDSmsg.sourceID.ToString();

                        // log
                        string equipmentType = SDSmsg.equipmentType.ToString();
                        // log becomes the equipment type text, then "_obj:", then the number of
                        // detected objects; for example, three objects end it with "_obj:3".
                        string strObject = "_obj:";
                        int numObjects = SDSmsg.objects.elements.Length;
                        log = equipmentType + strObject + numObjects.ToString();
                            break;
                    }
                    default:
                        break;
                }

                // The label is returned for every frame that decoded, including ids without a
                // branch such as SSM. In that case only j2735str holds data, the outer frame
                // print.
                return GetMsgIdText(msgFrame.messageId.mValue);
            }
            catch
            {
                return "DecodeFail";
            }
        }

        // BSM에서 수신카드에서 받아온 Payload 정보를 ASN.1 SchemaPDU로 Decoding하여 Protocol Stack 정보 추출
        public static bool GetBSMIDSize_MessageFrame(byte[] payload, out string id, out string size)
        {
            // Returns true only when a BSM decodes completely. Any other id, an empty payload or a
            // decode failure gives false, with id and size left as "null" unless already set.
            bool result = false;
            id = "null";
            size = "null";

            if (payload == null || payload.Length == 0)
            {
                return result;
            }
            try
            {
                // Create and initialize an input message buffer for the decoding process
                Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);
                // Instantiate a new MessageFrame to decode into
                DSRC.MessageFrame v = new DSRC.MessageFrame();
                // Decode the message header
                v.Decode(inMsg);

                switch (v.messageId.mValue)
                {
                    case bsmData_msgID:
                        {
                            Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(v.value_.mValue, false);
                            DSRC.BasicSafetyMessage BSMmsg = new DSRC.BasicSafetyMessage();
                            BSMmsg.Decode(inMsg2);

                            // ID
                            DSRC.TemporaryID TemporaryID = BSMmsg.coreData.id;
                            id = TemporaryID.ToString();
                            // size joins the printed width and length as "W", the width, "_L" and
                            // the length, using each field's own ToString.
                            size = "W" + BSMmsg.coreData.size.width.ToString() + "_L" + BSMmsg.coreData.size.length.ToString();
                            result = true;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                return result;
            }

            return result;
        }


        // =========================================================
        // BsmPollingScheduler - Decode BSM core data (fast / no logging)
        //  - BSM(messageId == 20): ID, size, lat/lon in WGS84
        //  - ID is used as the key
        // =========================================================
        public static bool TryDecodeBsmCore(
            byte[] payload,
            out string id,
            out string size,
            out string key,
            out double lat,
            out double lon)
        {
            // These defaults cover the false returns: key stays null and the coordinates stay 0
            // unless decoding reached their assignment.
            id = "null";
            size = "null";
            key = null;
            lat = 0.0;
            lon = 0.0;

            // A payload of fewer than two bytes is rejected before any decoding.
            if (payload == null || payload.Length < 2) return false;

            try
            {
                var inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);
                var frame = new DSRC.MessageFrame();
                frame.Decode(inMsg);

                // Non-BSM frames return before the inner decode, so mixed traffic is filtered
                // after only the frame header is parsed.
                if (frame.messageId.mValue != bsmData_msgID) return false;

                var inner = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(frame.value_.mValue, false);
                var bsm = new DSRC.BasicSafetyMessage();
                bsm.Decode(inner);

                var core = bsm.coreData;
                // Without coreData there is no id, size or position to report.
                if (core == null) return false;

                // key: TempID 
                if (core.id != null)
                {
                    id = core.id.ToString();
                    key = id;
                }

                // size: W/L
                if (core.size != null)
                {
                    long w = core.size.width.mValue;
                    long l = core.size.length.mValue;
                    // Uses mValue so the text is plain numbers; for example, width 180 and length
                    // 480 give "W180_L480".
                    size = $"W{w}_L{l}";
                }

                // position
                // lat/lon deg : 0.0000001 scale
                // Example: mValue=348926341 --- lat=34.8926341
                lat = core.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
                // Longitude uses the same 1e-7 degree scale as latitude; for example, 1270000000
                // gives 127.0.
                lon = core.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;

                // key fallback (TempID 없음)
                if (string.IsNullOrEmpty(key))
                    key = "__UNK__";

                // true means a BSM decoded. key is then never null or empty, because a missing id
                // falls back to "__UNK__", a value any number of vehicles may share.
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Builds one WGS84 polyline per intersection lane, with result index i matching laneSet
        /// index i. Pass one fills vehicle lanes that list nodes; pass two fills computed lanes by
        /// shifting a copy of their reference lane. Lanes of other types, or vehicle lanes with no
        /// nodes, stay null, so callers must check each entry.
        /// </summary>
        public static WGS84Coord[][] GetMapCoordline(DSRC.IntersectionGeometry ig)
        {
            if (ig == null) return null;

            // The reference point is in 1e-7 degree units; for example, 375123456 gives
            // 37.5123456.
            double igRefLat = ig.refPoint.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double igRefLon = ig.refPoint.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;
            WGS84Coord igRefPoint = new WGS84Coord(igRefLat, igRefLon);

            // laneId holds each lane id as text, so computed lanes can find their reference lane
            // by string comparison in the second pass.
            int numLane = ig.laneSet.elements.Length;
            string[] laneId = new string[numLane];
            int[] dirAttr = new int[numLane];
            WGS84Coord[][] mapCoordline = new WGS84Coord[numLane][];

            // for computed Lane coordinates
            int dX = 0;
            // dX and dY are shared across both passes. The second pass resets them before use for
            // each computed lane.
            int dY = 0;

            for (int i = 0; i < numLane; i++)
            {
                DSRC.GenericLane lane = ig.laneSet.elements[i];

                // lane Id
                laneId[i] = lane.laneID.mValue.ToString();
                dirAttr[i] = Util.ReverseByte(lane.laneAttributes.directionalUse.mValue[0]);

                // data from Lane type: Vehicle or Computed
                // Vehicle Lane
                if (lane.laneAttributes.laneType.ChoiceID == DSRC.LaneTypeAttributes._VEHICLE)
                {
                    // Only lanes with an explicit node list get coordinates here. Computed lanes
                    // wait for the second pass.
                    if (lane.nodeList.ChoiceID == DSRC.NodeListXY._NODES)
                    {
                        DSRC.NodeSetXY nodeList = (DSRC.NodeSetXY)lane.nodeList.GetElement();

                        int numNode = nodeList.elements.Length;
                        if (numNode > 0)
                        {
                            // Nodes are chained: the first offset is taken from the reference
                            // point and each later one from the node before it. An error in an
                            // early node therefore shifts every node after it.
                            mapCoordline[i] = new WGS84Coord[numNode];
                            for (int j = 0; j < numNode; j++)
                            {
                                DSRC.NodeXY node = nodeList.elements[j];
                                // The XY choices differ only in field width. Each reads x and y in
                                // centimetres and divides by 100; for example, x 250 and y -100
                                // become 2.5 and -1.0.
                                if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY1)
                                {
                                    DSRC.Node_XY_20b pos = (DSRC.Node_XY_20b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    // The lowest value of this width is treated as a zero offset,
                                    // so the node lands on the previous point along that axis.
                                    if (dX == -512) dX = 0;
                                    if (dY == -512) dY = 0;
                                    if (j == 0)
                                    {
                                        // The first node is offset from the intersection reference
                                        // point.
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        // Later nodes chain from the previous computed node, which
                                        // is why the nodes must be processed in list order.
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY2)
                                {
                                    DSRC.Node_XY_22b pos = (DSRC.Node_XY_22b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    // The same zero rule applies to the 22-bit form, using its own
                                    // lowest value.
                                    if (dX == -1024) dX = 0;
                                    if (dY == -1024) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY3)
                                {
                                    DSRC.Node_XY_24b pos = (DSRC.Node_XY_24b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    // The same zero rule applies to the 24-bit form.
                                    if (dX == -2048) dX = 0;
                                    if (dY == -2048) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY4)
                                {
                                    DSRC.Node_XY_26b pos = (DSRC.Node_XY_26b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    // The same zero rule applies to the 26-bit form.
                                    if (dX == -4096) dX = 0;
                                    if (dY == -4096) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY5)
                                {
                                    DSRC.Node_XY_28b pos = (DSRC.Node_XY_28b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    // The same zero rule applies to the 28-bit form.
                                    if (dX == -8192) dX = 0;
                                    if (dY == -8192) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY6)
                                {
                                    DSRC.Node_XY_32b pos = (DSRC.Node_XY_32b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -32768) dX = 0;
                                    if (dY == -32768) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_LATLON)
                                {
                                    // A lat/lon node is an absolute position in 1e-7 degrees and
                                    // ignores the reference point. Any XY node after it chains
                                    // from this position. A delta of any other kind leaves its
                                    // slot null.
                                    DSRC.Node_LLmD_64b pos = (DSRC.Node_LLmD_64b)node.delta.GetElement();
                                    double lat = (double)pos.lat.mValue / Util.COORDINATE_MULTIPLIER;
                                    double lon = (double)pos.lon.mValue / Util.COORDINATE_MULTIPLIER;
                                    mapCoordline[i][j] = new WGS84Coord(lat, lon);
                                }
                            }
                        }
                    }
                }
            }

            // 노드리스트가 계산된 후에 수행되어야 함
            for (int i = 0; i < numLane; i++)
            {
                // This pass must run after the first one, because a computed lane may point to a
                // lane that appears later in laneSet, and that lane's nodes must already exist.
                DSRC.GenericLane lane = ig.laneSet.elements[i];
                // single Computed Lane
                if (lane.nodeList.ChoiceID == DSRC.NodeListXY._COMPUTED)
                {
                    DSRC.ComputedLane compLane = (DSRC.ComputedLane)lane.nodeList.GetElement();
                    int pntIndex = -1;
                    // The reference lane is found by comparing ids as text, and the first match
                    // wins. If nothing matches, the computed lane stays null.
                    for (int j = 0; j < laneId.Length; j++)
                    {
                        if (compLane.referenceLaneId.mValue.ToString().Equals(laneId[j]))
                        {
                            pntIndex = j;
                            break;
                        }
                    }
                    if (pntIndex >= 0) // found the reference point for computed lane
                    {
                        // The offsets are reset so that a value left from an earlier lane or node
                        // cannot leak into this lane when neither the small nor the large choice
                        // is set.
                        dX = 0;
                        dY = 0;
                        if (compLane.offsetXaxis.ChoiceID == DSRC.ComputedLane_offsetXaxis._SMALL)
                        {
                            dX = (int)((DSRC.DrivenLineOffsetSm)compLane.offsetXaxis.GetElement()).mValue;
                        }

                        if (compLane.offsetXaxis.ChoiceID == DSRC.ComputedLane_offsetXaxis._LARGE)
                        {
                            dX = (int)((DSRC.DrivenLineOffsetLg)compLane.offsetXaxis.GetElement()).mValue;
                        }

                        if (compLane.offsetYaxis.ChoiceID == DSRC.ComputedLane_offsetYaxis._SMALL)
                        {
                            dY = (int)((DSRC.DrivenLineOffsetSm)compLane.offsetYaxis.GetElement()).mValue;
                        }

                        if (compLane.offsetYaxis.ChoiceID == DSRC.ComputedLane_offsetYaxis._LARGE)
                        {
                            dY = (int)((DSRC.DrivenLineOffsetLg)compLane.offsetYaxis.GetElement()).mValue;
                        }

                        // The computed lane takes the reference lane's node count and shifts every
                        // node by the same offset, in centimetres divided by 100. For example, an
                        // X offset of 350 moves each node 3.5 along X. A reference lane without a
                        // polyline leaves the computed lane null.
                        int numVehicleLaneNode = mapCoordline[pntIndex]?.Length ?? 0;
                        if (numVehicleLaneNode > 0)
                        {
                            mapCoordline[i] = new WGS84Coord[numVehicleLaneNode];
                            for (int k = 0; k < mapCoordline[pntIndex].Length; k++)
                            {
                                mapCoordline[i][k] = Coordinate.AddXYDistance(mapCoordline[pntIndex][k], dX / 100.0, dY / 100.0);
                            }
                        }
                    }
                }
            }

            // One slot per lane, in laneSet order, with null wherever no polyline could be built.
            return mapCoordline;
        }

        /// <summary>
        /// Applies the same two-pass algorithm to a road segment's roadLaneSet and reference point.
        /// Result index i matches roadLaneSet index i, and unfilled lanes stay null.
        /// </summary>
        public static WGS84Coord[][] GetMapCoordline(DSRC.RoadSegment roadSegment)
        {
            if (roadSegment == null) return null;

            double igRefLat = roadSegment.refPoint.lat.mValue / (double)Util.COORDINATE_MULTIPLIER;
            double igRefLon = roadSegment.refPoint.long_.mValue / (double)Util.COORDINATE_MULTIPLIER;
            WGS84Coord igRefPoint = new WGS84Coord(igRefLat, igRefLon);

            int numLane = roadSegment.roadLaneSet.elements.Length;
            string[] laneId = new string[numLane];
            int[] dirAttr = new int[numLane];
            WGS84Coord[][] mapCoordline = new WGS84Coord[numLane][];

            int dX = 0;
            int dY = 0;

            // Pass one: vehicle lanes with node lists are chained from the segment reference
            // point, one node at a time.
            for (int i = 0; i < numLane; i++)
            {
                DSRC.GenericLane lane = roadSegment.roadLaneSet.elements[i];
                laneId[i] = lane.laneID.mValue.ToString();
                dirAttr[i] = Util.ReverseByte(lane.laneAttributes.directionalUse.mValue[0]);

                if (lane.laneAttributes.laneType.ChoiceID == DSRC.LaneTypeAttributes._VEHICLE)
                {
                    if (lane.nodeList.ChoiceID == DSRC.NodeListXY._NODES)
                    {
                        DSRC.NodeSetXY nodeList = (DSRC.NodeSetXY)lane.nodeList.GetElement();

                        int numNode = nodeList.elements.Length;
                        if (numNode > 0)
                        {
                            // Each node list gets its own array sized to its node count before
                            // chaining begins.
                            mapCoordline[i] = new WGS84Coord[numNode];
                            for (int j = 0; j < numNode; j++)
                            {
                                DSRC.NodeXY node = nodeList.elements[j];
                                if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY1)
                                {
                                    DSRC.Node_XY_20b pos = (DSRC.Node_XY_20b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -512) dX = 0;
                                    if (dY == -512) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY2)
                                {
                                    DSRC.Node_XY_22b pos = (DSRC.Node_XY_22b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -1024) dX = 0;
                                    if (dY == -1024) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY3)
                                {
                                    DSRC.Node_XY_24b pos = (DSRC.Node_XY_24b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -2048) dX = 0;
                                    if (dY == -2048) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY4)
                                {
                                    DSRC.Node_XY_26b pos = (DSRC.Node_XY_26b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -4096) dX = 0;
                                    if (dY == -4096) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY5)
                                {
                                    DSRC.Node_XY_28b pos = (DSRC.Node_XY_28b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -8192) dX = 0;
                                    if (dY == -8192) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_XY6)
                                {
                                    DSRC.Node_XY_32b pos = (DSRC.Node_XY_32b)node.delta.GetElement();
                                    dX = (int)pos.x.mValue;
                                    dY = (int)pos.y.mValue;
                                    if (dX == -32768) dX = 0;
                                    if (dY == -32768) dY = 0;
                                    if (j == 0)
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(igRefPoint, dX / 100.0, dY / 100.0);
                                    }
                                    else
                                    {
                                        mapCoordline[i][j] = Coordinate.AddXYDistance(mapCoordline[i][j - 1], dX / 100.0, dY / 100.0);
                                    }
                                }
                                else if (node.delta.ChoiceID == DSRC.NodeOffsetPointXY._NODE_LATLON)
                                {
                                    // An absolute lat/lon node here also ignores the segment
                                    // reference point.
                                    DSRC.Node_LLmD_64b pos = (DSRC.Node_LLmD_64b)node.delta.GetElement();
                                    double lat = (double)pos.lat.mValue / Util.COORDINATE_MULTIPLIER;
                                    double lon = (double)pos.lon.mValue / Util.COORDINATE_MULTIPLIER;
                                    mapCoordline[i][j] = new WGS84Coord(lat, lon);
                                }
                            }
                        }
                    }
                }
            }

            // 노드리스트가 계산된 후에 수행되어야 함
            for (int i = 0; i < numLane; i++)
            {
                // Pass two runs only after every node-listed lane is filled, so forward references
                // between lanes resolve.
                DSRC.GenericLane lane = roadSegment.roadLaneSet.elements[i];
                if (lane.nodeList.ChoiceID == DSRC.NodeListXY._COMPUTED)
                {
                    DSRC.ComputedLane compLane = (DSRC.ComputedLane)lane.nodeList.GetElement();
                    int pntIndex = -1;
                    for (int j = 0; j < laneId.Length; j++)
                    {
                        if (compLane.referenceLaneId.mValue.ToString().Equals(laneId[j]))
                        {
                            pntIndex = j;
                            break;
                        }
                    }
                    // A computed lane whose reference id matches no lane in the segment is left
                    // null.
                    if (pntIndex >= 0) // found the reference point for computed lane
                    {
                        dX = 0;
                        dY = 0;
                        if (compLane.offsetXaxis.ChoiceID == DSRC.ComputedLane_offsetXaxis._SMALL)
                        {
                            dX = (int)((DSRC.DrivenLineOffsetSm)compLane.offsetXaxis.GetElement()).mValue;
                        }

                        if (compLane.offsetXaxis.ChoiceID == DSRC.ComputedLane_offsetXaxis._LARGE)
                        {
                            dX = (int)((DSRC.DrivenLineOffsetLg)compLane.offsetXaxis.GetElement()).mValue;
                        }

                        if (compLane.offsetYaxis.ChoiceID == DSRC.ComputedLane_offsetYaxis._SMALL)
                        {
                            dY = (int)((DSRC.DrivenLineOffsetSm)compLane.offsetYaxis.GetElement()).mValue;
                        }

                        if (compLane.offsetYaxis.ChoiceID == DSRC.ComputedLane_offsetYaxis._LARGE)
                        {
                            dY = (int)((DSRC.DrivenLineOffsetLg)compLane.offsetYaxis.GetElement()).mValue;
                        }

                        int numVehicleLaneNode = mapCoordline[pntIndex]?.Length ?? 0;
                        if (numVehicleLaneNode > 0)
                        {
                            mapCoordline[i] = new WGS84Coord[numVehicleLaneNode];
                            for (int k = 0; k < mapCoordline[pntIndex].Length; k++)
                            {
                                mapCoordline[i][k] = Coordinate.AddXYDistance(mapCoordline[pntIndex][k], dX / 100.0, dY / 100.0);
                            }
                        }
                    }
                }
            }

            return mapCoordline;
        }

        /// <summary>
        /// Groups the objects reported under one source id. objects starts as an empty list, so
        /// items can be added without a null check.
        /// </summary>
        public sealed class SdsmObjs
        {
            public string Id { get; set; }                               // temporaryId → hex
            public System.Collections.Generic.List<SdsmObj> objects { get; set; }
                = new System.Collections.Generic.List<SdsmObj>();
        }

        /// <summary>
        /// Flat record for one detected object. headingDeg and speedMps are nullable, so a missing
        /// value stays distinct from zero.
        /// </summary>
        public sealed class SdsmObj
        {
            public string key { get; set; }          // "plateNumber" or TimeOff
            public int objectId { get; set; }        // stationId
            public int type { get; set; }            // DSRC_ObjectType

            public double lat { get; set; }          // WGS84
            public double lng { get; set; }

            public int width { get; set; }           // cm
            public int length { get; set; }          // cm

            public double? headingDeg { get; set; }  // 0~360
            public double? speedMps { get; set; }    // m/s

            public string updatedAt { get; set; }    // ISO time string
            public int ttlMs { get; set; }           // validMs
        }


        // =========================================================
        // BsmPollingScheduler - Decode BSM coordinate only (no logging)
        // =========================================================
        public static bool GetBsmKeyPos(byte[] payload, out string key, out double lat, out double lon)
        {
            // Lighter than TryDecodeBsmCore: only a key and a position are produced, and the
            // outputs keep these defaults on every false return.
            key = null; lat = 0; lon = 0;
            if (payload == null || payload.Length < 2) return false;

            try
            {
                DSRC.MessageFrame frame = new DSRC.MessageFrame();
                var inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);
                frame.Decode(inMsg);

                // Non-BSM frames return false with key still null.
                if (frame.messageId.mValue != bsmData_msgID) return false;

                var inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(frame.value_.mValue, false);
                DSRC.BasicSafetyMessage BSMmsg = new DSRC.BasicSafetyMessage();
                BSMmsg.Decode(inMsg2);

                // WGS84
                lat = (double)BSMmsg.coreData.lat.mValue / Util.COORDINATE_MULTIPLIER;
                // Both coordinates use the 1e-7 degree scale; for example, 351234567 gives
                // 35.1234567.
                lon = (double)BSMmsg.coreData.long_.mValue / Util.COORDINATE_MULTIPLIER;

                // TempID 있으면 헤더 rawId(plate/hex/full)와 1:1 매칭 가능
                key = (BSMmsg.coreData.id != null) ? BSMmsg.coreData.id.ToString() : null;

                // key가 없으면 UI에서 key를 찾지 못할 수 있음
                if (string.IsNullOrEmpty(key)) key = "__UNK__";

                // A true return always carries a non-empty key, either the printed id or
                // "__UNK__".
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Decodes a PVD for its probe id, starting position and sent-message log. It returns true
        /// whenever the PVD decodes, even when id or log stays null, and false for non-PVD frames,
        /// short payloads or decode failures.
        /// </summary>
        public static bool GetPvdKeyPos(byte[] payload, out string id, out double lat, out double lon, out string log)
        {
            id = null; lat = 0; lon = 0; log = null;
            if (payload == null || payload.Length < 2) return false;

            try
            {
                DSRC.MessageFrame frame = new DSRC.MessageFrame();
                var inMsg = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(payload, false);
                frame.Decode(inMsg);

                if (frame.messageId.mValue != pvdData_msgID) return false;

                var inMsg2 = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(frame.value_.mValue, false);
                DSRC.ProbeVehicleData PVDmsg = new DSRC.ProbeVehicleData();
                PVDmsg.Decode(inMsg2);

                // id is filled only for the entityID choice. Any other probe identification leaves
                // it null.
                if (PVDmsg.probeID?.id != null && PVDmsg.probeID.id.ChoiceID == DSRC.VehicleID._ENTITYID)
                {
                    DSRC.TemporaryID temp = (DSRC.TemporaryID)PVDmsg.probeID.id.GetElement();
                    id = temp.ToString();
                }

                // The position comes from startVector, in 1e-7 degree units.
                lat = (double)PVDmsg.startVector.lat.mValue / Util.COORDINATE_MULTIPLIER;
                lon = (double)PVDmsg.startVector.long_.mValue / Util.COORDINATE_MULTIPLIER;

                if (PVDmsg.regional != null)
                {
                    // Only the first regional entry is read, and it is decoded as
                    // ProbeVehicleData_KOR without checking a region id.
                    DSRC.RegionalExtension ext = PVDmsg.regional.elements[0];
                    var inMsg2_KOR = new Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer(ext.regExtValue.mValue, false);

                    ProbeVehicleData_KOR KOR = new ProbeVehicleData_KOR();
                    KOR.Decode(inMsg2_KOR);

                    // log uses the same record format as the PVD summary, each record closed by a
                    // space. It stays null when there are no sent-message logs.
                    if (KOR.msgLogs != null && KOR.msgLogs.sndMsgs != null)
                    {
                        log = "";
                        AddGrpD.MsgLog_KOR[] sndLogData = KOR.msgLogs.sndMsgs.elements;
                        for (int idx = 0; idx < sndLogData.Length; idx++)
                        {
                            log += sndLogData[idx].furtherInfoID.ToString();
                            log += "_" + sndLogData[idx].msgType.ToString();
                            if (sndLogData[idx].msgEvent != null)
                                log += "_" + sndLogData[idx].msgEvent.ToString();

                            if (sndLogData[idx].msgDisplayLocation != null)
                            {
                                log += "_" + sndLogData[idx].msgDisplayLocation.ToString();
                                log += "_" + CITSService.GetDisplayStateFromMsgLocation((int)sndLogData[idx].msgDisplayLocation.mValue);
                            }

                            log += "_" + CITSService.GetServiceNameByFid(sndLogData[idx].furtherInfoID.ToString());
                            log += " ";
                        }
                    }
                }

                // Reaching here means the PVD and any extension decoded, even if neither an id nor
                // a log was found.
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
