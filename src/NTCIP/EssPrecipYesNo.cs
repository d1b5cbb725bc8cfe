/*
 * Models the three-way precipitation-present enumeration (values 1 to 3) as shared instances and
 * maps them to and from the zero-based index that the packed encoding carries. Decoder.Decode
 * reads an index through DecodeEnumValue, converts it to a value, then fetches the instance with
 * ValueOf; Encode maps mValue back to the index. The static constructor builds the instances and
 * passes the NTCIP runtime settings to Asn1Type.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace NTCIP
{
    public class EssPrecipYesNo : Asn1Enumerated
    {

        /// <summary>
        /// Values are 1..3 and the wire index is always one less, so _ERROR (3) travels as index 2;
        /// all four switches below must follow any change.
        /// </summary>
        public const int _PRECIP   =  1;
        public const int _NOPRECIP =  2;
        public const int _ERROR    =  3;

        private static EssPrecipYesNo _precip;
        private static EssPrecipYesNo _noPrecip;
        private static EssPrecipYesNo _error;

        public static readonly Decoder DECODER = new Decoder();

        static EssPrecipYesNo()
        {
            _precip                       = new EssPrecipYesNo(_PRECIP);
            _noPrecip                     = new EssPrecipYesNo(_NOPRECIP);
            _error                        = new EssPrecipYesNo(_ERROR);

            Asn1Type._SetKey2(_NTCIPValues._rtkey);
            Asn1Type._SetLicLocation( _NTCIPValues._licLocation );
        }

        public string AsnTypeName { get { return "EssPrecipYesNo"; } }

        /// <summary>
        /// Constructor
        /// </summary>
        protected EssPrecipYesNo(int value_)
            : base(value_)
        {
            
        }

        public static EssPrecipYesNo precip() { return _precip; }

        public static EssPrecipYesNo noPrecip() { return _noPrecip; }

        public static EssPrecipYesNo error() { return _error; }

        public static EssPrecipYesNo ValueOf(int _value)
        {
            EssPrecipYesNo ret = ValueOfNoExc(_value);
            if (ret == null)
            {
                throw new Asn1InvalidEnumException(_value);
            }
            return ret;
        }

        /// <summary>
        /// Returns null for anything outside 1..3; ValueOf wraps this and throws instead.
        /// </summary>
        public static EssPrecipYesNo ValueOfNoExc(int _value)
        {
            switch (_value)
            {
            case _PRECIP:
                return precip();

            case _NOPRECIP:
                return noPrecip();

            case _ERROR:
                return error();

            default:
                return null;
            }
        } // end of valueOfNoExc

        /// <summary>
        /// Bound 3 matches the one Encode writes with; index 0 gives _PRECIP (1), and an index the
        /// switch lacks throws before TypeCode is set.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            //index enumerated values from 0.
            int idx = (int)buffer.DecodeConsWholeNumber(3);
            int ev;
            switch(idx)
            {
            case 0: ev = _PRECIP; break;
            case 1: ev = _NOPRECIP; break;
            case 2: ev = _ERROR; break;
            default:
                throw new Asn1InvalidEnumException(idx);
            }
            // Sets TypeCode to the literal 10 after every successful decode, whatever value was
            // read.
            buffer.TypeCode = 10;
            return ev;
        }

        /// <summary>
        /// An mValue outside 1..3 throws before anything is written; otherwise the value minus one
        /// goes out, so _NOPRECIP (2) is written as index 1.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int idx;
            switch (mValue)
            {
            case _PRECIP: idx = 0; break;
            case _NOPRECIP: idx = 1; break;
            case _ERROR: idx = 2; break;
            default:
                throw new Asn1InvalidEnumException(mValue);
            }
            buffer.EncodeConsWholeNumber(idx, 3);
        }

        /// <summary>
        /// Unmatched values return UNDEFINED rather than throwing, so Print works even where Encode
        /// would fail.
        /// </summary>
        public override String ToString()
        {
            switch(mValue)
            {
            case _PRECIP: return "precip";
            case _NOPRECIP: return "noPrecip";
            case _ERROR: return "error";
            default: return "UNDEFINED";
            }
        }

        /* (non-Javadoc)
        * @see com.objsys.asn1j.runtime.Asn1Type#print(java.io.PrintWriter, java.lang.String, int)
        */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return EssPrecipYesNo.ValueOf(EssPrecipYesNo.DecodeEnumValue(buffer));
            }
        } // class Decoder

    } // end of class EssPrecipYesNo

}
