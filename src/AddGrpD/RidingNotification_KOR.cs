/*
 * Carries a boarding notice made of three optional parts (a stop identifier text, a disabled flag
 * and a boarding flag) plus any unknown extension additions, and reads and writes it in
 * PER-encoded buffers. Decode first calls Init so that parts absent from the input end up null,
 * then reads a presence bitmap and only the parts it marks. Encode writes the same bitmap from
 * which fields are non-null. Extension additions are kept as raw open types in extElem1, so Encode
 * can write them back unread. GetElementCount, GetElementValue and GetElementName expose the four
 * slots by index.
 */
namespace AddGrpD
{
    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;
    
    public class RidingNotification_KOR : Asn1Seq
    {
        /// <summary>
        /// Each of the three root fields is optional. Null means absent, and Encode derives each
        /// presence bit from that null check.
        /// </summary>
        public Asn1UTF8String stopID;

        public Disabled_KOR disabled;

        public Asn1Boolean boarding;

        /// <summary>
        /// Holds extension additions as open types indexed by position. When this is null or empty,
        /// the extension bit is written clear.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        public new string AsnTypeName
        {
            get {return "RidingNotification-KOR";}
        }
        
        
        static RidingNotification_KOR()
        {
            // Set the key and location of the runtime license
            Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
        }


        /// <summary>
        /// Calls Init so every field starts null, which gives an empty notice that encodes as four
        /// clear bits.
        /// </summary>
        public RidingNotification_KOR()
        {
            Init();
        }


        public RidingNotification_KOR 
        (
            Asn1UTF8String stopID_,
            Disabled_KOR disabled_,
            Asn1Boolean boarding_
        )
        {
            stopID = stopID_;
            disabled = disabled_;
            boarding = boarding_;
        }
        
        
        /// <summary>
        /// Wraps plain values, so all three fields end up present. extElem1 keeps its default of
        /// null.
        /// </summary>
        public RidingNotification_KOR 
        (
            string stopID_,
            bool disabled_,
            bool boarding_
        )
        {
            stopID = new Asn1UTF8String(stopID_);
            disabled = new Disabled_KOR(disabled_);
            boarding = new Asn1Boolean(boarding_);
        }


        /// <summary>
        /// Clears every field, including the extensions. Decode relies on this so that a reused
        /// instance does not keep extElem1 from an earlier message.
        /// </summary>
        public void Init()
        {
            stopID = null;
            disabled = null;
            boarding = null;
            extElem1 = null;
        }
        
        
        /// <summary>
        /// There are four slots: the three root fields, plus the extension holder at index 3, which
        /// has no name.
        /// </summary>
        public override int GetElementCount()
        {
            return(4);
        }
        
        
        /// <summary>
        /// Returns null for an index outside 0..3 and for an absent field.
        /// </summary>
        public override object GetElementValue(int index)
        {
            switch (index)
            {
                case 0: return stopID;
                case 1: return disabled;
                case 2: return boarding;
                case 3: return extElem1;
                default: return null;
            }
        }
        
        public override string GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "stopID";
                case 1: return "disabled";
                case 2: return "boarding";
                case 3: return null;
                default: return null;
            }
        }
        
        
        /// <summary>
        /// The read order is fixed by the encoding: the extension bit, the three presence bits, the
        /// present fields in declaration order, and then any extension additions.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();
            System.Boolean extbit_0 = buffer.DecodeBit("extbit");
            System.Boolean stopIDPresent = buffer.DecodeBit("stopIDPresent");
            System.Boolean disabledPresent = buffer.DecodeBit("disabledPresent");
            System.Boolean boardingPresent = buffer.DecodeBit("boardingPresent");
            
            if (stopIDPresent) 
            {
                buffer.Context.EventDispatcher.StartElement("stopID", -1);
                stopID = new Asn1UTF8String();
                // The stop identifier is bounded to 1..128 characters, the same bounds Encode
                // uses.
                stopID.Decode(buffer, 1, 128);
                buffer.Context.EventDispatcher.EndElement("stopID", -1);
            }
            else
            {
                stopID = null;
            }
            if (disabledPresent) 
            {
                buffer.Context.EventDispatcher.StartElement("disabled", -1);
                disabled = new Disabled_KOR();
                disabled.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("disabled", -1);
            }
            else
            {
                disabled = null;
            }
            if (boardingPresent) 
            {
                buffer.Context.EventDispatcher.StartElement("boarding", -1);
                boarding = new Asn1Boolean();
                boarding.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("boarding", -1);
            }
            else
            {
                boarding = null;
            }
            if (extbit_0)
            {
                // Reads how many extension additions the sender declared, then one presence bit
                // for each addition before any of their contents.
                int unknownLen = buffer.DecodeSmallLength();
                int count = 0;
                bool[] opentypebits = new bool[unknownLen];
                
                while (count < unknownLen)
                {
                    opentypebits[count++] = buffer.DecodeBit("unknown");
                }
                count = 0;
                // count was just reset to 0, so this branch runs whenever at least one addition
                // was declared. When the length is zero, extElem1 stays null.
                if (count < unknownLen)
                {
                    extElem1 = new Asn1OpenExt();
                    int i0 = 0;
                    for (; count < unknownLen; count++)
                    {
                        // Each declared slot keeps its position: a set bit decodes an open type
                        // and a cleared bit stores null, so i0 always equals count. Example: bits
                        // 1,0,1 fill slots 0 and 2 and leave slot 1 null.
                        if (opentypebits[count])
                        {
                            buffer.Context.EventDispatcher.StartElement("...", -1);
                            extElem1.DecodeOpenType(buffer, true, i0++);
                            buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else
                        {
                            extElem1.SetOpenType(null, i0++);
                        }
                    }
                }
                
            }
            
        }


        /// <summary>
        /// Writes the bitmap in the same order Decode reads it: the extension bit, then the
        /// presence of stopID, disabled and boarding.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // The extension bit is set only when extElem1 holds at least one entry, so an empty
            // holder encodes the same as none.
            System.Boolean extbit_0 = (extElem1!=null && extElem1.mValue.Count!=0);
            buffer.EncodeBit(extbit_0, "extbit");
            buffer.EncodeBit(stopID!=null, null);
            buffer.EncodeBit(disabled!=null, null);
            buffer.EncodeBit(boarding!=null, null);
            
            if (stopID != null)
            {
                buffer.Context.EventDispatcher.StartElement("stopID", -1);
                stopID.Encode(buffer, 1, 128);
                buffer.Context.EventDispatcher.EndElement("stopID", -1);
            }
            
            if (disabled != null)
            {
                buffer.Context.EventDispatcher.StartElement("disabled", -1);
                disabled.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("disabled", -1);
            }
            
            if (boarding != null)
            {
                buffer.Context.EventDispatcher.StartElement("boarding", -1);
                boarding.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("boarding", -1);
            }
            if( extbit_0 )
            {
                int unknownLen = 0;
                if( extElem1 != null )
                {
                    unknownLen += extElem1.mValue.Count;
                }
                // Writes the length, then one bit per addition from EncodeExtBits, then the
                // additions themselves, mirroring Decode's read order.
                buffer.EncodeSmallLength(unknownLen);
                if( extElem1 != null && extElem1.mValue.Count > 0 )
                {
                    extElem1.EncodeExtBits(buffer);
                }
                if( extElem1 != null && extElem1.mValue.Count > 0 )
                {
                    extElem1.Encode(buffer);
                }
            }
        }

        /// <summary>
        /// Prints only the fields that are present, each one level deeper, inside braces.
        /// </summary>
        public override void Print (TextWriter _out, string _varName, int _level) 
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (stopID != null) 
            {
                stopID.Print (_out, "stopID", _level + 1);
            }
            if (disabled != null) 
            {
                disabled.Print (_out, "disabled", _level + 1);
            }
            if (boarding != null) 
            {
                boarding.Print (_out, "boarding", _level + 1);
            }
            if (extElem1 != null) {
                // Get the type name of the ASN.1 type definition
                string subname = extElem1.AsnTypeName;
                if (subname!=null && !subname.Equals(""))
                {
                    subname = " ("+subname+")";
                }
                else
                {
                    subname = "";
                }
                extElem1.Print (_out, "extElem1" + subname, _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
