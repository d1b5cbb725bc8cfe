/*
 * Holds one detected object as a required common part and an optional type-specific part, and
 * converts it to and from packed binary form through the runtime's PER buffers. Decode and Encode
 * follow the same order: a single presence bit for the optional part, then the common part, then
 * the optional part if that bit is set. The two methods must keep this order. Print writes the
 * object as a brace-wrapped block, with each present part nested one level deeper.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class DetectedObjectData : Asn1Seq
    {
        /// <summary>
        /// Required: Encode throws Asn1MissingRequiredException when this is null.
        /// </summary>
        public DetectedObjectCommonData detObjCommon;
        /// <summary>
        /// Optional: null means absent, and Encode derives its presence bit from this null test.
        /// </summary>
        public DetectedObjectOptionalData detObjOptData;
        
        public string AsnTypeName 
        {
            get { return "DetectedObjectData"; } 
        }

        /// <summary>
        /// Runs once before the type is first used and passes the shared _DSRCValues settings to
        /// the runtime.
        /// </summary>
        static DetectedObjectData()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }


    
        /* Constructors */
        public DetectedObjectData() { Init(); }

        public DetectedObjectData(DetectedObjectCommonData detObjCommon_, DetectedObjectOptionalData detObjOptData_)
        {
            detObjCommon = detObjCommon_;
            detObjOptData = detObjOptData_;
        }

        /// <summary>
        /// Leaves detObjOptData null, so this object encodes with its optional part marked absent.
        /// </summary>
        public DetectedObjectData(DetectedObjectCommonData detObjCommon_)
        {
            detObjCommon = detObjCommon_;
        }
    

        /* Initialize method */
        public void Init()
        {
            detObjCommon = null;
            detObjOptData = null;
        }

        public override int GetElementCount()
        {
            return 2;
        }

        public override Object GetElementValue(int index)
        {
            switch (index)
            {
            case 0: return detObjCommon;
            case 1: return detObjOptData;
            default: return null;
            }
        }

        public override string GetElementName(int index)
        {
            switch (index)
            {
            case 0: return "detObjCommon";
            case 1: return "detObjOptData";
            default: return null;
            }
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Clears both fields so that a reused object keeps nothing from an earlier decode.
            Init();
            // The presence bit comes before both parts on the wire, so it must be read before
            // detObjCommon is decoded; true means the optional part follows the common part.
            bool detObjOptDataPresent = buffer.DecodeBit("detObjOptDataPresent");
        
            buffer.Context.EventDispatcher.StartElement("detObjCommon", -1);
            detObjCommon = new DetectedObjectCommonData();
            detObjCommon.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("detObjCommon", -1);
            if (detObjOptDataPresent) {
                buffer.Context.EventDispatcher.StartElement("detObjOptData", -1);
                detObjOptData = new DetectedObjectOptionalData();
                detObjOptData.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("detObjOptData", -1);
            }
            else {
                detObjOptData = null; 
            }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Writes 1 when the optional part is set and 0 otherwise, matching the bit Decode
            // reads first.
            buffer.EncodeBit(detObjOptData != null, (string)null);
        
            if (detObjCommon != null) {
                buffer.Context.EventDispatcher.StartElement("detObjCommon", -1);
                detObjCommon.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("detObjCommon", -1);
            }
            else {
                throw new Asn1MissingRequiredException("detObjCommon");
            }
            if (detObjOptData != null) {
                buffer.Context.EventDispatcher.StartElement("detObjOptData", -1);
                detObjOptData.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("detObjOptData", -1);
            }
        }

        /// <summary>
        /// Null fields are skipped. An object without its optional part at level 0 prints "x {",
        /// then the common part at level 1, then "}".
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (detObjCommon != null)
                detObjCommon.Print(_out, "detObjCommon", _level+1);
            if (detObjOptData != null)
                detObjOptData.Print(_out, "detObjOptData", _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }


    }
}
