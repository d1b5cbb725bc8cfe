/*
 * Models an extensible enumeration of response kinds, from not-in-use through emergency
 * stop-and-go, as eight shared instances built once in the static constructor. Callers get
 * instances through the named accessors or ValueOf, not through the protected constructor, so
 * decoded values reuse these objects. DecodeEnumValue turns PER bits into an int, ValueOf turns
 * that int into the shared instance, and the nested Decoder chains the two. Encode reverses the
 * mapping, and ToString supplies the text that Print writes.
 */
namespace AddGrpD
{
    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;

    
    public class ResponseType_KOR : Asn1Enumerated
    {
        public new string AsnTypeName
        {
            get {return "ResponseType-KOR";}
        }
        
        /// <summary>
        /// Root values 0 to 7 equal their PER index, so Encode writes the value itself. __UNDEFINED
        /// lies outside that range and is what ValueOf returns for unknown ints.
        /// </summary>
        public const int _NOT_IN_USE = 0;
        public const int _EMERGENCY = 1;
        public const int _NON_EMERGENCY = 2;
        public const int _EMERGENCY_IN_DRILL = 3;
        public const int _EMERGENCY_PURSUIT = 4;
        public const int _EMERGENCY_STATIONARY = 5;
        public const int _EMERGENCY_SLOW_MOVING = 6;
        public const int _EMERGENCY_STOP_GO = 7;
        public const int __UNDEFINED = -999;
        
        private static ResponseType_KOR _not_in_use;
        private static ResponseType_KOR _emergency;
        private static ResponseType_KOR _non_emergency;
        private static ResponseType_KOR _emergency_in_drill;
        private static ResponseType_KOR _emergency_pursuit;
        private static ResponseType_KOR _emergency_stationary;
        private static ResponseType_KOR _emergency_slow_moving;
        private static ResponseType_KOR _emergency_stop_go;
        private static ResponseType_KOR __undefined;
        /// <summary>
        /// A shared decoder, so its Decode can be called without first building a ResponseType_KOR.
        /// </summary>
        public static readonly Decoder DECODER;

        
        /// <summary>
        /// The instances are created before DECODER and the license calls, so once the type is
        /// initialised the accessors never return null.
        /// </summary>
        static ResponseType_KOR()
        {
            _not_in_use = new ResponseType_KOR(0);
            _emergency = new ResponseType_KOR(1);
            _non_emergency = new ResponseType_KOR(2);
            _emergency_in_drill = new ResponseType_KOR(3);
            _emergency_pursuit = new ResponseType_KOR(4);
            _emergency_stationary = new ResponseType_KOR(5);
            _emergency_slow_moving = new ResponseType_KOR(6);
            _emergency_stop_go = new ResponseType_KOR(7);
            __undefined = new ResponseType_KOR(__UNDEFINED);
            DECODER = new Decoder();
            {
            // Set the key and location of the runtime license
            Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
            }
        }

        /// <summary>
        /// Protected, so new values come only from the fixed instances here or from derived types.
        /// </summary>
        protected ResponseType_KOR(int value_) : base(value_) {}
        
        
        public static ResponseType_KOR not_in_use()
        {
            return _not_in_use;
        }
        
        public static ResponseType_KOR emergency()
        {
            return _emergency;
        }
        
        public static ResponseType_KOR non_emergency()
        {
            return _non_emergency;
        }
        
        public static ResponseType_KOR emergency_in_drill()
        {
            return _emergency_in_drill;
        }
        
        public static ResponseType_KOR emergency_pursuit()
        {
            return _emergency_pursuit;
        }
        
        public static ResponseType_KOR emergency_stationary()
        {
            return _emergency_stationary;
        }
        
        public static ResponseType_KOR emergency_slow_moving()
        {
            return _emergency_slow_moving;
        }
        
        public static ResponseType_KOR emergency_stop_go()
        {
            return _emergency_stop_go;
        }
        
        /// <summary>
        /// Declared with new to hide the base method, so ValueOf gets this type's undefined
        /// instance rather than the base one.
        /// </summary>
        protected static new ResponseType_KOR __undefined_()
        {
            return __undefined;
        }
    
        /// <summary>
        /// Maps an int to its shared instance. Any value outside 0..7, for example 8 or -1, returns
        /// the undefined instance instead of throwing.
        /// </summary>
        public static ResponseType_KOR ValueOf(int _value)
        {
            switch (_value)
            {
                case _NOT_IN_USE: return not_in_use();
                case _EMERGENCY: return emergency();
                case _NON_EMERGENCY: return non_emergency();
                case _EMERGENCY_IN_DRILL: return emergency_in_drill();
                case _EMERGENCY_PURSUIT: return emergency_pursuit();
                case _EMERGENCY_STATIONARY: return emergency_stationary();
                case _EMERGENCY_SLOW_MOVING: return emergency_slow_moving();
                case _EMERGENCY_STOP_GO: return emergency_stop_go();
                default: return __undefined_();
            }
        }

        /// <summary>
        /// Reads the extension bit, then either a root index constrained to eight values or a small
        /// non-negative whole number. A root index outside 0..7 throws Asn1InvalidEnumException. An
        /// extension index gives __UNDEFINED, without mapping it to a named value.
        /// </summary>
        public static new int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            bool extbit = buffer.DecodeBit("extbit");
            int isempty;
            int result;
            if (extbit) 
            {
                isempty = buffer.DecodeSmallNonNegWholeNumber();
                result = __UNDEFINED;
            }
            else
            {
                // Example: the bits for index 4 give _EMERGENCY_PURSUIT, which is value 4.
                isempty = (int) buffer.DecodeConsWholeNumber(8);
                switch (isempty)
                {
                    case 0: result = _NOT_IN_USE; break;
                    case 1: result = _EMERGENCY; break;
                    case 2: result = _NON_EMERGENCY; break;
                    case 3: result = _EMERGENCY_IN_DRILL; break;
                    case 4: result = _EMERGENCY_PURSUIT; break;
                    case 5: result = _EMERGENCY_STATIONARY; break;
                    case 6: result = _EMERGENCY_SLOW_MOVING; break;
                    case 7: result = _EMERGENCY_STOP_GO; break;
                    default: throw new Asn1InvalidEnumException(isempty);
                }
            }
            buffer.TypeCode = 10;
            return result;
        }
        
        
        /// <summary>
        /// A root value writes a clear extension bit and then its index over eight values. Any
        /// other mValue, including __UNDEFINED, sets the extension bit and is written as a small
        /// non-negative whole number.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int tmpval;
            bool extbit = false;
            switch (mValue)
            {
                case _NOT_IN_USE: 
                    tmpval = 0;
                    break;
                case _EMERGENCY: 
                    tmpval = 1;
                    break;
                case _NON_EMERGENCY: 
                    tmpval = 2;
                    break;
                case _EMERGENCY_IN_DRILL: 
                    tmpval = 3;
                    break;
                case _EMERGENCY_PURSUIT: 
                    tmpval = 4;
                    break;
                case _EMERGENCY_STATIONARY: 
                    tmpval = 5;
                    break;
                case _EMERGENCY_SLOW_MOVING: 
                    tmpval = 6;
                    break;
                case _EMERGENCY_STOP_GO: 
                    tmpval = 7;
                    break;
                default: 
                    tmpval = mValue;
            extbit = true;
                break;
            }
            buffer.EncodeBit(extbit, "extbit");
            if(extbit) {
                buffer.EncodeSmallNonNegWholeNumber(tmpval);
            } else {
                buffer.EncodeConsWholeNumber(tmpval, 8);
            }
        }
        
        
        /// <summary>
        /// Lets generic code decode this type through the Asn1PerDecoder type, returning the shared
        /// instance for the value read.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return ValueOf(DecodeEnumValue(buffer));
            }
        }
        
        
        /// <summary>
        /// Gives the hyphenated names of the values. Any unknown value prints as UNDEFINED.
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                case _NOT_IN_USE: return "not-in-use";
                case _EMERGENCY: return "emergency";
                case _NON_EMERGENCY: return "non-emergency";
                case _EMERGENCY_IN_DRILL: return "emergency-in-drill";
                case _EMERGENCY_PURSUIT: return "emergency-pursuit";
                case _EMERGENCY_STATIONARY: return "emergency-stationary";
                case _EMERGENCY_SLOW_MOVING: return "emergency-slow-moving";
                case _EMERGENCY_STOP_GO: return "emergency-stop-go";
                default: return "UNDEFINED";
            }
        }


        /// <summary>
        /// Writes one line of the form name = text at the given indent, taking the text from
        /// ToString.
        /// </summary>
        public override void Print (TextWriter _out, string _varName, int _level) 
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " = " + this);
        }
    }
}
