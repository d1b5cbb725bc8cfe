/*
 * Represents a choice among six ways of identifying a region (lane, road segment, link text,
 * detect lane, area text or intersection) plus an extension slot, and reads and writes it in
 * PER-encoded buffers. The choiceID byte selects which alternative the single element holds. The
 * setters and the two-argument constructor set both through SetElement, Decode fills them from the
 * buffer, and Encode and Print read them back. Root alternatives use IDs 1 to 6 and the extension
 * uses 7, and Encode uses this split to decide the extension bit.
 */
namespace AddGrpD
{
    using System.IO;
    using Com.Objsys.Asn1.Runtime;
    
    public class RegionDescribedByID_KOR : Asn1Choice
    {
        /// <summary>
        /// Each choice ID is one more than its PER root index, so index 0 decodes to 1 and index 5
        /// decodes to 6. _EXTELEM1 marks a value that came from the extension.
        /// </summary>
        public const byte _LANEID = 1;
        public const byte _SEGMENTID = 2;
        public const byte _LINKID = 3;
        public const byte _DETECTLANE = 4;
        public const byte _AREAID = 5;
        public const byte _INTERSECTIONS = 6;
        public const byte _EXTELEM1 = 7;
        
        /// <summary>
        /// Because this property is declared with new, it hides the base property, so only callers
        /// that hold this exact type see this name.
        /// </summary>
        public new string AsnTypeName
        {
            get {return "RegionDescribedByID-KOR";}
        }
        
        /// <summary>
        /// Runs once, before the first instance is built or any static member is used, so the
        /// license setup always comes before any encoding or decoding.
        /// </summary>
        static RegionDescribedByID_KOR()
        {
            // Set the key and location of the runtime license
            Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
        }
        
        public RegionDescribedByID_KOR() : base() {}
        
        /// <summary>
        /// Stores the element under the given ID without checking that its type matches. Encode
        /// casts by ID, so a mismatched pair fails there with an invalid cast.
        /// </summary>
        public RegionDescribedByID_KOR(byte choiceId_, Asn1Type element_) : base()
        {
            SetElement(choiceId_, element_);
        }
        
        /// <summary>
        /// Derives the name from the current choiceID. Decode uses it as the event name and Print
        /// uses it as the label. A zero or unknown ID, as on a fresh instance, gives UNDEFINED.
        /// </summary>
        override public string ElemName
        {
            get { 
                switch (choiceID)
                {
                    case _LANEID: return "laneID";
                    case _SEGMENTID: return "segmentID";
                    case _LINKID: return "linkID";
                    case _DETECTLANE: return "detectLane";
                    case _AREAID: return "areaID";
                    case _INTERSECTIONS: return "intersections";
                    case _EXTELEM1: return "...";
                    default: return "UNDEFINED";
                }
            }
        }
        
        /// <summary>
        /// Each setter replaces any alternative held before, because a choice holds exactly one
        /// element.
        /// </summary>
        public void Set_laneID(DSRC.LaneID value)
        {
            SetElement(_LANEID, value);
        }
        
        public void Set_segmentID(DSRC.RoadSegmentID value)
        {
            SetElement(_SEGMENTID, value);
        }
        
        public void Set_linkID(Asn1UTF8String value)
        {
            SetElement(_LINKID, value);
        }
        
        public void Set_detectLane(DectLane_KOR value)
        {
            SetElement(_DETECTLANE, value);
        }
        
        public void Set_areaID(Asn1UTF8String value)
        {
            SetElement(_AREAID, value);
        }
        
        public void Set_intersections(DSRC.IntersectionID value)
        {
            SetElement(_INTERSECTIONS, value);
        }
        
        /// <summary>
        /// Reads the extension bit first. A clear bit means a root alternative follows, sent as an
        /// index constrained to six values. A set bit means an extension index followed by an open
        /// type. Events are raised around the element so listeners see it under ElemName.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Asn1PerDecodeBuffer setbuf = null;
            
            if(!buffer.DecodeBit("extbit"))
            {
                int index = (int)buffer.DecodeConsWholeNumber(6, "index");
                // Example: index 3 gives choiceID 4, which is detectLane. ElemName depends on this
                // assignment, so it must come before StartElement.
                choiceID = (byte)(index+1);
                buffer.Context.EventDispatcher.StartElement(ElemName, -1);
                switch (index)
                {
                    case 0:
                        DSRC.LaneID dec_1 = new DSRC.LaneID();
                        dec_1.Decode(buffer);
                        element = dec_1;
                        break;
                    case 1:
                        DSRC.RoadSegmentID dec_2 = new DSRC.RoadSegmentID();
                        dec_2.Decode(buffer);
                        element = dec_2;
                        break;
                    case 2:
                        Asn1UTF8String dec_3 = new Asn1UTF8String();
                        // Both text alternatives are bounded to 1..128 characters. Encode uses the
                        // same bounds, so the two must change together.
                        dec_3.Decode(buffer, 1, 128);
                        element = dec_3;
                        break;
                    case 3:
                        // The enumerated value is read as an int and mapped to a shared instance
                        // by ValueOf, rather than decoded into a new object.
                        int dec_4 = DectLane_KOR.DecodeEnumValue(buffer);
                        DectLane_KOR dec_3_4 = DectLane_KOR.ValueOf(dec_4);
                        element = dec_3_4;
                        break;
                    case 4:
                        Asn1UTF8String dec_5 = new Asn1UTF8String();
                        dec_5.Decode(buffer, 1, 128);
                        element = dec_5;
                        break;
                    case 5:
                        DSRC.IntersectionID dec_6 = new DSRC.IntersectionID();
                        dec_6.Decode(buffer);
                        element = dec_6;
                        break;
                    default:
                        throw new Asn1InvalidChoiceOptionException(buffer, index);
                }
            }
            else
            {
                // Extension index 0 becomes choiceID 7. Higher indexes give 8 and up, which
                // ElemName reports as UNDEFINED.
                int index = buffer.DecodeSmallNonNegWholeNumber();
                choiceID = (byte)(index+7);
                buffer.Context.EventDispatcher.StartElement(ElemName, -1);
                // Aligns to the next octet before reading the open type, matching the alignment
                // that Encode writes before the open type.
                buffer.ByteAlign();
                Asn1OpenType openType7 = new Asn1OpenType();
                openType7.Decode(buffer);
                // Stores the open type as it was read; its contents stay undecoded.
                SetElement(choiceID, openType7);
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
            
            // Restore input stream if necessary for extension addition grouping
            if (setbuf != null) buffer = setbuf;
        }

        /// <summary>
        /// Derives the extension bit from choiceID. IDs 1 to 6 write the index choiceID-1 over six
        /// values. Any ID above 6 writes an extension index followed by an open type.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            bool extbit = (choiceID>6);
            buffer.EncodeBit(extbit, "extbit");
            if (!extbit)
            {
                // Example: linkID has choiceID 3 and is written as index 2.
                buffer.EncodeConsWholeNumber(choiceID-1, 6, "index");
                buffer.Context.EventDispatcher.StartElement(ElemName, -1);
                switch (choiceID)
                {
                    case 1:
                        ((DSRC.LaneID)element).Encode(buffer);
                        break;
                    case 2:
                        ((DSRC.RoadSegmentID)element).Encode(buffer);
                        break;
                    case 3:
                        ((Asn1UTF8String)element).Encode(buffer, 1, 128);
                        break;
                    case 4:
                        ((DectLane_KOR)element).Encode(buffer);
                        break;
                    case 5:
                        ((Asn1UTF8String)element).Encode(buffer, 1, 128);
                        break;
                    case 6:
                        ((DSRC.IntersectionID)element).Encode(buffer);
                        break;
                    default:
                        throw new Asn1InvalidChoiceOptionException();
                }
            }
            else
            {
                // choiceID 7 is written as extension index 0, mirroring the +7 in Decode.
                buffer.EncodeSmallNonNegWholeNumber(choiceID-7);
                buffer.Context.EventDispatcher.StartElement(ElemName, -1);
                // The element must be an Asn1OpenType here. The cast fails for any other type
                // stored under an ID above 6.
                Asn1OpenType openType8 = (Asn1OpenType)element;
                buffer.ByteAlign();
                openType8.Encode(buffer);
            }
            buffer.Context.EventDispatcher.EndElement(ElemName, -1);
        }

        /// <summary>
        /// Writes a braced block holding the element one level deeper, labelled with its
        /// alternative name. An empty choice prints only the braces.
        /// </summary>
        public override void Print (TextWriter _out, string _varName, int _level) 
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (element != null) 
            {
                element.Print (_out, ElemName, _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
