/*
 * Models an extensible enumeration of requested items numbered 0 to 17 and converts values to and
 * from a packed-encoding bit buffer and to text. The static constructor builds one shared instance
 * per number, and ValueOf hands those out, falling back to a shared undefined instance for any
 * other number. On the wire, a leading extension bit chooses between two forms: a root index (a
 * constrained number with 18 possible values) or a small non-negative number for values outside
 * the root. DecodeEnumValue returns only the integer, so callers pair it with ValueOf, as the
 * nested Decoder and RequestedItemList do.
 */
namespace DSRC {
    public class RequestedItem : global::Com.Objsys.Asn1.Runtime.Asn1Enumerated {
        public  string AsnTypeName {
            get {
                return "RequestedItem";
            }
        }
        
        /// <summary>
        /// Each constant is both the stored value and, in Encode, the root index written to the
        /// wire; the two are equal for every listed member.
        /// </summary>
        public const int _RESERVED = 0;
        public const int _ITEMA = 1;
        public const int _ITEMB = 2;
        public const int _ITEMC = 3;
        public const int _ITEMD = 4;
        public const int _ITEME = 5;
        public const int _ITEMF = 6;
        public const int _ITEMG = 7;
        public const int _ITEMI = 8;
        public const int _ITEMJ = 9;
        public const int _ITEMK = 10;
        public const int _ITEML = 11;
        public const int _ITEMM = 12;
        public const int _ITEMN = 13;
        public const int _ITEMO = 14;
        public const int _ITEMP = 15;
        public const int _ITEMQ = 16;
        public const int _ITEMR = 17;
        /// <summary>
        /// Marks the shared instance ValueOf returns for numbers it does not know.
        /// </summary>
        public const int __UNDEFINED = -999;
        
        /// <summary>
        /// One shared instance per member, created once in the static constructor; the accessors
        /// and ValueOf always return these, never new objects.
        /// </summary>
        private static global::DSRC.RequestedItem _reserved;
        private static global::DSRC.RequestedItem _itemA;
        private static global::DSRC.RequestedItem _itemB;
        private static global::DSRC.RequestedItem _itemC;
        private static global::DSRC.RequestedItem _itemD;
        private static global::DSRC.RequestedItem _itemE;
        private static global::DSRC.RequestedItem _itemF;
        private static global::DSRC.RequestedItem _itemG;
        private static global::DSRC.RequestedItem _itemI;
        private static global::DSRC.RequestedItem _itemJ;
        private static global::DSRC.RequestedItem _itemK;
        private static global::DSRC.RequestedItem _itemL;
        private static global::DSRC.RequestedItem _itemM;
        private static global::DSRC.RequestedItem _itemN;
        private static global::DSRC.RequestedItem _itemO;
        private static global::DSRC.RequestedItem _itemP;
        private static global::DSRC.RequestedItem _itemQ;
        private static global::DSRC.RequestedItem _itemR;
        private static global::DSRC.RequestedItem __undefined;

        /// <summary>
        /// A single reusable decoder instance that yields shared RequestedItem objects.
        /// </summary>
        public static readonly Decoder DECODER = new Decoder();        
        
        /// <summary>
        /// Builds every shared instance, then registers the runtime values from _DSRCValues; both
        /// happen once, before the first use of the type.
        /// </summary>
        static RequestedItem()
        {
            _reserved = new RequestedItem(_RESERVED);
            _itemA = new RequestedItem(_ITEMA);
            _itemB = new RequestedItem(_ITEMB);
            _itemC = new RequestedItem(_ITEMC);
            _itemD = new RequestedItem(_ITEMD);
            _itemE = new RequestedItem(_ITEME);
            _itemF = new RequestedItem(_ITEMF);
            _itemG = new RequestedItem(_ITEMG);
            _itemI = new RequestedItem(_ITEMI);
            _itemJ = new RequestedItem(_ITEMJ);
            _itemK = new RequestedItem(_ITEMK);
            _itemL = new RequestedItem(_ITEML);
            _itemM = new RequestedItem(_ITEMM);
            _itemN = new RequestedItem(_ITEMN);
            _itemO = new RequestedItem(_ITEMO);
            _itemP = new RequestedItem(_ITEMP);
            _itemQ = new RequestedItem(_ITEMQ);
            _itemR = new RequestedItem(_ITEMR);
            __undefined = new RequestedItem(__UNDEFINED);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        
        /// <summary>
        /// Protected, so outside this class and its subclasses, instances come only from the shared
        /// set.
        /// </summary>
        protected RequestedItem(int value_) : base(value_)
        {
        }
        
        public static RequestedItem reserved()
        {
            return _reserved;
        }
        
        public static RequestedItem itemA()
        {
            return _itemA;
        }
        
        public static RequestedItem itemB()
        {
            return _itemB;
        }
        
        public static RequestedItem itemC()
        {
            return _itemC;
        }
        
        public static RequestedItem itemD()
        {
            return _itemD;
        }
        
        public static RequestedItem itemE()
        {
            return _itemE;
        }
        
        public static RequestedItem itemF()
        {
            return _itemF;
        }
        
        public static RequestedItem itemG()
        {
            return _itemG;
        }
        
        public static RequestedItem itemI()
        {
            return _itemI;
        }
        
        public static RequestedItem itemJ()
        {
            return _itemJ;
        }
        
        public static RequestedItem itemK()
        {
            return _itemK;
        }
        
        public static RequestedItem itemL()
        {
            return _itemL;
        }
        
        public static RequestedItem itemM()
        {
            return _itemM;
        }
        
        public static RequestedItem itemN()
        {
            return _itemN;
        }
        
        public static RequestedItem itemO()
        {
            return _itemO;
        }
        
        public static RequestedItem itemP()
        {
            return _itemP;
        }
        
        public static RequestedItem itemQ()
        {
            return _itemQ;
        }
        
        public static RequestedItem itemR()
        {
            return _itemR;
        }
        
        protected static RequestedItem __undefined_()
        {
            return __undefined;
        }
        
        /// <summary>
        /// Maps a number to its shared instance; any value outside 0 to 17, such as 25 or -1,
        /// returns the undefined instance.
        /// </summary>
        public static RequestedItem ValueOf(int _value)
        {
            switch (_value) {
            case _RESERVED:
                return reserved();
            case _ITEMA:
                return itemA();
            case _ITEMB:
                return itemB();
            case _ITEMC:
                return itemC();
            case _ITEMD:
                return itemD();
            case _ITEME:
                return itemE();
            case _ITEMF:
                return itemF();
            case _ITEMG:
                return itemG();
            case _ITEMI:
                return itemI();
            case _ITEMJ:
                return itemJ();
            case _ITEMK:
                return itemK();
            case _ITEML:
                return itemL();
            case _ITEMM:
                return itemM();
            case _ITEMN:
                return itemN();
            case _ITEMO:
                return itemO();
            case _ITEMP:
                return itemP();
            case _ITEMQ:
                return itemQ();
            case _ITEMR:
                return itemR();
            default:
                return __undefined_();
            }
        }
        
        /// <summary>
        /// Decode enumerated value into C# enumerated type.
        /// </summary>
        /// <param name = "buffer">Buffer containing per-encoded enumeration value</param>
        /// <returns>Decoded enumeration value</returns>
        /// <exception cref = "global::Com.Objsys.Asn1.Runtime.Asn1Exception">Decoding error</exception>
        /// <exception cref = "Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException">Value search error</exception>
        public static new int DecodeEnumValue(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            // value_ is the number read from the wire and retVal is the member number returned;
            // the switch below maps one to the other.
            int value_ = 0;
            int retVal = 0;
            // A set extension bit means the value lies outside the root list. Its small
            // non-negative number is read and __UNDEFINED returned, which ValueOf maps to undefined.
            if (buffer.DecodeBit("extbit")) {
                value_ = buffer.DecodeSmallNonNegWholeNumber();
                retVal = __UNDEFINED;
            }
            else {
                // Root values are read as a constrained whole number over 18 possible values, 0 to
                // 17; for example, a read of 12 returns _ITEMM, which is 12.
                value_ = (int)buffer.DecodeConsWholeNumber(18);
                switch (value_) {
                case 0:
                    retVal = 0;
                    break;
                case 1:
                    retVal = 1;
                    break;
                case 2:
                    retVal = 2;
                    break;
                case 3:
                    retVal = 3;
                    break;
                case 4:
                    retVal = 4;
                    break;
                case 5:
                    retVal = 5;
                    break;
                case 6:
                    retVal = 6;
                    break;
                case 7:
                    retVal = 7;
                    break;
                case 8:
                    retVal = 8;
                    break;
                case 9:
                    retVal = 9;
                    break;
                case 10:
                    retVal = _ITEMK;
                    break;
                case 11:
                    retVal = _ITEML;
                    break;
                case 12:
                    retVal = _ITEMM;
                    break;
                case 13:
                    retVal = _ITEMN;
                    break;
                case 14:
                    retVal = _ITEMO;
                    break;
                case 15:
                    retVal = _ITEMP;
                    break;
                case 16:
                    retVal = _ITEMQ;
                    break;
                case 17:
                    retVal = _ITEMR;
                    break;
                default:
                    // A root index outside 0 to 17 names no member, so decoding stops with an
                    // invalid-enum exception carrying the number read.
                    throw new global::Com.Objsys.Asn1.Runtime.Asn1InvalidEnumException(value_);
                }
            }
            ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).TypeCode = (short)_ITEMK;
            return retVal;
        }
        
        /// <summary>
        /// Encode enumeration value.
        /// </summary>
        /// <param name = "buffer">PER encoding buffer</param>
        /// <exception cref="global::Com.Objsys.Asn1.Runtime.Asn1Exception">Encoding error</exception>
        public override void Encode(global::Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // Maps mValue to its root index; any value not in the list is marked as extended and
            // written as is.
            int value_;
            bool isExtended = false;
            switch (mValue) {
            case _RESERVED:
                value_ = 0;
                break;
            case _ITEMA:
                value_ = 1;
                break;
            case _ITEMB:
                value_ = 2;
                break;
            case _ITEMC:
                value_ = 3;
                break;
            case _ITEMD:
                value_ = 4;
                break;
            case _ITEME:
                value_ = 5;
                break;
            case _ITEMF:
                value_ = 6;
                break;
            case _ITEMG:
                value_ = 7;
                break;
            case _ITEMI:
                value_ = 8;
                break;
            case _ITEMJ:
                value_ = 9;
                break;
            case _ITEMK:
                value_ = 10;
                break;
            case _ITEML:
                value_ = 11;
                break;
            case _ITEMM:
                value_ = 12;
                break;
            case _ITEMN:
                value_ = 13;
                break;
            case _ITEMO:
                value_ = 14;
                break;
            case _ITEMP:
                value_ = 15;
                break;
            case _ITEMQ:
                value_ = 16;
                break;
            case _ITEMR:
                value_ = 17;
                break;
            default:
                value_ = mValue;
                isExtended = true;
                break;
            }
            // The extension bit goes first so Decode knows which of the two number forms follows.
            buffer.EncodeBit(isExtended, "extbit");
            if (isExtended) {
                buffer.EncodeSmallNonNegWholeNumber(value_);
            }
            else {
                // Root values use the same 18-value constraint Decode reads with, so for example
                // itemC is written as index 3.
                buffer.EncodeConsWholeNumber(value_, 18);
            }
        }

        /// <summary>
        /// Return string representation of enum type.
        /// </summary>
        public override string ToString()
        {
            // Values outside the list, including the undefined instance, print as "UNDEFINED".
            switch (mValue) {
            case _RESERVED:
                return "reserved";
            case _ITEMA:
                return "itemA";
            case _ITEMB:
                return "itemB";
            case _ITEMC:
                return "itemC";
            case _ITEMD:
                return "itemD";
            case _ITEME:
                return "itemE";
            case _ITEMF:
                return "itemF";
            case _ITEMG:
                return "itemG";
            case _ITEMI:
                return "itemI";
            case _ITEMJ:
                return "itemJ";
            case _ITEMK:
                return "itemK";
            case _ITEML:
                return "itemL";
            case _ITEMM:
                return "itemM";
            case _ITEMN:
                return "itemN";
            case _ITEMO:
                return "itemO";
            case _ITEMP:
                return "itemP";
            case _ITEMQ:
                return "itemQ";
            case _ITEMR:
                return "itemR";
            default:
                return "UNDEFINED";
            }
        }

        /// <summary>
        /// Print the value of the enumerated type using the indicated
        /// print stream.
        /// </summary>
        /// <param name = "_out">Output print stream</param>
        /// <param name = "_varName">Viewable name of enumeration element</param>
        /// <param name = "_level">Indentation level</param>
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
        /// <summary>
        /// Decodes one value and returns the shared instance for it rather than a new object.
        /// </summary>
        public class Decoder : global::Com.Objsys.Asn1.Runtime.Asn1PerDecoder {
            public global::Com.Objsys.Asn1.Runtime.Asn1Type Decode(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
            {
                return RequestedItem.ValueOf(RequestedItem.DecodeEnumValue(buffer));
            }
        }
    }
}
