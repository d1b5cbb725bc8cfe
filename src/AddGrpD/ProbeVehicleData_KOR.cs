/*
 * Models the Korean regional extension of a probe vehicle message: an optional set of message logs
 * (the messages the vehicle received and sent) and an opaque slot for extension additions. Decode
 * and Encode walk one fixed order: the extension bit, the presence bit of msgLogs, msgLogs if
 * present, then any extension additions, so a change to one must be mirrored in the other. The
 * field is bracketed by start and end events on the buffer's dispatcher. The index accessors
 * expose the two slots in that same order, and Print writes a nested text view that skips absent
 * fields.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
    /* 
     * ProbeVehicleData-KOR message
     */
    public class ProbeVehicleData_KOR : Asn1Seq {
    
        /// <summary>
        /// Optional; null means absent and clears its presence bit.
        /// </summary>
        public MsgLogs_KOR msgLogs;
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
        static ProbeVehicleData_KOR () {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }
        public ProbeVehicleData_KOR () {
            Init();
        }
        /// <summary>
        /// Sets the root field as given; extElem1 keeps its default null, so an object built here
        /// encodes with the extension bit cleared.
        /// </summary>
        public ProbeVehicleData_KOR 
        (
            MsgLogs_KOR msgLogs_
        )
        {
            msgLogs = msgLogs_;
        }

        /// <summary>
        /// Resets every field to null, the absent state; Decode calls this first so a reused object
        /// never keeps values from an earlier message.
        /// </summary>
        public void Init ()
        {
            this.msgLogs = null;
            this.extElem1 = null;
        }

        /**
         * Return the number of elements within this sequence.
         * @return the number of elements in this sequence
         */
        public override int GetElementCount()
        {
            return 2;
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
                return this.msgLogs;
            case 1:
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
                return "msgLogs";
            case 1:
                // Extensions do not have a name
                return null;

            default:
                return null;
            }
        }

        
        /// <summary>
        /// Reads fields in exactly the order Encode writes them: first a bit saying whether
        /// extension additions follow the root field, then the presence bit of msgLogs.
        /// </summary>
        public override void Decode (Asn1PerDecodeBuffer buffer)  {
            this.Init();
            bool extbit = buffer.DecodeBit("extbit");

            bool msgLogsPresent = buffer.DecodeBit("msgLogsPresent");

            if (msgLogsPresent)  {
                buffer.Context.EventDispatcher.StartElement("msgLogs", -1);
this.msgLogs = new MsgLogs_KOR ();
                             this.msgLogs.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("msgLogs", -1);
            }
            else {
                this.msgLogs = null;
            }

            /* decode end of extadditiongroup and any unknown extensions */
                                                             /* extension bit set */
            if (extbit)  {

                int normallyTwoBytes = buffer.DecodeSmallLength();


                int oCount = 0;
                int extPresenceBitCount = normallyTwoBytes;
                int bitOffset = buffer.BitOffset;
                bool[] extBits = new bool [normallyTwoBytes];
                while (oCount < normallyTwoBytes)  {
                    extBits[oCount++] = buffer.DecodeBit("unknown");
                }
                oCount = 0;

                /* Decode Presence of extElem1 */
                if (oCount < normallyTwoBytes)  {
                    // This type defines no extension fields of its own, so every addition is
                    // treated as unknown and kept whole in extElem1, each in its own position.
                    extElem1 = new Asn1OpenExt ();
                    int t = 0;
                    while (oCount < normallyTwoBytes)  {
                        if (extBits[oCount++])  {
buffer.Context.EventDispatcher.StartElement("...", -1);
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
            buffer.EncodeBit (this.msgLogs != null, null);
                                /* encode optional element: msgLogs */
            if (this.msgLogs != null)  {
                buffer.Context.EventDispatcher.StartElement("msgLogs", -1);
this.msgLogs.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("msgLogs", -1);
            }

            /* encode extension additions, if extension bit set */
            if (extbit)  {
                /* Encode length */
                int extensionsPresent = 0;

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
            if (this.msgLogs != null) {
                this.msgLogs.Print(_out, "msgLogs", _level + 1);
            }
            if (this.extElem1 != null) {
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
                return "ProbeVehicleData-KOR";
            }
        }
    } /* SEQUENCE extensible type */
} /* end of namespace */
