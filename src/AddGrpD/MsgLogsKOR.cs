/*
 * Maps an extensible ASN.1 SEQUENCE with two optional lists of MsgLog_KOR entries onto classes
 * that read and write packed encoding and print indented text. The received list holds 1 to 20
 * entries and the sent list holds 1 to 30. MsgLogs_KOR owns both lists and an extension holder.
 * Its Decode and Encode handle the same three leading bits (extension, received present, sent
 * present), then pass the buffer to each present list in fixed order, and each list passes it on
 * to each entry. Every nested value is wrapped in StartElement/EndElement calls on the buffer
 * context's event dispatcher, so listeners see the element tree. Each class's static constructor
 * passes values from _AddGrpDValues to the runtime base before the class is first used.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.IO;

namespace AddGrpD
{
    //  'MsgLogs_KOR' message type.
    public class MsgLogs_KOR : Asn1Seq
    {
        // Constructors
        static MsgLogs_KOR()
        {
            // As a C# static constructor, this runs once per type before the first instance or
            // static member is used.
            _SetKey2(_AddGrpDValues._rtkey);
            _SetLicLocation(_AddGrpDValues._licLocation);
        }
        /// <summary>
        /// Leaves all three fields null, which Encode writes as three zero bits with no field
        /// bodies.
        /// </summary>
        public MsgLogs_KOR() { Init(); }
        /// <summary>
        /// Stores the given lists as they are; extElem1 keeps its default null, so no extension
        /// part is encoded.
        /// </summary>
        public MsgLogs_KOR(MsgLogs_KOR_rcvMsgs rcvMsgs_, MsgLogs_KOR_sndMsgs sndMsgs_)
        {
            rcvMsgs = rcvMsgs_;
            sndMsgs = sndMsgs_;
        }

        // Elements
        public MsgLogs_KOR_rcvMsgs rcvMsgs;
        /// <summary>
        /// Null means the sent list is absent; Encode and Print test each list for null to decide
        /// whether it exists.
        /// </summary>
        public MsgLogs_KOR_sndMsgs sndMsgs;
        /// <summary>
        /// Holds any extension additions that follow the known fields; Encode emits the extension
        /// part only when this holds at least one value.
        /// </summary>
        public Asn1OpenExt extElem1;

        // Methods

        public void Init()
        {

            // Resetting before a decode keeps values from an earlier message from carrying over
            // into one that lacks them.
            rcvMsgs = null;
            sndMsgs = null;

            extElem1 = null;

        }

        public override int GetElementCount()
        {
            // Two known fields plus the extension holder, so indexes 0 to 2 line up with
            // GetElementValue and GetElementName.
            return 3;
        }

        public override Object GetElementValue(int index)
        {

            switch (index)
            {
                case (0): return rcvMsgs;
                case (1): return sndMsgs;
                case (2): return extElem1;
                // Any index outside 0 to 2 yields null rather than throwing.
                default: return null;
            }

        }

        public override String GetElementName(int index)
        {

            switch (index)
            {
                case (0): return "rcvMsgs";
                case (1): return "sndMsgs";
                // The extension slot has no field name, so index 2 gives null, the same as an
                // out-of-range index.
                case (2): return null;
                default: return null;
            }

        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            // All three leading bits are read before any field and in the order Encode writes
            // them: extension flag, then received presence, then sent presence.
            bool extbit = buffer.DecodeBit("extbit");
            bool rcvMsgsPresent = buffer.DecodeBit("rcvMsgsPresent");
            bool sndMsgsPresent = buffer.DecodeBit("sndMsgsPresent");

            if (rcvMsgsPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(
                                                              "rcvMsgs", -1);
                rcvMsgs = new MsgLogs_KOR_rcvMsgs();
                // The list reads its own length and entries from the current position, so the sent
                // list below starts exactly where this one ends.
                rcvMsgs.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(
                                                              "rcvMsgs", -1);
            }

            else rcvMsgs = null;

            if (sndMsgsPresent)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(
                                                              "sndMsgs", -1);
                sndMsgs = new MsgLogs_KOR_sndMsgs();
                sndMsgs.Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(
                                                              "sndMsgs", -1);
            }

            else sndMsgs = null;


            if (extbit == true)
            {

                // The count of extension additions comes first, then one presence bit per
                // addition, then the bodies of the present ones.
                int numExts = buffer.DecodeSmallLength();

                int i = 0;
                int bitOffset = buffer.BitOffset;
                bool[] extbits = new bool[numExts];

                // All presence bits are read before any body. For example, with numExts 2 and bits
                // true then false, the loop below decodes one open type into slot 0 and stores
                // null in slot 1, keeping the sender's slot order.
                while (i < numExts)
                    extbits[i++] = buffer.DecodeBit("unknown");

                i = 0;

                if (i < numExts)
                {
                    extElem1 = new Asn1OpenExt();
                    int unkIndex = 0;

                    for (; i < numExts; i++)
                    {
                        if (extbits[i])
                        {
                            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(
                                                                      "...", -1);
                            // Each present addition is read as an open type into slot unkIndex,
                            // without knowing its concrete type.
                            extElem1.DecodeOpenType(buffer, true, unkIndex++);
                            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(
                                                                      "...", -1);
                        }

                        else
                            extElem1.SetOpenType(null, unkIndex++);
                    }
                }

            }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // A holder that exists but has no values encodes the same as no holder: extension bit
            // 0 and nothing after the lists.
            bool extbit = (extElem1 != null && extElem1.mValue.Count > 0);


            buffer.EncodeBit((extbit), "extbit");
            // The presence bits mirror the null checks below that decide which bodies follow, and
            // they match the order Decode reads them.
            buffer.EncodeBit((rcvMsgs != null), null);
            buffer.EncodeBit((sndMsgs != null), null);

            if (rcvMsgs != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(
                                                             "rcvMsgs", -1);
                rcvMsgs.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(
                                                             "rcvMsgs", -1);
            }

            if (sndMsgs != null)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement(
                                                             "sndMsgs", -1);
                sndMsgs.Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement(
                                                             "sndMsgs", -1);
            }

            if (extbit == true)
            {

                int numExts = 0;

                // numExts equals the holder's value count; for example, three stored values give a
                // small length of 3.
                if (extElem1 != null) numExts += extElem1.mValue.Count;


                buffer.EncodeSmallLength(numExts);

                // The presence bits for all additions are written before any body, matching the
                // two passes in Decode.
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))
                    extElem1.EncodeExtBits(buffer);
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))
                    extElem1.Encode(buffer);
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // The opening line is printed at _level and the children at _level + 1. For example,
            // with _varName "msg" and only rcvMsgs holding two entries, the output is "msg {",
            // then entries named "rcvMsgs [0]" and "rcvMsgs [1]" one level deeper, then "}".
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (rcvMsgs != null)
            {

                rcvMsgs.Print(_out, "rcvMsgs", _level + 1);
            }

            if (sndMsgs != null)
            {

                sndMsgs.Print(_out, "sndMsgs", _level + 1);
            }

            if (extElem1 != null)
            {
                String _vtypeTagName = extElem1.AsnTypeName;
                // A non-empty type name is appended in parentheses, so a name T gives "extElem1
                // (T)"; a null or empty name adds nothing.
                if ((_vtypeTagName != null) && !_vtypeTagName.Equals(""))
                    _vtypeTagName = " (" + _vtypeTagName + ")";
                else _vtypeTagName = "";

                extElem1.Print(_out, "extElem1" + _vtypeTagName, _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }

        /// <summary>
        /// Returns the hyphenated ASN.1 type name, which differs from the C# class name.
        /// </summary>
        public String AsnTypeName { get { return "MsgLogs-KOR"; } }
    }



    /// <summary>
    /// Holds the received-message list as a MsgLog_KOR array whose length is coded as a count
    /// bounded 1 to 20, followed by each entry in array order.
    /// </summary>
    public class MsgLogs_KOR_rcvMsgs : Asn1SeqOf
    {
        // Constructors
        static MsgLogs_KOR_rcvMsgs()
        {
            _SetKey2(_AddGrpDValues._rtkey);
            _SetLicLocation(_AddGrpDValues._licLocation);
        }
        public MsgLogs_KOR_rcvMsgs() { elements = null; }
        /// <summary>
        /// Allocates numRecords null slots, and each slot must be filled before Encode or Print
        /// reaches it.
        /// </summary>
        public MsgLogs_KOR_rcvMsgs(int numRecords) { elements = new MsgLog_KOR[numRecords]; }
        public MsgLogs_KOR_rcvMsgs(MsgLog_KOR[] elements_) { elements = elements_; }
        public int getLength() { return elements.Length; }
        public String AsnTypeName { get { return "SEQUENCE OF"; } }

        public MsgLog_KOR[] elements;

        public override Asn1Type[] GetElementValues()
        {
            // Returns the same array rather than a copy, so changes made through the result affect
            // this list.
            Asn1Type[] _v_ = this.elements;

            return _v_;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Sets the 1 to 20 size bounds under which the next length is read; Encode sets the
            // same bounds so both sides agree on the length format.
            buffer.SetSizeConstraint(1, 20);

            int count = (int)buffer.DecodeLength();
            // A decoded count of 3 gives an array of three slots, each filled by a new MsgLog_KOR
            // that reads its own fields in turn.
            elements = new MsgLog_KOR[count];

            for (int i = 0; i < elements.Length; i++)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i);
                elements[i] = new MsgLog_KOR();
                elements[i].Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i);
            }
        }
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 20);
            // The length is written under the same bounds before any entry, mirroring Decode.
            buffer.EncodeLength(elements.Length);

            for (int i = 0; i < elements.Length; i++)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i);
                elements[i].Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i);
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String nextVarName = _varName + " [" + i + "]";
                    // Entries print at the caller's level rather than one deeper, under names like
                    // "rcvMsgs [0]", so they appear as siblings of the other fields of
                    // MsgLogs_KOR.
                    elements[i].Print(_out, nextVarName, _level);
                }
            }
        }
    }


    /// <summary>
    /// Same layout as the received list but for sent messages, with size bounds of 1 to 30 on both
    /// decode and encode.
    /// </summary>
    public class MsgLogs_KOR_sndMsgs : Asn1SeqOf
    {
        // Constructors
        static MsgLogs_KOR_sndMsgs()
        {
            _SetKey2(_AddGrpDValues._rtkey);
            _SetLicLocation(_AddGrpDValues._licLocation);
        }
        public MsgLogs_KOR_sndMsgs() { elements = null; }
        public MsgLogs_KOR_sndMsgs(int numRecords) { elements = new MsgLog_KOR[numRecords]; }
        public MsgLogs_KOR_sndMsgs(MsgLog_KOR[] elements_) { elements = elements_; }
        public int getLength() { return elements.Length; }
        public String AsnTypeName { get { return "SEQUENCE OF"; } }

        public MsgLog_KOR[] elements;

        public override Asn1Type[] GetElementValues()
        {
            Asn1Type[] _v_ = this.elements;

            return _v_;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The upper bound of 30 here differs from the received list's 20, and Decode and
            // Encode must use the same value.
            buffer.SetSizeConstraint(1, 30);

            int count = (int)buffer.DecodeLength();
            elements = new MsgLog_KOR[count];

            for (int i = 0; i < elements.Length; i++)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i);
                elements[i] = new MsgLog_KOR();
                elements[i].Decode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i);
            }
        }
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 30);
            buffer.EncodeLength(elements.Length);

            for (int i = 0; i < elements.Length; i++)
            {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i);
                elements[i].Encode(buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i);
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // A list whose array is null prints nothing, not even its name.
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String nextVarName = _varName + " [" + i + "]";
                    elements[i].Print(_out, nextVarName, _level);
                }
            }
        }
    }


}
