/*
 * Pairs a speed-limit kind with a speed and converts the pair to and from a packed-encoding bit
 * buffer and to indented text. Both parts are required and have no presence bits, so the wire form
 * is just the kind followed by the speed. SpeedLimitType's static decoder reads the kind as a
 * plain integer, and SpeedLimitType.ValueOf turns it into an object; a new Velocity decodes the
 * speed. Encode throws rather than writing a null part.
 */
namespace DSRC {
    public class RegulatorySpeedLimit : global::Com.Objsys.Asn1.Runtime.Asn1Seq
    {
        public  string AsnTypeName
		{
            get {
                return "RegulatorySpeedLimit";
            }
        }
        
        /// <summary>
        /// Runs once before first use and hands the runtime two values held in _DSRCValues, as the
        /// other types here do.
        /// </summary>
        static RegulatorySpeedLimit()
        {
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        
        public  global::DSRC.SpeedLimitType type = null;
        public  global::DSRC.Velocity speed = null;
        
        public RegulatorySpeedLimit()
        {
            Init();
        }
        
        public RegulatorySpeedLimit(
            global::DSRC.SpeedLimitType type_,
            global::DSRC.Velocity speed_)
        {
            type = type_;
            speed = speed_;
        }
        
        /// <summary>
        /// Wraps the raw speed in a new Velocity; type is used as given.
        /// </summary>
        public RegulatorySpeedLimit(
            global::DSRC.SpeedLimitType type_,
            long speed_)
        {
            type = type_;
            speed = new global::DSRC.Velocity(speed_);
        }
        
        /// <summary>
        /// Decode calls this first so a failed decode does not leave parts from an earlier one.
        /// </summary>
        public void Init()
        {
            type = null;
            speed = null;
        }
        
        /// <summary>
        /// Index 0 is type and 1 is speed, in encoding order; other indices yield null.
        /// </summary>
        public override int GetElementCount()
        {
            return 2;
        }
        
        public override object GetElementValue(int index)
        {
            switch (index) {
            case 0:
                return type;
            case 1:
                return speed;
            default:
                return null;
            }
        }
        
        public override string GetElementName(int index)
        {
            switch (index) {
            case 0:
                return "type";
            case 1:
                return "speed";
            default:
                return null;
            }
        }
        
        public override void Decode(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Init();
            
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("type", -1);
            // The kind is read as an integer and mapped by ValueOf rather than decoded into a
            // fresh instance, so type refers to whatever object ValueOf returns for that number.
            int val = global::DSRC.SpeedLimitType.DecodeEnumValue(buffer);
            type = global::DSRC.SpeedLimitType.ValueOf(val);
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("type", -1);
            
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speed", -1);
            // Decoded after the kind, matching the order Encode writes them.
            speed = new global::DSRC.Velocity();
            ((global::Com.Objsys.Asn1.Runtime.Asn1Type)speed).Decode(buffer);
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speed", -1);
        }
        
        public override void Encode(global::Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // Both parts are mandatory: either one being null throws a missing-required exception
            // naming it. When speed is the null one, the kind has already been written.
            if (type != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("type", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)type).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("type", -1);
            }
            else {
                throw new global::Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("type");
            }
            if (speed != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("speed", -1);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)speed).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("speed", -1);
            }
            else {
                throw new global::Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("speed");
            }
        }
        
        /// <summary>
        /// Writes "name {", each set part one level deeper, then the closing brace.
        /// </summary>
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (type != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)type).Print(_out, "type", _level + 1);
            }
            if (speed != null) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)speed).Print(_out, "speed", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
