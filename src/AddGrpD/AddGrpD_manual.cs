/*
 * Encodes and decodes a traveler-information message with ASN.1 PER. TravelerInformation_KOR holds
 * an optional message id and an optional list of one to eight data frames. Each data frame is a
 * TravelerDataFrameAdditionalInformation_KOR with a required index from 0 to 8 and five optional
 * parts, and VehicleClassification_KOR holds an optional role. Every SEQUENCE writes an extension
 * bit, then one presence bit per optional field in declaration order, then the fields, then any
 * extension additions; Decode reads them back in exactly that order, so the two methods must
 * change together. Both wrap each field in StartElement/EndElement calls on the buffer's event
 * dispatcher, Print writes the values as an indented brace tree, and every static constructor
 * hands the runtime key and license location from _AddGrpDValues to the runtime before first use.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
    /// <summary>
    /// ASN.1 컨텍스트와 연결된 Asn1Seq 클래스입니다.
    /// 스키마에서도 SEQUENCE 형식으로 선언되어있으며,
    /// asn1 스키마에 '{}'가 '{...}' 형식으로 감싸져 있을 경우 마지막 딱 하나의 확장 필드를 추가적으로 선언할 수 있다.
    ///  확장 필드의 자료형은 Asn1OpenExt 형식으로 선언되어야 한다.
    /// </summary>
    public class TravelerDataFrameAdditionalInformation_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq
    {
        /// <summary>
        /// The only required field, so it has no presence bit. It is constrained to 0..8 on the
        /// wire, and Encode throws Asn1MissingRequiredException when it is null.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1Integer dataFrameIndex = null;
        /// <summary>
        /// Optional parts, where null means absent. Encode sets one presence bit per part in this
        /// order: events, vehicleRidingStatus, weatherInfo, serviceArea, tollgate.
        /// </summary>
        public EventOrSvcInfo_KOR events = null;
        public RidingNotification_KOR vehicleRidingStatus = null;
        public WeatherInfo_KOR weatherInfo = null;
        public ServiceAreaInformation_KOR serviceArea = null;
        public TollgateLaneInformation_KOR tollgate = null;
        /// <summary>
        /// Holds the extension additions found after the root fields, one slot per addition
        /// including absent ones, which hold null. Encode writes an extension part only when this
        /// has at least one slot.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

        /// <summary>
        /// Gives the schema's hyphenated type name, which differs from the underscore used in the
        /// class name.
        /// </summary>
        public string AsnTypeName
        {
            get
            {
                return "TravelerDataFrameAdditionalInformation-KOR";
            }
        }

        /// <summary>
        /// Runs once before the first instance or static use and passes the runtime key and license
        /// location from _AddGrpDValues to Asn1Type. Each class here repeats it, so any of them can
        /// be the first one touched.
        /// </summary>
        static TravelerDataFrameAdditionalInformation_KOR ()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        /// <summary>
        /// Leaves every field null, so dataFrameIndex must be assigned before Encode or Encode
        /// throws.
        /// </summary>
        public TravelerDataFrameAdditionalInformation_KOR ()
        {
            Init ();
        }

        /// <summary>
        /// Stores the given objects by reference. extElem1 is left at its default null, so an
        /// instance built here encodes with a 0 extension bit.
        /// </summary>
        public TravelerDataFrameAdditionalInformation_KOR (Com.Objsys.Asn1.Runtime.Asn1Integer dataFrameIndex_, EventOrSvcInfo_KOR events_, RidingNotification_KOR vehicleRidingStatus_, WeatherInfo_KOR weatherInfo_, ServiceAreaInformation_KOR serviceArea_, TollgateLaneInformation_KOR tollgate_)
        {
            dataFrameIndex = dataFrameIndex_;
            events = events_;
            vehicleRidingStatus = vehicleRidingStatus_;
            weatherInfo = weatherInfo_;
            serviceArea = serviceArea_;
            tollgate = tollgate_;
        }

        /// <summary>
        /// Sets only the required index; all five optional parts stay null and are encoded as 0
        /// presence bits.
        /// </summary>
        public TravelerDataFrameAdditionalInformation_KOR (Com.Objsys.Asn1.Runtime.Asn1Integer dataFrameIndex_)
        {
            dataFrameIndex = dataFrameIndex_;
        }

        /// <summary>
        /// Wraps the long in a new Asn1Integer. Nothing in this constructor checks it against the
        /// 0..8 bounds that Encode passes later.
        /// </summary>
        public TravelerDataFrameAdditionalInformation_KOR (long dataFrameIndex_, EventOrSvcInfo_KOR events_, RidingNotification_KOR vehicleRidingStatus_, WeatherInfo_KOR weatherInfo_, ServiceAreaInformation_KOR serviceArea_, TollgateLaneInformation_KOR tollgate_)
        {
            dataFrameIndex = new Com.Objsys.Asn1.Runtime.Asn1Integer (dataFrameIndex_);
            events = events_;
            vehicleRidingStatus = vehicleRidingStatus_;
            weatherInfo = weatherInfo_;
            serviceArea = serviceArea_;
            tollgate = tollgate_;
        }

        public TravelerDataFrameAdditionalInformation_KOR (long dataFrameIndex_)
        {
            dataFrameIndex = new Com.Objsys.Asn1.Runtime.Asn1Integer (dataFrameIndex_);
        }

        /// <summary>
        /// Clears every field including extElem1. Decode calls this first, so an instance reused
        /// for a second packet keeps nothing from the first.
        /// </summary>
        public void Init ()
        {
            dataFrameIndex = null;
            events = null;
            vehicleRidingStatus = null;
            weatherInfo = null;
            serviceArea = null;
            tollgate = null;
            extElem1 = null;
        }

        /// <summary>
        /// Counts the six schema fields plus the extension slot. Must stay in step with the indexes
        /// used by GetElementValue and GetElementName.
        /// </summary>
        public override int GetElementCount ()
        {
            return 7;
        }

        /// <summary>
        /// Index order follows field declaration order, with the extension slot last; any index
        /// outside 0..6 returns null.
        /// </summary>
        public override object GetElementValue (int index)
        {
            switch (index)
            {
            case 0: return dataFrameIndex;
            case 1: return events;
            case 2: return vehicleRidingStatus;
            case 3: return weatherInfo;
            case 4: return serviceArea;
            case 5: return tollgate;
            case 6: return extElem1;
            }
            return null;
        }

        /// <summary>
        /// Index 6 is the extension slot, which has no schema name, so it returns null just like an
        /// unknown index.
        /// </summary>
        public override String GetElementName (int index)
        {
            switch (index)
            {
            case 0: return "dataFrameIndex";
            case 1: return "events";
            case 2: return "vehicleRidingStatus";
            case 3: return "weatherInfo";
            case 4: return "serviceArea";
            case 5: return "tollgate";
            case 6: return null;
            }
            return null;
        }

        public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Init ();

            // PER puts the extension bit first in the preamble, ahead of the presence bits, so it
            // must be read before them.
            bool extbit = buffer.DecodeBit ("extbit");

            // Reads one presence bit per optional field in schema order. Example: bits 1,0,0,1,0
            // mean that after the index come events, then serviceArea, and nothing else.
            bool eventsPresent = buffer.DecodeBit ("eventsPresent");
            bool vehicleRidingStatusPresent = buffer.DecodeBit ("vehicleRidingStatusPresent");
            bool weatherInfoPresent = buffer.DecodeBit ("weatherInfoPresent");
            bool serviceAreaPresent = buffer.DecodeBit ("serviceAreaPresent");
            bool tollgatePresent = buffer.DecodeBit ("tollgatePresent");

            // Always decode required dataFrameIndex
            buffer.Context.EventDispatcher.StartElement ("dataFrameIndex", ((-1)));
            dataFrameIndex = new Com.Objsys.Asn1.Runtime.Asn1Integer ();
            // The bounds 0 and 8 allow nine values, so the index is read as a 4-bit field; Encode
            // must pass the same bounds or every later field shifts.
            dataFrameIndex.Decode (buffer, 0, 8);
            buffer.Context.EventDispatcher.EndElement ("dataFrameIndex", ((-1)));

            // events
            if (eventsPresent)
            {
                // Start and End mark the field for the dispatcher's listeners. -1 is passed for
                // fields that are not list items, whereas the list wrapper passes each item's
                // index.
                buffer.Context.EventDispatcher.StartElement ("events", ((-1)));
                events = new EventOrSvcInfo_KOR ();
                events.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("events", ((-1)));
            }
            else
            {
                // Explicitly leaves the field null when its presence bit is 0; Init has already
                // cleared it.
                events = null;
            }

            // vehicleRidingStatus
            if (vehicleRidingStatusPresent)
            {
                buffer.Context.EventDispatcher.StartElement ("vehicleRidingStatus", ((-1)));
                vehicleRidingStatus = new RidingNotification_KOR ();
                vehicleRidingStatus.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("vehicleRidingStatus", ((-1)));
            }
            else
            {
                vehicleRidingStatus = null;
            }

            // weatherInfo
            if (weatherInfoPresent)
            {
                buffer.Context.EventDispatcher.StartElement ("weatherInfo", ((-1)));
                weatherInfo = new WeatherInfo_KOR ();
                weatherInfo.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("weatherInfo", ((-1)));
            }
            else
            {
                weatherInfo = null;
            }

            // serviceArea
            if (serviceAreaPresent)
            {
                buffer.Context.EventDispatcher.StartElement ("serviceArea", ((-1)));
                serviceArea = new ServiceAreaInformation_KOR ();
                serviceArea.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("serviceArea", ((-1)));
            }
            else
            {
                serviceArea = null;
            }

            // tollgate
            if (tollgatePresent)
            {
                buffer.Context.EventDispatcher.StartElement ("tollgate", ((-1)));
                tollgate = new TollgateLaneInformation_KOR ();
                tollgate.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("tollgate", ((-1)));
            }
            else
            {
                tollgate = null;
            }

            if (extbit)
            {
                // Gives the count of extension additions the sender encoded. This can be more than
                // zero even though this schema names none.
                int extLength = buffer.DecodeSmallLength ();
                int k;
                long new_pos;
                k = 0;
                new_pos = buffer.BitOffset;
                // PER sends every addition's presence bit before any addition's contents, so all
                // the bits are collected into extAvail first.
                bool [] extAvail = new bool [extLength];
                while (k < extLength)
                    extAvail [k++] = buffer.DecodeBit ("unknown");
                k = 0;
                // k was just reset to 0, so this is true exactly when the decoded length is above
                // zero; otherwise extElem1 stays null.
                if (k < extLength)
                {
                    extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
                    // vidx advances for present and absent additions alike, so slot k always
                    // matches addition k. Example: length 3 with bits 1,0,1 gives slots [value,
                    // null, value].
                    int vidx = 0;
                    for (; k < extLength; k++)
                    {
                        if (extAvail [k])
                        {
                            buffer.Context.EventDispatcher.StartElement ("...", ((-1)));
                            // Each present addition is read as an open type, whose own length
                            // prefix lets it be kept without knowing its type.
                            extElem1.DecodeOpenType (buffer, true, vidx++);
                            buffer.Context.EventDispatcher.EndElement ("...", ((-1)));
                        }
                        else
                        {
                            extElem1.SetOpenType (null, vidx++);
                        }
                    }
                }
            }
        }

        public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // True only when extElem1 has at least one slot. A null or empty extElem1 writes a 0
            // bit and nothing after the root fields.
            bool extbit = ((((extElem1 != null)) && ((extElem1.mValue.Count > 0)))) ? true : false;
            buffer.EncodeBit (extbit, "extbit");

            // optionalPresent bits
            buffer.EncodeBit ((events != null), (string)null);
            // Presence bits go out in the same order Decode reads them; reordering either side
            // misreads every later field.
            buffer.EncodeBit ((vehicleRidingStatus != null), (string)null);
            buffer.EncodeBit ((weatherInfo != null), (string)null);
            buffer.EncodeBit ((serviceArea != null), (string)null);
            buffer.EncodeBit ((tollgate != null), (string)null);

            // dataFrameIndex
            if (dataFrameIndex != null)
            {
                // Uses the same 0..8 bounds as Decode, so the value takes 4 bits. When the index
                // is null, the throw below comes after the extension and presence bits are already
                // in the buffer.
                buffer.Context.EventDispatcher.StartElement ("dataFrameIndex", ((-1)));
                dataFrameIndex.Encode (buffer, 0, 8);
                buffer.Context.EventDispatcher.EndElement ("dataFrameIndex", ((-1)));
            }
            else
                throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("dataFrameIndex");

            // events
            if (events != null)
            {
                buffer.Context.EventDispatcher.StartElement ("events", ((-1)));
                // Each optional part is written only when non-null, matching the presence bit set
                // above.
                events.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("events", ((-1)));
            }

            // vehicleRidingStatus
            if (vehicleRidingStatus != null)
            {
                buffer.Context.EventDispatcher.StartElement ("vehicleRidingStatus", ((-1)));
                vehicleRidingStatus.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("vehicleRidingStatus", ((-1)));
            }

            // weatherInfo
            if (weatherInfo != null)
            {
                buffer.Context.EventDispatcher.StartElement ("weatherInfo", ((-1)));
                weatherInfo.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("weatherInfo", ((-1)));
            }

            // serviceArea
            if (serviceArea != null)
            {
                buffer.Context.EventDispatcher.StartElement ("serviceArea", ((-1)));
                serviceArea.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("serviceArea", ((-1)));
            }

            // tollgate
            if (tollgate != null)
            {
                buffer.Context.EventDispatcher.StartElement ("tollgate", ((-1)));
                tollgate.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("tollgate", ((-1)));
            }

            if (extbit)
            {
                int extLength;
                extLength = 0;
                if (extElem1 != null)
                    extLength += extElem1.mValue.Count;
                // The count includes null slots, so absent additions still get a 0 presence bit
                // and the receiver's slot indexes line up.
                buffer.EncodeSmallLength (extLength);
                if ((((extElem1 != null)) && ((extElem1.mValue.Count > 0))))
                {
                    // Writes the presence bits first, then the present additions, mirroring
                    // Decode's two passes.
                    extElem1.EncodeExtBits (buffer);
                }
                if ((((extElem1 != null)) && ((extElem1.mValue.Count > 0))))
                {
                    extElem1.Encode (buffer);
                }
            }
        }

        /// <summary>
        /// Writes "name {", then each non-null field one level deeper, then "}" at the starting
        /// level. Absent optional fields are skipped, so the tree shows only what is set.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if ((dataFrameIndex != null))
            {
                dataFrameIndex.Print (_out, "dataFrameIndex", (_level + 1));
            }
            if ((events != null))
            {
                events.Print (_out, "events", (_level + 1));
            }
            if ((vehicleRidingStatus != null))
            {
                vehicleRidingStatus.Print (_out, "vehicleRidingStatus", (_level + 1));
            }
            if ((weatherInfo != null))
            {
                weatherInfo.Print (_out, "weatherInfo", (_level + 1));
            }
            if ((serviceArea != null))
            {
                serviceArea.Print (_out, "serviceArea", (_level + 1));
            }
            if ((tollgate != null))
            {
                tollgate.Print (_out, "tollgate", (_level + 1));
            }
            if (extElem1 != null)
            {
                // Labels the extension slot with its type name when it has one, as "extElem1
                // (name)"; a null or empty name gives plain "extElem1".
                string moreInfo = extElem1.AsnTypeName;
                if (((moreInfo != null)) && (!moreInfo.Equals ("")))
                {
                    moreInfo = (" (" + (moreInfo + ")"));
                }
                else
                {
                    moreInfo = "";
                }
                extElem1.Print (_out, ("extElem1" + moreInfo), (_level + 1));
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }

    /// <summary>
    /// TravelerInformation message container with optional msgID and additionalInfo
    /// </summary>
    public class TravelerInformation_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq
    {
        /// <summary>
        /// Optional, and encoded without the bounds given to dataFrameIndex, so its width is not
        /// fixed by this class.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1Integer msgID = null;
        /// <summary>
        /// Optional list of one to eight data frames.
        /// </summary>
        public TravelerInformation_KOR_additionalInfo additionalInfo = null;
        /// <summary>
        /// Extension slots, handled the same way as in TravelerDataFrameAdditionalInformation_KOR.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

        public string AsnTypeName
        {
            get
            {
                return "TravelerInformation-KOR";
            }
        }

        /// <summary>
        /// Registers the same runtime key and license location, so this type also works as the
        /// first one used.
        /// </summary>
        static TravelerInformation_KOR ()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        public TravelerInformation_KOR ()
        {
            Init ();
        }

        /// <summary>
        /// Either argument may be null, and each null one is encoded as a 0 presence bit.
        /// </summary>
        public TravelerInformation_KOR (Com.Objsys.Asn1.Runtime.Asn1Integer msgID_, TravelerInformation_KOR_additionalInfo additionalInfo_)
        {
            msgID = msgID_;
            additionalInfo = additionalInfo_;
        }

        public TravelerInformation_KOR (long msgID_, TravelerInformation_KOR_additionalInfo additionalInfo_)
        {
            // Wraps the long in a new Asn1Integer without any range check.
            msgID = new Com.Objsys.Asn1.Runtime.Asn1Integer (msgID_);
            additionalInfo = additionalInfo_;
        }

        /// <summary>
        /// Clears both fields and the extension slot; Decode calls it first.
        /// </summary>
        public void Init ()
        {
            msgID = null;
            additionalInfo = null;
            extElem1 = null;
        }

        /// <summary>
        /// Two schema fields plus the extension slot at index 2, in step with GetElementValue and
        /// GetElementName.
        /// </summary>
        public override int GetElementCount ()
        {
            return 3;
        }

        public override object GetElementValue (int index)
        {
            switch (index)
            {
            case 0: return msgID;
            case 1: return additionalInfo;
            case 2: return extElem1;
            }
            return null;
        }

        public override String GetElementName (int index)
        {
            switch (index)
            {
            case 0: return "msgID";
            case 1: return "additionalInfo";
            case 2: return null;
            }
            return null;
        }

        public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Init ();

            // The preamble is three bits: extension, msgID present, additionalInfo present.
            // Example: 0,1,1 means no extensions and both fields follow.
            bool extbit = buffer.DecodeBit ("extbit");

            bool msgIDPresent = buffer.DecodeBit ("msgIDPresent");
            bool additionalInfoPresent = buffer.DecodeBit ("additionalInfoPresent");

            // msgID
            if (msgIDPresent)
            {
                buffer.Context.EventDispatcher.StartElement ("msgID", ((-1)));
                msgID = new Com.Objsys.Asn1.Runtime.Asn1Integer ();
                // Calls Decode with no bounds, unlike dataFrameIndex, which passes 0 and 8.
                msgID.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("msgID", ((-1)));
            }
            else
            {
                msgID = null;
            }

            // additionalInfo
            if (additionalInfoPresent)
            {
                buffer.Context.EventDispatcher.StartElement ("additionalInfo", ((-1)));
                // The list reads its own count before its items.
                additionalInfo = new TravelerInformation_KOR_additionalInfo ();
                additionalInfo.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("additionalInfo", ((-1)));
            }
            else
            {
                additionalInfo = null;
            }

            if (extbit)
            {
                // Reads the count of additions, then their presence bits, then each present
                // addition, keeping null slots for absent ones so slot k matches addition k.
                int extLength = buffer.DecodeSmallLength ();
                int k;
                long new_pos;
                k = 0;
                new_pos = buffer.BitOffset;
                bool [] extAvail = new bool [extLength];
                while (k < extLength)
                    extAvail [k++] = buffer.DecodeBit ("unknown");
                k = 0;
                if (k < extLength)
                {
                    extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
                    int vidx = 0;
                    for (; k < extLength; k++)
                    {
                        if (extAvail [k])
                        {
                            buffer.Context.EventDispatcher.StartElement ("...", ((-1)));
                            extElem1.DecodeOpenType (buffer, true, vidx++);
                            buffer.Context.EventDispatcher.EndElement ("...", ((-1)));
                        }
                        else
                        {
                            extElem1.SetOpenType (null, vidx++);
                        }
                    }
                }
            }
        }

        public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // Set only when extElem1 holds at least one slot.
            bool extbit = ((((extElem1 != null)) && ((extElem1.mValue.Count > 0)))) ? true : false;
            buffer.EncodeBit (extbit, "extbit");

            // optionalPresent bits
            buffer.EncodeBit ((msgID != null), (string)null);
            // Same order as the presence bits Decode reads.
            buffer.EncodeBit ((additionalInfo != null), (string)null);

            // msgID
            if (msgID != null)
            {
                buffer.Context.EventDispatcher.StartElement ("msgID", ((-1)));
                msgID.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("msgID", ((-1)));
            }

            // additionalInfo
            if (additionalInfo != null)
            {
                buffer.Context.EventDispatcher.StartElement ("additionalInfo", ((-1)));
                additionalInfo.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("additionalInfo", ((-1)));
            }

            if (extbit)
            {
                int extLength;
                extLength = 0;
                if (extElem1 != null)
                    extLength += extElem1.mValue.Count;
                // The count includes null slots, so every addition gets a presence bit.
                buffer.EncodeSmallLength (extLength);
                if ((((extElem1 != null)) && ((extElem1.mValue.Count > 0))))
                {
                    extElem1.EncodeExtBits (buffer);
                }
                if ((((extElem1 != null)) && ((extElem1.mValue.Count > 0))))
                {
                    extElem1.Encode (buffer);
                }
            }
        }

        /// <summary>
        /// Prints msgID, then the list items one level deeper, then any extension slot, all inside
        /// this object's braces.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if ((msgID != null))
            {
                msgID.Print (_out, "msgID", (_level + 1));
            }
            if ((additionalInfo != null))
            {
                additionalInfo.Print (_out, "additionalInfo", (_level + 1));
            }
            if (extElem1 != null)
            {
                string moreInfo = extElem1.AsnTypeName;
                if (((moreInfo != null)) && (!moreInfo.Equals ("")))
                {
                    moreInfo = (" (" + (moreInfo + ")"));
                }
                else
                {
                    moreInfo = "";
                }
                extElem1.Print (_out, ("extElem1" + moreInfo), (_level + 1));
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }

    /// <summary>
    /// SEQUENCE OF wrapper for additionalInfo (element type TravelerDataFrameAdditionalInformation-KOR)
    /// </summary>
    public class TravelerInformation_KOR_additionalInfo : Com.Objsys.Asn1.Runtime.Asn1SeqOf
    {
        /// <summary>
        /// Null until the object is built with a size or array, or decoded. getLength,
        /// GetElementValues, Encode and Print all read this array directly.
        /// </summary>
        public TravelerDataFrameAdditionalInformation_KOR [] elements = null;

        public string AsnTypeName
        {
            get
            {
                return "SEQUENCE OF";
            }
        }

        /// <summary>
        /// Registers the runtime key and license location like the other types.
        /// </summary>
        static TravelerInformation_KOR_additionalInfo ()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        public TravelerInformation_KOR_additionalInfo ()
        {
            elements = null;
        }

        /// <summary>
        /// Allocates numRecords null slots; Encode calls Encode on every slot, so each must be
        /// filled first.
        /// </summary>
        public TravelerInformation_KOR_additionalInfo (int numRecords)
        {
            elements = new TravelerDataFrameAdditionalInformation_KOR [numRecords];
        }

        /// <summary>
        /// Keeps the caller's array by reference, so later changes to that array show up in Encode.
        /// </summary>
        public TravelerInformation_KOR_additionalInfo (TravelerDataFrameAdditionalInformation_KOR [] elements_)
        {
            elements = elements_;
        }

        public int getLength ()
        {
            return elements.Length;
        }

        /// <summary>
        /// Returns the same array typed as Asn1Type[] through array covariance, so no copy is made.
        /// </summary>
        public override Com.Objsys.Asn1.Runtime.Asn1Type [] GetElementValues ()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type [] retValue = elements;
            return retValue;
        }

        public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            // Size 1..8 allows eight counts, so the count is read as 3 bits holding n minus 1.
            // Example: bits 010 mean three data frames.
            buffer.SetSizeConstraint (1, 8);
            int n = (int)buffer.DecodeLength ();

            // A fresh array replaces any earlier one, sized by the decoded count.
            elements = new TravelerDataFrameAdditionalInformation_KOR [n];
            int i_elements;
            for (i_elements = 0; i_elements < (elements.Length); i_elements++)
            {
                // Passes the item index to the dispatcher, so listeners can tell list items apart.
                buffer.Context.EventDispatcher.StartElement ("elements", i_elements);
                elements [i_elements] = new TravelerDataFrameAdditionalInformation_KOR ();
                elements [i_elements].Decode (buffer);
                buffer.Context.EventDispatcher.EndElement ("elements", i_elements);
            }
        }

        public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // The same 1..8 constraint as Decode; the count written must be in that range.
            buffer.SetSizeConstraint (1, 8);
            buffer.EncodeLength (elements.Length);

            int i_elements;
            for (i_elements = 0; i_elements < (elements.Length); i_elements++)
            {
                buffer.Context.EventDispatcher.StartElement ("elements", i_elements);
                elements [i_elements].Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("elements", i_elements);
            }
        }

        /// <summary>
        /// Adds no braces of its own: each item prints at the caller's level as "name [i]", e.g.
        /// "additionalInfo [0] {". Items therefore sit beside msgID rather than under a list node,
        /// and a null array prints nothing.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            if ((elements != null))
            {
                int i_elements;
                for (i_elements = 0; i_elements < (elements.Length); i_elements++)
                {
                    String tmpFldName = _varName + " [" + i_elements.ToString () + "]";
                    elements [i_elements].Print (_out, tmpFldName, _level);
                }
            }
        }
    }

    /// <summary>
    /// VehicleClassification-KOR (minimal: role only)
    /// </summary>
    public class VehicleClassification_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq
    {
        /// <summary>
        /// Optional enumerated role; null is encoded as a single 0 presence bit with nothing after
        /// it.
        /// </summary>
        public BasicVehicleRole_KOR role = null;
        /// <summary>
        /// Extension slots, handled as in the other sequences.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

        public string AsnTypeName
        {
            get
            {
                return "VehicleClassification-KOR";
            }
        }

        /// <summary>
        /// Registers the runtime key and license location so this type can also be used first.
        /// </summary>
        static VehicleClassification_KOR ()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }

        public VehicleClassification_KOR ()
        {
            Init ();
        }

        /// <summary>
        /// Stores the role by reference and leaves extElem1 null, so Encode writes no extension
        /// part.
        /// </summary>
        public VehicleClassification_KOR (BasicVehicleRole_KOR role_)
        {
            role = role_;
        }

        /// <summary>
        /// Clears role and the extension slot; Decode calls it first.
        /// </summary>
        public void Init ()
        {
            role = null;
            extElem1 = null;
        }

        /// <summary>
        /// One schema field plus the extension slot at index 1.
        /// </summary>
        public override int GetElementCount ()
        {
            return 2;
        }

        public override object GetElementValue (int index)
        {
            switch (index)
            {
            case 0: return role;
            case 1: return extElem1;
            }
            return null;
        }

        public override String GetElementName (int index)
        {
            switch (index)
            {
            case 0: return "role";
            case 1: return null;
            }
            return null;
        }

        public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Init ();

            bool extbit = buffer.DecodeBit ("extbit");

            // With the extension bit, this gives a two-bit preamble before any content.
            bool rolePresent = buffer.DecodeBit ("rolePresent");
            if (rolePresent)
            {
                buffer.Context.EventDispatcher.StartElement ("role", ((-1)));
                int tmpVal;
                // DecodeEnumValue reads the raw enumeration index, and ValueOf turns it into the
                // role object; both conversions belong to BasicVehicleRole_KOR.
                tmpVal = BasicVehicleRole_KOR.DecodeEnumValue (buffer);
                role = BasicVehicleRole_KOR.ValueOf (tmpVal);
                buffer.Context.EventDispatcher.EndElement ("role", ((-1)));
            }
            else
            {
                role = null;
            }

            if (extbit)
            {
                // Reads the count of additions, then their presence bits, then each present
                // addition as an open type.
                int extLength = buffer.DecodeSmallLength ();
                int k;
                long new_pos;
                k = 0;
                new_pos = buffer.BitOffset;
                bool [] extAvail = new bool [extLength];
                while (k < extLength)
                    extAvail [k++] = buffer.DecodeBit ("unknown");
                k = 0;
                if (k < extLength)
                {
                    extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
                    int vidx = 0;
                    for (; k < extLength; k++)
                    {
                        if (extAvail [k])
                        {
                            buffer.Context.EventDispatcher.StartElement ("...", ((-1)));
                            extElem1.DecodeOpenType (buffer, true, vidx++);
                            buffer.Context.EventDispatcher.EndElement ("...", ((-1)));
                        }
                        else
                        {
                            extElem1.SetOpenType (null, vidx++);
                        }
                    }
                }
            }
        }

        public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // Set only when extElem1 has at least one slot.
            bool extbit = ((((extElem1 != null)) && ((extElem1.mValue.Count > 0)))) ? true : false;
            buffer.EncodeBit (extbit, "extbit");

            // optionalPresent bits
            buffer.EncodeBit ((role != null), (string)null);

            // role
            if (role != null)
            {
                buffer.Context.EventDispatcher.StartElement ("role", ((-1)));
                // The role writes its own enumeration index, mirroring DecodeEnumValue in Decode.
                role.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement ("role", ((-1)));
            }

            if (extbit)
            {
                int extLength;
                extLength = 0;
                if (extElem1 != null)
                    extLength += extElem1.mValue.Count;
                // The count includes null slots, so presence bits line up with slot indexes.
                buffer.EncodeSmallLength (extLength);
                if ((((extElem1 != null)) && ((extElem1.mValue.Count > 0))))
                {
                    extElem1.EncodeExtBits (buffer);
                }
                if ((((extElem1 != null)) && ((extElem1.mValue.Count > 0))))
                {
                    extElem1.Encode (buffer);
                }
            }
        }

        /// <summary>
        /// Writes the role one level deeper inside braces, and labels any extension slot with its
        /// type name when it has one.
        /// </summary>
        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if ((role != null))
            {
                role.Print (_out, "role", (_level + 1));
            }
            if (extElem1 != null)
            {
                string moreInfo = extElem1.AsnTypeName;
                if (((moreInfo != null)) && (!moreInfo.Equals ("")))
                {
                    moreInfo = (" (" + (moreInfo + ")"));
                }
                else
                {
                    moreInfo = "";
                }
                extElem1.Print (_out, ("extElem1" + moreInfo), (_level + 1));
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
