/*
 * Models one roadside alert: an optional message number, a set of regions, event or service
 * information, a movement state, a detected object, and an opaque slot for extension additions.
 * Decode and Encode walk one fixed order: the extension bit, five presence bits, each present
 * field in turn, then any extension additions, so a change to one must be mirrored in the other.
 * Every field is bracketed by start and end events on the buffer's dispatcher, so listeners can
 * follow where each field sits in the bit stream. The index accessors expose the six slots in that
 * same order, and Print writes a nested text view that skips absent fields.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
    /* 
     * RoadSideAlert-KOR message
     */
    public class RoadSideAlert_KOR : Asn1Seq {
    
        /// <summary>
        /// Optional message number, bounded to 0 through 65535 whenever it is encoded or decoded;
        /// null means absent and clears its presence bit.
        /// </summary>
        public Asn1Integer msgID;
        public _SeqOfRegionDescribedByID_KOR regions;
        public EventOrSvcInfo_KOR events;
        public DSRC.MovementEvent state;
        public DetectedObjectInfo_KOR detectedObject;
        /// <summary>
        /// Holds extension additions this type has no named fields for, kept as opaque open-type
        /// values so they survive a decode followed by a re-encode; null or empty means no
        /// extension section is written.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Runs once, before the type is first used, and registers the runtime key and licence
        /// location from _AddGrpDValues with the ASN1C runtime.
        /// </summary>
        static RoadSideAlert_KOR () {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }
        public RoadSideAlert_KOR () {
            Init();
        }
        /// <summary>
        /// Sets the five root fields as given; extElem1 keeps its default null, so an object built
        /// here encodes with the extension bit cleared.
        /// </summary>
        public RoadSideAlert_KOR 
        (
            Asn1Integer msgID_,
            _SeqOfRegionDescribedByID_KOR regions_,
            EventOrSvcInfo_KOR events_,
            DSRC.MovementEvent state_,
            DetectedObjectInfo_KOR detectedObject_
        )
        {
            msgID = msgID_;
            regions = regions_;
            events = events_;
            state = state_;
            detectedObject = detectedObject_;
        }
        /* Convenience constructor for primitive types */
        public RoadSideAlert_KOR 
        (
            long msgID_,
            _SeqOfRegionDescribedByID_KOR regions_,
            EventOrSvcInfo_KOR events_,
            DSRC.MovementEvent state_,
            DetectedObjectInfo_KOR detectedObject_
        )
        {
            // Wraps the raw number without applying any range here; the 0 to 65535 bounds come
            // into play only when Encode runs.
            this.msgID = new Asn1Integer(msgID_);
            this.regions = regions_;
            this.events = events_;
            this.state = state_;
            this.detectedObject = detectedObject_;
        }

        /// <summary>
        /// Resets every field to null, the absent state; Decode calls this first so a reused object
        /// never keeps values from an earlier message.
        /// </summary>
        public void Init ()
        {
            this.msgID = null;
            this.regions = null;
            this.events = null;
            this.state = null;
            this.detectedObject = null;
            this.extElem1 = null;
        }

        /**
         * Return the number of elements within this sequence.
         * @return the number of elements in this sequence
         */
        public override int GetElementCount()
        {
            // Six slots, the five root fields plus the extension slot at index 5; this count,
            // GetElementValue and GetElementName must all use the same index order.
            return 6;
        }

        /**
         * Return the value of an element within this sequence.
         * @param index Element index within the sequence.  The first element is 
         * index 0.
         * @return the value of the selected element
         */
        public override Object GetElementValue(int index)
        {
            switch (index)
            {
            case 0:
                return this.msgID;
            case 1:
                return this.regions;
            case 2:
                return this.events;
            case 3:
                return this.state;
            case 4:
                return this.detectedObject;
            case 5:
                return this.extElem1;

            default:
                return null;
            }

        }

        /**
         * Return the name of an element within this sequence.
         * @param index Element index within the sequence.  The first element is 
         * index 0.
         * @return the name of the selected element
         */
        public override String GetElementName(int index)
        {
            switch (index)
            {
            case 0:
                return "msgID";
            case 1:
                return "regions";
            case 2:
                return "events";
            case 3:
                return "state";
            case 4:
                return "detectedObject";
            // Index 5 is the extension slot, which has a value through GetElementValue but no
            // field name.
            case 5:
                // Extensions do not have a name
                return null;

            default:
                return null;
            }
        }

        
        /// <summary>
        /// Reads fields in exactly the order Encode writes them: first a bit saying whether
        /// extension additions follow the root fields, then one presence bit each for msgID,
        /// regions, events, state and detectedObject, all before any field value.
        /// </summary>
        public override void Decode (Asn1PerDecodeBuffer buffer)  {
            this.Init();
            bool extbit = buffer.DecodeBit("extbit");

            bool msgIDPresent = buffer.DecodeBit("msgIDPresent");

            bool regionsPresent = buffer.DecodeBit("regionsPresent");

            bool eventsPresent = buffer.DecodeBit("eventsPresent");

            bool statePresent = buffer.DecodeBit("statePresent");

            bool detectedObjectPresent = buffer.DecodeBit("detectedObjectPresent");

            // Field values follow only after all five presence bits, in the same order as those
            // bits; a cleared bit leaves the field null.
            if (msgIDPresent)  {
                buffer.Context.EventDispatcher.StartElement("msgID", -1);
this.msgID = new Asn1Integer ();
                             // The 0 to 65535 range allows 65536 values, so the integer is read in
                             // a fixed width derived from the bounds, which must equal the ones
                             // Encode uses or every later bit shifts.
                             this.msgID.Decode (buffer, 0, 65535);
            buffer.Context.EventDispatcher.EndElement("msgID", -1);
            }
            else {
                this.msgID = null;
            }

            if (regionsPresent)  {
                buffer.Context.EventDispatcher.StartElement("regions", -1);
this.regions = new _SeqOfRegionDescribedByID_KOR ();
                             this.regions.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("regions", -1);
            }
            else {
                this.regions = null;
            }

            if (eventsPresent)  {
                buffer.Context.EventDispatcher.StartElement("events", -1);
this.events = new EventOrSvcInfo_KOR ();
                             this.events.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("events", -1);
            }
            else {
                this.events = null;
            }

            if (statePresent)  {
                buffer.Context.EventDispatcher.StartElement("state", -1);
this.state = new DSRC.MovementEvent ();
                             this.state.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("state", -1);
            }
            else {
                this.state = null;
            }

            if (detectedObjectPresent)  {
                buffer.Context.EventDispatcher.StartElement("detectedObject", -1);
this.detectedObject = new DetectedObjectInfo_KOR ();
                             this.detectedObject.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("detectedObject", -1);
            }
            else {
                this.detectedObject = null;
            }

            /* decode end of extadditiongroup and any unknown extensions */
                                                             /* extension bit set */
            if (extbit)  {

                // Number of extension presence bits that follow, read as a normally small length;
                // this section exists only when the extension bit was set.
                int normallyTwoBytes = buffer.DecodeSmallLength();


                int oCount = 0;
                int extPresenceBitCount = normallyTwoBytes;
                int bitOffset = buffer.BitOffset;
                // All extension presence bits precede any extension value, so they are collected
                // into this array before values are read.
                bool[] extBits = new bool [normallyTwoBytes];
                while (oCount < normallyTwoBytes)  {
                    extBits[oCount++] = buffer.DecodeBit("unknown");
                }
                oCount = 0;

                /* Decode Presence of extElem1 */
                if (oCount < normallyTwoBytes)  {
                    // This type defines no extension fields of its own, so every addition is
                    // treated as unknown and kept whole in extElem1.
                    extElem1 = new Asn1OpenExt ();
                    int t = 0;
                    // Walks positions in order while t tracks the position, so each stored entry
                    // keeps its place; with a count of 3 and bits 1, 0, 1, open values are decoded
                    // into positions 0 and 2 and null is stored at position 1.
                    while (oCount < normallyTwoBytes)  {
                        if (extBits[oCount++])  {
buffer.Context.EventDispatcher.StartElement("...", -1);
// Each set bit is matched by a length-prefixed open value, which is what allows it to be stored
// without knowing its type.
extElem1.DecodeOpenType (buffer, true, t++);
buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else  {
                            extElem1.SetOpenType(null, t++);
                        }
                    }
                } /* End of if not all extension data fit into the normallyTwoBytes bytes */

            } /* Non-zero extension bit */
        }

        /// <summary>
        /// Mirrors Decode step for step; the extension bit is set only when extElem1 holds at least
        /// one entry, so a null or empty extElem1 produces no extension section.
        /// </summary>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            bool extbit = 
                extElem1 != null &&
                extElem1.mValue.Count != 0;

            buffer.EncodeBit (extbit, "extbit");
                                          /* Encode presence bits */
            buffer.EncodeBit (this.msgID != null, null);
            buffer.EncodeBit (this.regions != null, null);
            buffer.EncodeBit (this.events != null, null);
            buffer.EncodeBit (this.state != null, null);
            buffer.EncodeBit (this.detectedObject != null, null);
                                /* encode optional element: msgID */
            if (this.msgID != null)  {
                buffer.Context.EventDispatcher.StartElement("msgID", -1);
// Same 0 to 65535 bounds as Decode; the two sides must agree for the fixed-width field to line up.
this.msgID.Encode (buffer, 0, 65535);
            buffer.Context.EventDispatcher.EndElement("msgID", -1);
            }
                                /* encode optional element: regions */
            if (this.regions != null)  {
                buffer.Context.EventDispatcher.StartElement("regions", -1);
this.regions.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("regions", -1);
            }
                                /* encode optional element: events */
            if (this.events != null)  {
                buffer.Context.EventDispatcher.StartElement("events", -1);
this.events.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("events", -1);
            }
                                /* encode optional element: state */
            if (this.state != null)  {
                buffer.Context.EventDispatcher.StartElement("state", -1);
this.state.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("state", -1);
            }
                                /* encode optional element: detectedObject */
            if (this.detectedObject != null)  {
                buffer.Context.EventDispatcher.StartElement("detectedObject", -1);
this.detectedObject.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("detectedObject", -1);
            }

            /* encode extension additions, if extension bit set */
            if (extbit)  {
                /* Encode length */
                int extensionsPresent = 0;

                // The count written is the number of entries extElem1 holds, followed by one
                // presence bit per entry and then the values, matching the three stages Decode
                // reads.
                if (extElem1 != null)  {
                    extensionsPresent += extElem1.mValue.Count;
                }

                buffer.EncodeSmallLength (extensionsPresent);
                                               /* Encode presence bits */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))  {
                    extElem1.EncodeExtBits (buffer);
                }
                                                    /* Encode extension fields */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))  {
                    extElem1.Encode (buffer);
                }
            }

        }

        /// <summary>
        /// Writes an indented block named _varName with each present field one level deeper; absent
        /// fields are left out rather than shown as empty.
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (this.msgID != null) {
                this.msgID.Print(_out, "msgID", _level + 1);
            }
            if (this.regions != null) {
                this.regions.Print(_out, "regions", _level + 1);
            }
            if (this.events != null) {
                this.events.Print(_out, "events", _level + 1);
            }
            if (this.state != null) {
                this.state.Print(_out, "state", _level + 1);
            }
            if (this.detectedObject != null) {
                this.detectedObject.Print(_out, "detectedObject", _level + 1);
            }
            if (this.extElem1 != null) {
                // Appends the extension's type name in parentheses to the extElem1 label when the
                // open value reports a non-empty one; otherwise the label is just extElem1.
                string extTypeName = extElem1.AsnTypeName;
                if (extTypeName != null && !extTypeName.Equals("")) {
                    extTypeName = (" (" + extTypeName + ")");
                }
                else {
                    extTypeName = "";
                }
                this.extElem1.Print(_out, "extElem1" + extTypeName, _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }

        /// <summary>
        /// ASN.1 name of the type, spelled with a hyphen where the class name has an underscore.
        /// </summary>
        public String AsnTypeName  {
            get{
                return "RoadSideAlert-KOR";
            }
        }
    } /* SEQUENCE extensible type */
} /* end of namespace */
