/*
 * Holds a set of region points and converts it to and from a packed-encoding bit buffer and to
 * indented text. The set has an optional anchor position, an optional scale, a required node list,
 * and any extension entries the type does not know. On the wire it starts with an extension flag
 * and two presence bits, then the anchor and scale when flagged, then the node list. When the
 * extension flag is set, a count, a bitmap and the open-type entries follow. Encode sets the
 * extension flag only when extElem1 holds entries, so decoded unknown additions are written back
 * out and a value without them adds nothing.
 */
namespace DSRC {
    public class RegionPointSet : global::Com.Objsys.Asn1.Runtime.Asn1Seq
    {
        public  string AsnTypeName
		{
            get {
                return "RegionPointSet";
            }
        }
        
        static RegionPointSet()
        {
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        
        /// <summary>
        /// anchor and scale are optional; null marks them absent and drives their presence bits in
        /// Encode.
        /// </summary>
        public  global::DSRC.Position3D anchor = null;
        public  global::DSRC.Zoom scale = null;
        public  global::DSRC.RegionList nodeList = null;
        /// <summary>
        /// Holds the raw extension entries that follow the known parts, one slot per bitmap
        /// position, or null when the stream had none.
        /// </summary>
        public  global::Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1 = null;
        
        public RegionPointSet()
        {
            Init();
        }
        
        public RegionPointSet(
            global::DSRC.Position3D anchor_,
            global::DSRC.Zoom scale_,
            global::DSRC.RegionList nodeList_)
        {
            anchor = anchor_;
            scale = scale_;
            nodeList = nodeList_;
        }
        
        /// <summary>
        /// anchor, scale and extElem1 stay null from their initializers, so this builds the
        /// smallest value Encode accepts.
        /// </summary>
        public RegionPointSet(
            global::DSRC.RegionList nodeList_)
        {
            nodeList = nodeList_;
        }
        
        public RegionPointSet(
            global::DSRC.Position3D anchor_,
            long scale_,
            global::DSRC.RegionList nodeList_)
        {
            anchor = anchor_;
            scale = new global::DSRC.Zoom(scale_);
            nodeList = nodeList_;
        }
        
        /// <summary>
        /// Decode calls this first so a value reused for a second decode does not keep parts or
        /// extensions from the first.
        /// </summary>
        public void Init()
        {
            anchor = null;
            scale = null;
            nodeList = null;
            extElem1 = null;
        }
        
        /// <summary>
        /// Four slots: the three known parts, then extElem1 at index 3, which has no element name
        /// and reports null from GetElementName.
        /// </summary>
        public override int GetElementCount()
        {
            return 4;
        }
        
        public override object GetElementValue(int index)
        {
            switch (index) {
            case 0:
                return anchor;
            case 1:
                return scale;
            case 2:
                return nodeList;
            case 3:
                return extElem1;
            default:
                return null;
            }
        }
        
        public override string GetElementName(int index)
        {
            switch (index) {
            case 0:
                return "anchor";
            case 1:
                return "scale";
            case 2:
                return "nodeList";
            case 3:
                return null;
            default:
                return null;
            }
        }
        
        public override void Decode(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Init();
            
            // The three leading bits come in a fixed order (extension flag, anchor present, scale
            // present) and must all be read before any part.
            bool extbit = buffer.DecodeBit("extbit");
            
            bool anchorPresent = buffer.DecodeBit("anchorPresent");
            
            bool scalePresent = buffer.DecodeBit("scalePresent");
            if (anchorPresent) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("anchor", -1);
                anchor = new global::DSRC.Position3D();
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)anchor).Decode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("anchor", -1);
            }
            else {
                anchor = null;
            }
            if (scalePresent) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("scale", -1);
                scale = new global::DSRC.Zoom();
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)scale).Decode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("scale", -1);
            }
            else {
                scale = null;
            }
            
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("nodeList", -1);
            // The node list has no presence bit and is always decoded.
            nodeList = new global::DSRC.RegionList();
            ((global::Com.Objsys.Asn1.Runtime.Asn1Type)nodeList).Decode(buffer);
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("nodeList", -1);
            // Extension entries follow the node list only when the leading flag was set.
            if (extbit) {
                // Number of bitmap bits that follow, one per extension slot.
                int extbitsLength = buffer.DecodeSmallLength();
                int extbitsAvail = 0;
                long beginLength = ((global::Com.Objsys.Asn1.Runtime.Asn1DecodeBitBuffer)buffer).BitOffset;
                // Reads the whole bitmap first, because the open-type entries come only after all
                // of its bits.
                bool[] unknownExtFieldsBits = new bool[extbitsLength];
                while (extbitsAvail < extbitsLength) {
                    unknownExtFieldsBits[extbitsAvail++] = buffer.DecodeBit("unknown");
                }
                extbitsAvail = 0;
                if (extbitsAvail < extbitsLength) {
                    extElem1 = new global::Com.Objsys.Asn1.Runtime.Asn1OpenExt();
                    int extElem1index = 0;
                    // Walks every bitmap position so indices in extElem1 line up with the bitmap:
                    // a set bit decodes an open-type entry and a cleared bit stores null at that
                    // index. For example, a bitmap of 1,0,1 fills indices 0 and 2 with decoded
                    // entries and index 1 with null.
                    while (extbitsAvail < extbitsLength) {
                        // decode an extension element if present
                        if (unknownExtFieldsBits[extbitsAvail]) {
                            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("...", -1);
                            extElem1.DecodeOpenType(buffer, true, extElem1index++);
                            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("...", -1);
                        }
                        else {
                            extElem1.SetOpenType(null, extElem1index++);
                        }
                        extbitsAvail++;
                    }
                }
            }
        }
        
        public override void Encode(global::Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // The flag is set only when extElem1 exists and is not empty, so an empty container
            // encodes exactly like none.
            bool extbit = ((extElem1 != null) && (extElem1.mValue.Count != 0));
            
            buffer.EncodeBit(extbit, "extbit");
            
            // These two bits must follow the extension flag in this order to match Decode.
            buffer.EncodeBit((anchor != null), null);
            
            buffer.EncodeBit((scale != null), null);
            
            if (anchor != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("anchor", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)anchor).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("anchor", -1);
            }
            if (scale != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("scale", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)scale).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("scale", -1);
            }
            if (nodeList != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("nodeList", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)nodeList).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("nodeList", -1);
            }
            else {
                // nodeList is the only required part. A null list aborts the encode with this
                // exception after the leading bits are written.
                throw new global::Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("nodeList");
            }
            // Writes the count, then the bitmap, then the entries, the same order Decode reads
            // them. For example, two stored entries give a count of 2, two bitmap bits from
            // EncodeExtBits, then the two encoded entries.
            if (extbit) {
                int extbitsCount = 0;
                if (extElem1 != null) {
                    extbitsCount += extElem1.mValue.Count;
                }
                buffer.EncodeSmallLength(extbitsCount);
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    extElem1.EncodeExtBits(buffer);
                }
                if ((extElem1 != null) && (extElem1.mValue.Count > 0)) {
                    ((global::Com.Objsys.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer);
                }
            }
        }
        
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (anchor != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)anchor).Print(_out, "anchor", _level + 1);
            }
            if (scale != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)scale).Print(_out, "scale", _level + 1);
            }
            if (nodeList != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)nodeList).Print(_out, "nodeList", _level + 1);
            }
            // The extension is printed with its runtime type name in parentheses when one is set,
            // so a type name X prints as "extElem1 (X)". A null or empty name leaves just
            // "extElem1".
            if (extElem1 != null) {
                string loadName = ((global::Com.Objsys.Asn1.Runtime.Asn1Type)extElem1).AsnTypeName;
                if (loadName != null && !loadName.Equals("")) {
                    loadName = " (" + loadName + ")";
                }
                else {
                    loadName = "";
                }
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1" + loadName, _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
