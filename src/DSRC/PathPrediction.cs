/*
 * Holds a predicted path's radius of curvature and its confidence, and reads or writes them in
 * unaligned PER form. Both fields are required, so the preamble is just the extension bit,
 * followed by radiusOfCurve, confidence and any extension entries kept in extElem1. Decode clears
 * the object through Init before filling it, Encode throws when either required field is null, and
 * Print writes the fields as nested text.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    public class PathPrediction:Asn1Seq {
        public RadiusOfCurvature radiusOfCurve;
        public Confidence confidence;
        /// <summary>
        /// Holds the extension entries that follow the two root fields; when this is null or empty,
        /// Encode writes the extension bit as 0.
        /// </summary>
        public Asn1OpenExt extElem1;
        public string AsnTypeName {
            get { return "PathPrediction"; }
        }
        static PathPrediction() {
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
        }
        public PathPrediction() : base () {
            Init();
        }
        /// <summary>
        /// Does not call Init, but extElem1 keeps its default null, so an encoding made from this
        /// object carries no extensions.
        /// </summary>
        public PathPrediction( RadiusOfCurvature radiusOfCurve_, Confidence confidence_ ) : base() {
            radiusOfCurve = radiusOfCurve_;
            confidence = confidence_;
        }
        /// <summary>
        /// Wraps the two numbers in their field types and leaves extElem1 at its default null.
        /// </summary>
        public PathPrediction( long radiusOfCurve_, long confidence_ ) : base() {
            radiusOfCurve = new RadiusOfCurvature( radiusOfCurve_);
            confidence = new Confidence( confidence_);
        }
        public void Init () {
            radiusOfCurve = null;
            confidence = null;
            extElem1 = null;
        }
        /// <summary>
        /// Counts the two root fields plus the extension slot; index 2 returns extElem1 as its
        /// value but null as its name.
        /// </summary>
        public override int GetElementCount() {
            return 3;
        }
        public override object GetElementValue( int index) {
            switch (index) {
                case 0:
                    return radiusOfCurve;
                case 1:
                    return confidence;
                case 2:
                    return extElem1;
                default:
                    return null;
            }
        }
        public override string GetElementName( int index) {
            switch (index) {
                case 0:
                    return "radiusOfCurve";
                case 1:
                    return "confidence";
                case 2:
                    return null;
                default:
                    return null;
            }
        }
        public override void Decode( Asn1PerDecodeBuffer buffer) {
            // Resets all fields, so a reused object never keeps extension entries from an earlier
            // message.
            Init();
            /* 1. Read optional bits for extension */
            bool hasExtMarkerBit = buffer.DecodeBit ( "extbit"  );
            /* 2. Decode root values */
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("radiusOfCurve", -1);
            // With no optional root fields, the two values are read straight after the extension
            // bit, in the order Encode writes them.
            radiusOfCurve = new RadiusOfCurvature();
            radiusOfCurve.Decode( buffer);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("radiusOfCurve", -1);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("confidence", -1);
            confidence = new Confidence();
            confidence.Decode( buffer);
            ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("confidence", -1);
            /* 4. Decode Extension bit maps and Values */
            if (hasExtMarkerBit) {
                /* 4.1 Decode and store Extension presence bits */
                int numExtAdditionGrps = buffer.DecodeSmallLength();
                int extIdx;
                long startBitOffset = buffer.BitOffset;
                // All presence bits for the announced entries are read before any value; for
                // example, a count of 2 with bits 0, 1 means one value follows.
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
                        // with bits 0, 1 slot 0 is null and slot 1 holds the decoded value.
                        int grpIdx = 0;
                        while ( extIdx < numExtAdditionGrps) {
                            if (extAvailMap[extIdx] ) {
                                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("...", -1);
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
        /// <summary>
        /// Writes the extension bit, radiusOfCurve, confidence, then the extension count, bitmap
        /// and values; each step must mirror Decode.
        /// </summary>
        public override void Encode( Asn1PerEncodeBuffer buffer) {
            /* 1. Determine optional extension bit value */
            bool hasExtMarkerBit = ((extElem1 != null) && (extElem1.mValue.Count != 0)) ;
            /* 1. Encode optional extension in main table */
            buffer.EncodeBit ( hasExtMarkerBit, "extbit"  );
            /* 2. Encode Root data values of sequence */
            if (radiusOfCurve != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("radiusOfCurve", -1);
                // A null required field stops encoding with Asn1MissingRequiredException naming
                // that field.
                radiusOfCurve.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("radiusOfCurve", -1);
            }
            else {
                throw new Asn1MissingRequiredException("radiusOfCurve");
            }
            if (confidence != null) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("confidence", -1);
                confidence.Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("confidence", -1);
            }
            else {
                throw new Asn1MissingRequiredException("confidence");
            }
            /* 4. Encode Extension bit maps and Values */
            if (hasExtMarkerBit) {
                // This branch is reached only when extElem1 holds entries, so the small length
                // written is its entry count.
                int numExtAdditionGrps = 0;
                /* 4.1 Add up the number of Extension Addition Groups */
                if (extElem1 != null) {
                    numExtAdditionGrps +=extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(numExtAdditionGrps);
                /* 4.2 Encode Extension bitmap */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    extElem1.EncodeExtBits( buffer);
                }
                /* 4.3 Encode Extension Values */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    extElem1.Encode( buffer);
                }
            }
        }
        /// <summary>
        /// Prints the name and an opening brace at _level, the non-null fields one level deeper,
        /// and the closing brace at _level.
        /// </summary>
        public override void Print( TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine ( _varName + " {"  );
            /* 1. Print data values of root */
            if ( radiusOfCurve != null )  {
                radiusOfCurve.Print ( _out, "radiusOfCurve", _level + 1);
            }    
            if ( confidence != null )  {
                confidence.Print ( _out, "confidence", _level + 1);
            }    
            if ( extElem1 != null )  {
                // The extension label gets the type name in brackets only when it is non-empty;
                // for example, a name of X gives extElem1 (X).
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
         * End of PathPrediction Sequence
    *************************************************************/
}
