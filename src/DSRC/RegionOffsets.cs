/*
 * Holds a three-part offset and converts it to and from a packed-encoding bit buffer and to
 * indented text; x and y are required and z is optional. Decode and Encode must walk the same
 * order: one presence bit for z, then x, then y, then z only when that bit is set. Each part is
 * handled by OffsetLL_B16 and wrapped in start and end events on the buffer's dispatcher. Print
 * writes only the parts that are set, so an absent z leaves no line.
 */
namespace DSRC {
    public class RegionOffsets : global::Com.Objsys.Asn1.Runtime.Asn1Seq
    {
        public  string AsnTypeName
		{
            get {
                return "RegionOffsets";
            }
        }
        
        /// <summary>
        /// Runs once, before the first instance is built or any static member is used, and hands
        /// the runtime two values held in _DSRCValues; every type here does the same.
        /// </summary>
        static RegionOffsets()
        {
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        
        /// <summary>
        /// Null means not set. For zOffset, null is the only way to mark it absent, and Encode
        /// reads it that way.
        /// </summary>
        public  global::DSRC.OffsetLL_B16 xOffset = null;
        public  global::DSRC.OffsetLL_B16 yOffset = null;
        public  global::DSRC.OffsetLL_B16 zOffset = null;
        
        public RegionOffsets()
        {
            Init();
        }
        
        public RegionOffsets(
            global::DSRC.OffsetLL_B16 xOffset_,
            global::DSRC.OffsetLL_B16 yOffset_,
            global::DSRC.OffsetLL_B16 zOffset_)
        {
            xOffset = xOffset_;
            yOffset = yOffset_;
            zOffset = zOffset_;
        }
        
        /// <summary>
        /// zOffset stays null from its field initializer, so an object built here encodes with its
        /// z presence bit cleared.
        /// </summary>
        public RegionOffsets(
            global::DSRC.OffsetLL_B16 xOffset_,
            global::DSRC.OffsetLL_B16 yOffset_)
        {
            xOffset = xOffset_;
            yOffset = yOffset_;
        }
        
        public RegionOffsets(
            long xOffset_,
            long yOffset_,
            long zOffset_)
        {
            xOffset = new global::DSRC.OffsetLL_B16(xOffset_);
            yOffset = new global::DSRC.OffsetLL_B16(yOffset_);
            zOffset = new global::DSRC.OffsetLL_B16(zOffset_);
        }
        
        public RegionOffsets(
            long xOffset_,
            long yOffset_)
        {
            xOffset = new global::DSRC.OffsetLL_B16(xOffset_);
            yOffset = new global::DSRC.OffsetLL_B16(yOffset_);
        }
        
        /// <summary>
        /// Resets every part to null. Decode calls it first so nothing from an earlier decode
        /// survives when z is absent.
        /// </summary>
        public void Init()
        {
            xOffset = null;
            yOffset = null;
            zOffset = null;
        }
        
        /// <summary>
        /// The count and the two lookups below index the parts in encoding order: 0 is xOffset, 1
        /// is yOffset, 2 is zOffset, and any other index yields null.
        /// </summary>
        public override int GetElementCount()
        {
            return 3;
        }
        
        public override object GetElementValue(int index)
        {
            switch (index) {
            case 0:
                return xOffset;
            case 1:
                return yOffset;
            case 2:
                return zOffset;
            default:
                return null;
            }
        }
        
        public override string GetElementName(int index)
        {
            switch (index) {
            case 0:
                return "xOffset";
            case 1:
                return "yOffset";
            case 2:
                return "zOffset";
            default:
                return null;
            }
        }
        
        public override void Decode(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Init();
            
            // The presence bit comes before all parts on the wire, so it must be read before x;
            // the flag is held in a local until y has been decoded.
            bool zOffsetPresent = buffer.DecodeBit("zOffsetPresent");
            
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("xOffset", -1);
            xOffset = new global::DSRC.OffsetLL_B16();
            ((global::Com.Objsys.Asn1.Runtime.Asn1Type)xOffset).Decode(buffer);
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("xOffset", -1);
            
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("yOffset", -1);
            yOffset = new global::DSRC.OffsetLL_B16();
            ((global::Com.Objsys.Asn1.Runtime.Asn1Type)yOffset).Decode(buffer);
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("yOffset", -1);
            if (zOffsetPresent) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("zOffset", -1);
                zOffset = new global::DSRC.OffsetLL_B16();
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)zOffset).Decode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("zOffset", -1);
            }
            else {
                // Set explicitly even after Init, so the absent case always leaves zOffset null.
                zOffset = null;
            }
        }
        
        public override void Encode(global::Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // Written first and always, mirroring Decode's first read; with zOffset null the
            // stream starts with a single 0 bit, then x and y.
            buffer.EncodeBit((zOffset != null), null);
            if (xOffset != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("xOffset", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)xOffset).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("xOffset", -1);
            }
            else {
                // A missing required part aborts the encode with this exception, after the
                // presence bit has already gone into the buffer.
                throw new global::Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("xOffset");
            }
            
            if (yOffset != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("yOffset", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)yOffset).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("yOffset", -1);
            }
            else {
                throw new global::Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("yOffset");
            }
            // There is no else here because an absent z is allowed and was already signalled by
            // the leading bit.
            if (zOffset != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("zOffset", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)zOffset).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("zOffset", -1);
            }
        }
        
        /// <summary>
        /// Writes "name {" at the given indent, each set part one level deeper, then the closing
        /// brace at the original level.
        /// </summary>
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (xOffset != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)xOffset).Print(_out, "xOffset", _level + 1);
            }
            if (yOffset != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)yOffset).Print(_out, "yOffset", _level + 1);
            }
            if (zOffset != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)zOffset).Print(_out, "zOffset", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
