/*
 * Describes a road work area: an optional list of affected lanes, optional start and end times,
 * and an opaque slot for extension additions. Decode and Encode share one bit layout: an extension
 * bit, three presence bits, the present fields in order, then any extension additions, so a change
 * to one must be mirrored in the other. Field boundaries are reported to the buffer's event
 * dispatcher so listeners can trace each field, the index accessors expose the four slots in that
 * same order, and Print renders a nested text view that omits absent fields.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
    /* 
     * Application containers
     */
    public class RoadWorkInfo_KOR : Asn1Seq {
    
        /// <summary>
        /// Lane list, bounded to 1 through 16 lanes by its own encoder and decoder; null means no
        /// lanes are given and clears its presence bit.
        /// </summary>
        public RoadWorkInfo_KOR_worklanes worklanes;
        /// <summary>
        /// Start and end times are separate optional fields, each with its own presence bit, so
        /// either may be sent without the other.
        /// </summary>
        public DSRC.DDateTime workstart;
        public DSRC.DDateTime workend;
        /// <summary>
        /// Opaque store for extension additions this type does not name, kept so they can be
        /// written back unchanged; null or empty means none are sent.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Runs once, before first use of the type, to register the runtime key and licence
        /// location with the ASN1C runtime.
        /// </summary>
        static RoadWorkInfo_KOR () {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }
        public RoadWorkInfo_KOR () {
            Init();
        }
        /// <summary>
        /// Sets the three root fields; extElem1 stays null, so the encoded form carries no
        /// extension section.
        /// </summary>
        public RoadWorkInfo_KOR 
        (
            RoadWorkInfo_KOR_worklanes worklanes_,
            DSRC.DDateTime workstart_,
            DSRC.DDateTime workend_
        )
        {
            worklanes = worklanes_;
            workstart = workstart_;
            workend = workend_;
        }
        /// <summary>
        /// Marks every field absent; Decode relies on this so nothing from an earlier decode
        /// survives into the new value.
        /// </summary>
        public void Init ()
        {
            this.worklanes = null;
            this.workstart = null;
            this.workend = null;
            this.extElem1 = null;
        }

        /**
         * Return the number of elements within this sequence.
         * @return the number of elements in this sequence
         */
        public override int GetElementCount()
        {
            // Three root fields plus the extension slot at index 3, in the same order that
            // GetElementValue and GetElementName use.
            return 4;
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
                return this.worklanes;
            case 1:
                return this.workstart;
            case 2:
                return this.workend;
            case 3:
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
                return "worklanes";
            case 1:
                return "workstart";
            case 2:
                return "workend";
            case 3:
                // Extensions do not have a name
                return null;

            default:
                return null;
            }
        }

        
        /// <summary>
        /// Reads the extension bit, then presence bits for worklanes, workstart and workend, then
        /// each present value in that order, matching Encode bit for bit.
        /// </summary>
        public override void Decode (Asn1PerDecodeBuffer buffer)  {
            this.Init();
            bool extbit = buffer.DecodeBit("extbit");

            bool worklanesPresent = buffer.DecodeBit("worklanesPresent");

            bool workstartPresent = buffer.DecodeBit("workstartPresent");

            bool workendPresent = buffer.DecodeBit("workendPresent");

            // A cleared presence bit leaves the field null, and no bits are consumed for it.
            if (worklanesPresent)  {
                buffer.Context.EventDispatcher.StartElement("worklanes", -1);
this.worklanes = new RoadWorkInfo_KOR_worklanes ();
                             this.worklanes.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("worklanes", -1);
            }
            else {
                this.worklanes = null;
            }

            if (workstartPresent)  {
                buffer.Context.EventDispatcher.StartElement("workstart", -1);
this.workstart = new DSRC.DDateTime ();
                             this.workstart.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("workstart", -1);
            }
            else {
                this.workstart = null;
            }

            if (workendPresent)  {
                buffer.Context.EventDispatcher.StartElement("workend", -1);
this.workend = new DSRC.DDateTime ();
                             this.workend.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("workend", -1);
            }
            else {
                this.workend = null;
            }

            /* decode end of extadditiongroup and any unknown extensions */
                                                             /* extension bit set */
            if (extbit)  {

                // Count of extension presence bits, present only when the extension bit was set.
                int normallyTwoBytes = buffer.DecodeSmallLength();


                int oCount = 0;
                int extPresenceBitCount = normallyTwoBytes;
                int bitOffset = buffer.BitOffset;
                // Every extension presence bit is read before any extension value, since the
                // values follow the whole bitmap.
                bool[] extBits = new bool [normallyTwoBytes];
                while (oCount < normallyTwoBytes)  {
                    extBits[oCount++] = buffer.DecodeBit("unknown");
                }
                oCount = 0;

                /* Decode Presence of extElem1 */
                if (oCount < normallyTwoBytes)  {
                    // With no named extension fields, each addition is stored in extElem1 as an
                    // open value at its own position.
                    extElem1 = new Asn1OpenExt ();
                    int t = 0;
                    // Position t advances for set and cleared bits alike, so bits 0, 1 give a null
                    // at position 0 and a decoded value at position 1.
                    while (oCount < normallyTwoBytes)  {
                        if (extBits[oCount++])  {
buffer.Context.EventDispatcher.StartElement("...", -1);
// The open value carries its own length, so it can be taken whole without knowing its type.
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
        /// Mirrors Decode; the extension bit is true only when extElem1 has at least one entry.
        /// </summary>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            bool extbit = 
                extElem1 != null &&
                extElem1.mValue.Count != 0;

            buffer.EncodeBit (extbit, "extbit");
                                          /* Encode presence bits */
            buffer.EncodeBit (this.worklanes != null, null);
            buffer.EncodeBit (this.workstart != null, null);
            buffer.EncodeBit (this.workend != null, null);
                                /* encode optional element: worklanes */
            if (this.worklanes != null)  {
                buffer.Context.EventDispatcher.StartElement("worklanes", -1);
this.worklanes.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("worklanes", -1);
            }
                                /* encode optional element: workstart */
            if (this.workstart != null)  {
                buffer.Context.EventDispatcher.StartElement("workstart", -1);
this.workstart.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("workstart", -1);
            }
                                /* encode optional element: workend */
            if (this.workend != null)  {
                buffer.Context.EventDispatcher.StartElement("workend", -1);
this.workend.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("workend", -1);
            }

            /* encode extension additions, if extension bit set */
            if (extbit)  {
                /* Encode length */
                int extensionsPresent = 0;

                // Writes the entry count of extElem1, then its presence bits, then the values, the
                // same three stages Decode reads.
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
        /// Prints present fields one level deeper inside braces; null fields are skipped.
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (this.worklanes != null) {
                this.worklanes.Print(_out, "worklanes", _level + 1);
            }
            if (this.workstart != null) {
                this.workstart.Print(_out, "workstart", _level + 1);
            }
            if (this.workend != null) {
                this.workend.Print(_out, "workend", _level + 1);
            }
            if (this.extElem1 != null) {
                // Shows the extension's type name in parentheses when the open value reports a
                // non-empty one.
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
        /// ASN.1 name, with a hyphen in place of the class name's underscore.
        /// </summary>
        public String AsnTypeName  {
            get{
                return "RoadWorkInfo-KOR";
            }
        }
    } /* SEQUENCE extensible type */
} /* end of namespace */
