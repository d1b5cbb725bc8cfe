/*
 * Holds one point of a recent travel path as offsets in latitude, longitude, elevation and time,
 * plus optional speed, position accuracy and heading, and reads or writes it in unaligned PER
 * form. Decode and Encode walk the same fixed order: an extension bit, three presence bits for
 * speed, posAccuracy and heading, the four required offsets, whichever optional values are
 * present, then any extension entries held in extElem1. Print writes the same fields as nested
 * text and skips nulls. Init clears every field and runs at the start of each Decode, so a reused
 * object never keeps values from an earlier message.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    public class PathHistoryPoint:Asn1Seq {
        /// <summary>
        /// Required, like lonOffset, elevationOffset and timeOffset: Encode throws
        /// Asn1MissingRequiredException naming the field when any of these four is null.
        /// </summary>
        public OffsetLL_B18 latOffset;
        public OffsetLL_B18 lonOffset;
        public VertOffset_B12 elevationOffset;
        public TimeOffset timeOffset;
        /// <summary>
        /// Optional: a null here means absent, so Encode writes its presence bit as 0 and skips the
        /// value. The same holds for posAccuracy and heading.
        /// </summary>
        public Speed speed;
        public PositionalAccuracy posAccuracy;
        public CoarseHeading heading;
        /// <summary>
        /// Holds the extension entries that follow the root fields; when this is null or empty,
        /// Encode writes the extension bit as 0.
        /// </summary>
        public Asn1OpenExt extElem1;
        public string AsnTypeName {
            get { return "PathHistoryPoint"; }
        }
        /// <summary>
        /// Runs once, before the type is first used, and passes _DSRCValues._rtkey and
        /// _DSRCValues._licLocation to Asn1Type; every type in these files does the same.
        /// </summary>
        static PathHistoryPoint() {
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
        }
        /// <summary>
        /// Starts with every field null, the same state that Decode clears to before it fills the
        /// fields.
        /// </summary>
        public PathHistoryPoint() : base () {
            Init();
        }
        /// <summary>
        /// Does not call Init, but extElem1 keeps its default null, so an encoding made from this
        /// object carries no extensions.
        /// </summary>
        public PathHistoryPoint( OffsetLL_B18 latOffset_, OffsetLL_B18 lonOffset_, VertOffset_B12 elevationOffset_, TimeOffset timeOffset_, Speed speed_, PositionalAccuracy posAccuracy_, CoarseHeading heading_ ) : base() {
            latOffset = latOffset_;
            lonOffset = lonOffset_;
            elevationOffset = elevationOffset_;
            timeOffset = timeOffset_;
            speed = speed_;
            posAccuracy = posAccuracy_;
            heading = heading_;
        }
        /// <summary>
        /// Leaves speed, posAccuracy, heading and extElem1 null, so encoding this point sets all
        /// three presence bits to 0 and writes only the four offsets.
        /// </summary>
        public PathHistoryPoint( OffsetLL_B18 latOffset_, OffsetLL_B18 lonOffset_, VertOffset_B12 elevationOffset_, TimeOffset timeOffset_ ) : base() {
            latOffset = latOffset_;
            lonOffset = lonOffset_;
            elevationOffset = elevationOffset_;
            timeOffset = timeOffset_;
        }
        /// <summary>
        /// Wraps each number in its field type; posAccuracy is passed as an object because it is
        /// not built from a single number.
        /// </summary>
        public PathHistoryPoint( long latOffset_, long lonOffset_, long elevationOffset_, long timeOffset_, long speed_, PositionalAccuracy posAccuracy_, long heading_ ) : base() {
            latOffset = new OffsetLL_B18( latOffset_);
            lonOffset = new OffsetLL_B18( lonOffset_);
            elevationOffset = new VertOffset_B12( elevationOffset_);
            timeOffset = new TimeOffset( timeOffset_);
            speed = new Speed( speed_);
            posAccuracy = posAccuracy_;
            heading = new CoarseHeading( heading_);
        }
        public PathHistoryPoint( long latOffset_, long lonOffset_, long elevationOffset_, long timeOffset_ ) : base() {
            latOffset = new OffsetLL_B18( latOffset_);
            lonOffset = new OffsetLL_B18( lonOffset_);
            elevationOffset = new VertOffset_B12( elevationOffset_);
            timeOffset = new TimeOffset( timeOffset_);
        }
        public void Init () {
            latOffset = null;
            lonOffset = null;
            elevationOffset = null;
            timeOffset = null;
            speed = null;
            posAccuracy = null;
            heading = null;
            extElem1 = null;
        }
        /// <summary>
        /// Counts the seven named fields plus the extension slot, which matches indexes 0 to 7 in
        /// GetElementValue and GetElementName.
        /// </summary>
        public override int GetElementCount() {
            return 8;
        }
        public override object GetElementValue( int index) {
            switch (index) {
                case 0:
                    return latOffset;
                case 1:
                    return lonOffset;
                case 2:
                    return elevationOffset;
                case 3:
                    return timeOffset;
                case 4:
                    return speed;
                case 5:
                    return posAccuracy;
                case 6:
                    return heading;
                case 7:
                    return extElem1;
                default:
                    return null;
            }
        }
        public override string GetElementName( int index) {
            switch (index) {
                case 0:
                    return "latOffset";
                case 1:
                    return "lonOffset";
                case 2:
                    return "elevationOffset";
                case 3:
                    return "timeOffset";
                case 4:
                    return "speed";
                case 5:
                    return "posAccuracy";
                case 6:
                    return "heading";
                // The extension slot has a value but no name, so a caller pairing names with
                // values gets a null name at index 7.
                case 7:
                    return null;
                default:
                    return null;
            }
        }
        public override void Decode( Asn1PerDecodeBuffer buffer) {
            // Clears old values first, so any optional field absent from this message reads as
            // null afterwards.
            Init();
            /* 1. Read optional bits for extension, speed, posAccuracy and heading */
            bool hasExtMarkerBit = buffer.DecodeBit ( "extbit"  );
            bool optExt_speed = buffer.DecodeBit ( "speedPresent"  );
            bool optExt_posAccuracy = buffer.DecodeBit ( "posAccuracyPresent"  );
            bool optExt_heading = buffer.DecodeBit ( "headingPresent"  );
            /* 2. Decode root values */
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("latOffset", -1);
            // Required fields have no presence bit and are always decoded, in the fixed order
            // latOffset, lonOffset, elevationOffset, timeOffset.
            latOffset = new OffsetLL_B18();
            latOffset.Decode( buffer);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("latOffset", -1);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("lonOffset", -1);
            lonOffset = new OffsetLL_B18();
            lonOffset.Decode( buffer);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("lonOffset", -1);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elevationOffset", -1);
            elevationOffset = new VertOffset_B12();
            elevationOffset.Decode( buffer);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elevationOffset", -1);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("timeOffset", -1);
            timeOffset = new TimeOffset();
            timeOffset.Decode( buffer);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("timeOffset", -1);
            /* 3. Decode optional elements */
            if (optExt_speed) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speed", -1);
                speed = new Speed();
                speed.Decode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speed", -1);
            }
            else {
                speed = null;
            }
            if (optExt_posAccuracy) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("posAccuracy", -1);
                posAccuracy = new PositionalAccuracy();
                posAccuracy.Decode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("posAccuracy", -1);
            }
            else {
                posAccuracy = null;
            }
            if (optExt_heading) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("heading", -1);
                heading = new CoarseHeading();
                heading.Decode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("heading", -1);
            }
            else {
                heading = null;
            }
            /* 4. Decode Extension bit maps and Values */
            if (hasExtMarkerBit) {
                /* 4.1 Decode and store Extension presence bits */
                int numExtAdditionGrps = buffer.DecodeSmallLength();
                // numExtAdditionGrps is the number of extension entries the sender announced, and
                // one presence bit per entry follows it.
                int extIdx;
                long startBitOffset = buffer.BitOffset;
                // All presence bits are read before any value. For example, a count of 3 with bits
                // 1, 0, 1 means two values follow in the stream.
                bool[] extAvailMap = new bool[numExtAdditionGrps];
                for (int tempBitIdx = 0; tempBitIdx < numExtAdditionGrps;) {
                    extAvailMap[tempBitIdx++] = buffer.DecodeBit ( "unknown"  );
                }
                /* 4.2 Decode Extension values */
                extIdx = 0;
                {
                    /* Start of first Extension Addition Group */
                    if (extIdx < numExtAdditionGrps) {
                        extElem1 =  new Asn1OpenExt();
                        // grpIdx also advances for absent entries, which are stored as null, so
                        // each decoded value keeps the slot of its presence bit: with bits 1, 0,
                        // 1, slots 0 and 2 get values and slot 1 gets null.
                        int grpIdx = 0;
                        while ( extIdx < numExtAdditionGrps) {
                            if (extAvailMap[extIdx] ) {
                                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("...", -1);
                                // Each present entry is read as an open type and kept in extElem1
                                // at its slot, so it can be printed or written out again.
                                extElem1.DecodeOpenType(buffer, true, grpIdx++);
                                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("...", -1);
                            }
                            else {
                                extElem1.SetOpenType( null, grpIdx++);
                            }
                            ++extIdx;
                        }
                        /* End of first Extension Addition Group */
                    }
                }
            }
        }
        public override void Encode( Asn1PerEncodeBuffer buffer) {
            /* 1. Determine optional extension, speed, posAccuracy and heading bit values */
            bool hasExtMarkerBit = ((extElem1 != null) && (extElem1.mValue.Count != 0)) ;
            /* 1. Encode optional extension, speed, posAccuracy and heading bits in main table */
            buffer.EncodeBit ( hasExtMarkerBit, "extbit"  );
            // The presence bits come straight from null checks, so setting an optional field to
            // null is how it is left out of the message.
            buffer.EncodeBit ( !(speed == null), null  );
            buffer.EncodeBit ( !(posAccuracy == null), null  );
            buffer.EncodeBit ( !(heading == null), null  );
            /* 2. Encode Root data values of sequence */
            if (latOffset != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("latOffset", -1);
                // Required fields are written in the same order Decode reads them; a null one
                // stops encoding with Asn1MissingRequiredException naming that field.
                latOffset.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("latOffset", -1);
            }
            else {
                throw new Asn1MissingRequiredException("latOffset");
            }
            if (lonOffset != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("lonOffset", -1);
                lonOffset.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("lonOffset", -1);
            }
            else {
                throw new Asn1MissingRequiredException("lonOffset");
            }
            if (elevationOffset != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elevationOffset", -1);
                elevationOffset.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elevationOffset", -1);
            }
            else {
                throw new Asn1MissingRequiredException("elevationOffset");
            }
            if (timeOffset != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("timeOffset", -1);
                timeOffset.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("timeOffset", -1);
            }
            else {
                throw new Asn1MissingRequiredException("timeOffset");
            }
            /* 3. Encode optional elements */
            if (speed != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speed", -1);
                // Optional values follow in preamble order, and each is written only when its bit
                // was 1, which keeps the bits and values in step.
                speed.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speed", -1);
            }
            if (posAccuracy != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("posAccuracy", -1);
                posAccuracy.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("posAccuracy", -1);
            }
            if (heading != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("heading", -1);
                heading.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("heading", -1);
            }
            /* 4. Encode Extension bit maps and Values */
            if (hasExtMarkerBit) {
                // This branch runs only when extElem1 is non-null and non-empty, so the count is
                // extElem1.mValue.Count; for example, 2 entries give a small length of 2.
                int numExtAdditionGrps = 0;
                /* 4.1 Add up the number of Extension Addition Groups */
                if (extElem1 != null) {
                    numExtAdditionGrps +=extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(numExtAdditionGrps);
                /* 4.2 Encode Extension bitmap */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    // The presence bitmap for all entries is written before any entry value,
                    // matching the order in which Decode reads them back.
                    extElem1.EncodeExtBits( buffer);
                }
                /* 4.3 Encode Extension Values */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    extElem1.Encode( buffer);
                }
            }
        }
        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null field one level deeper,
        /// then a closing brace at _level; absent optional fields print nothing.
        /// </summary>
        public override void Print( TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine ( _varName + " {"  );
            /* 1. Print data values of root */
            if ( latOffset != null )  {
                latOffset.Print ( _out, "latOffset", _level + 1);
            }    
            if ( lonOffset != null )  {
                lonOffset.Print ( _out, "lonOffset", _level + 1);
            }    
            if ( elevationOffset != null )  {
                elevationOffset.Print ( _out, "elevationOffset", _level + 1);
            }    
            if ( timeOffset != null )  {
                timeOffset.Print ( _out, "timeOffset", _level + 1);
            }    
            if ( speed != null )  {
                speed.Print ( _out, "speed", _level + 1);
            }    
            if ( posAccuracy != null )  {
                posAccuracy.Print ( _out, "posAccuracy", _level + 1);
            }    
            if ( heading != null )  {
                heading.Print ( _out, "heading", _level + 1);
            }    
            if ( extElem1 != null )  {
                // The label gets the type name in brackets only when there is one: an AsnTypeName
                // of X gives extElem1 (X), and a null or empty one gives plain extElem1.
                string nextTypeName = extElem1.AsnTypeName;
                if ((nextTypeName != null) && !nextTypeName.Equals("")) {
                    nextTypeName = " (" + nextTypeName + ")";
                }
                else {
                    nextTypeName = "";
                }
                extElem1.Print ( _out, "extElem1" + nextTypeName, _level + 1);
            }    
            Indent (_out, _level);
            _out.WriteLine ( "}"  );
        }
    }
    /*************************************************************
         * End of PathHistoryPoint Sequence
    *************************************************************/
}
