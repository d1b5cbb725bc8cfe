/*
 * Models the precipitation-situation enumeration as fifteen shared instances with values 1 to 15,
 * and converts between those values and the zero-based index that the packed encoding carries.
 * Decoding goes through Decoder.Decode, which calls DecodeEnumValue to read an index and turn it
 * into a value, then ValueOf to fetch the matching instance; Encode runs the same table backwards
 * from mValue. The static constructor builds every instance and hands the NTCIP runtime settings
 * to Asn1Type before the type is used, and the accessors, ValueOf and ValueOfNoExc all return
 * those same objects rather than new ones.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace NTCIP
{
    public class EssPrecipSituation : Asn1Enumerated
    {

        /// <summary>
        /// Enumeration values run from 1 to 15 with no gaps, and the wire index is always one less,
        /// so _SNOWHEAVY (9) travels as index 8. Adding or renumbering a constant means updating
        /// ValueOfNoExc, DecodeEnumValue, Encode and ToString together, since each keeps its own
        /// copy of the mapping.
        /// </summary>
        public const int _OTHER                       =   1;
        public const int _UNKNOWN                     =   2;
        public const int _NOPRECIPITATION             =   3;
        public const int _UNIDENTIFIEDSLIGHT          =   4;
        public const int _UNIDENTIFIEDMODERATE        =   5;
        public const int _UNIDENTIFIEDHEAVY           =   6;
        public const int _SNOWSLIGHT                  =   7;
        public const int _SNOWMODERATE                =   8;
        public const int _SNOWHEAVY                   =   9;
        public const int _RAINSLIGHT                  =  10;
        public const int _RAINMODERATE                =  11;
        public const int _RAINHEAVY                   =  12;
        public const int _FROZENPRECIPITATIONSLIGHT   =  13;
        public const int _FROZENPRECIPITATIONMODERATE =  14;
        public const int _FROZENPRECIPITATIONHEAVY    =  15;

        /// <summary>
        /// One shared instance per value, filled by the static constructor; because the constructor
        /// is protected, outside code other than subclasses gets instances only through the
        /// accessors and ValueOf, so those instances can be compared by reference.
        /// </summary>
        private static EssPrecipSituation _other;
        private static EssPrecipSituation _unknown;
        private static EssPrecipSituation _noPrecipitation;
        private static EssPrecipSituation _unidentifiedSlight;
        private static EssPrecipSituation _unidentifiedModerate;
        private static EssPrecipSituation _unidentifiedHeavy;
        private static EssPrecipSituation _snowSlight;
        private static EssPrecipSituation _snowModerate;
        private static EssPrecipSituation _snowHeavy;
        private static EssPrecipSituation _rainSlight;
        private static EssPrecipSituation _rainModerate;
        private static EssPrecipSituation _rainHeavy;
        private static EssPrecipSituation _frozenPrecipitationSlight;
        private static EssPrecipSituation _frozenPrecipitationModerate;
        private static EssPrecipSituation _frozenPrecipitationHeavy;

        /// <summary>
        /// Shared decoder instance; it holds no state of its own and only forwards to
        /// DecodeEnumValue and ValueOf.
        /// </summary>
        public static readonly Decoder DECODER = new Decoder();

        /// <summary>
        /// Runs once before the class is first used, so every accessor returns a non-null instance;
        /// after building the instances it passes the runtime key and license location from
        /// _NTCIPValues to Asn1Type.
        /// </summary>
        static EssPrecipSituation()
        {
            _other                        = new EssPrecipSituation(_OTHER);
            _unknown                      = new EssPrecipSituation(_UNKNOWN);
            _noPrecipitation              = new EssPrecipSituation(_NOPRECIPITATION);
            _unidentifiedSlight           = new EssPrecipSituation(_UNIDENTIFIEDSLIGHT);
            _unidentifiedModerate         = new EssPrecipSituation(_UNIDENTIFIEDMODERATE);
            _unidentifiedHeavy            = new EssPrecipSituation(_UNIDENTIFIEDHEAVY);
            _snowSlight                   = new EssPrecipSituation(_SNOWSLIGHT);
            _snowModerate                 = new EssPrecipSituation(_SNOWMODERATE);
            _snowHeavy                    = new EssPrecipSituation(_SNOWHEAVY);
            _rainSlight                   = new EssPrecipSituation(_RAINSLIGHT);
            _rainModerate                 = new EssPrecipSituation(_RAINMODERATE);
            _rainHeavy                    = new EssPrecipSituation(_RAINHEAVY);
            _frozenPrecipitationSlight    = new EssPrecipSituation(_FROZENPRECIPITATIONSLIGHT);
            _frozenPrecipitationModerate  = new EssPrecipSituation(_FROZENPRECIPITATIONMODERATE);
            _frozenPrecipitationHeavy     = new EssPrecipSituation(_FROZENPRECIPITATIONHEAVY);

            Asn1Type._SetKey2(_NTCIPValues._rtkey);
            Asn1Type._SetLicLocation( _NTCIPValues._licLocation );
        }

        public string AsnTypeName { get { return "EssPrecipSituation"; } }

        /// <summary>
        /// Constructor
        /// </summary>
        protected EssPrecipSituation(int value_)
            : base(value_)
        {
            
        }

        /// <summary>
        /// Each accessor returns the shared instance built in the static constructor, so repeated
        /// calls give the same object.
        /// </summary>
        public static EssPrecipSituation other() { return _other; }

        public static EssPrecipSituation unknown() { return _unknown; }

        public static EssPrecipSituation noPrecipitation() { return _noPrecipitation; }

        public static EssPrecipSituation unidentifiedSlight() { return _unidentifiedSlight; }

        public static EssPrecipSituation unidentifiedModerate() { return _unidentifiedModerate; }

        public static EssPrecipSituation unidentifiedHeavy() { return _unidentifiedHeavy; }

        public static EssPrecipSituation snowSlight() { return _snowSlight; }

        public static EssPrecipSituation snowModerate() { return _snowModerate; }

        public static EssPrecipSituation snowHeavy() { return _snowHeavy; }

        public static EssPrecipSituation rainSlight() { return _rainSlight; }

        public static EssPrecipSituation rainModerate() { return _rainModerate; }

        public static EssPrecipSituation rainHeavy() { return _rainHeavy; }

        public static EssPrecipSituation frozenPrecipitationSlight() { return _frozenPrecipitationSlight; }

        public static EssPrecipSituation frozenPrecipitationModerate() { return _frozenPrecipitationModerate; }

        public static EssPrecipSituation frozenPrecipitationHeavy() { return _frozenPrecipitationHeavy; }

        /// <summary>
        /// Strict lookup: delegates to ValueOfNoExc and turns its null result into an
        /// Asn1InvalidEnumException carrying the rejected value, so ValueOf(0) or ValueOf(16)
        /// throws.
        /// </summary>
        public static EssPrecipSituation ValueOf(int _value)
        {
            EssPrecipSituation ret = ValueOfNoExc(_value);
            if (ret == null)
            {
                throw new Asn1InvalidEnumException(_value);
            }
            return ret;
        }

        /// <summary>
        /// Lenient lookup from enumeration value (not wire index) to shared instance; any number
        /// outside 1..15 yields null instead of throwing, so callers must check the result.
        /// </summary>
        public static EssPrecipSituation ValueOfNoExc(int _value)
        {
            switch (_value)
            {
            case _OTHER:
                return other();

            case _UNKNOWN:
                return unknown();

            case _NOPRECIPITATION:
                return noPrecipitation();

            case _UNIDENTIFIEDSLIGHT:
                return unidentifiedSlight();

            case _UNIDENTIFIEDMODERATE:
                return unidentifiedModerate();

            case _UNIDENTIFIEDHEAVY:
                return unidentifiedHeavy();

            case _SNOWSLIGHT:
                return snowSlight();

            case _SNOWMODERATE:
                return snowModerate();

            case _SNOWHEAVY:
                return snowHeavy();

            case _RAINSLIGHT:
                return rainSlight();

            case _RAINMODERATE:
                return rainModerate();

            case _RAINHEAVY:
                return rainHeavy();

            case _FROZENPRECIPITATIONSLIGHT:
                return frozenPrecipitationSlight();

            case _FROZENPRECIPITATIONMODERATE:
                return frozenPrecipitationModerate();

            case _FROZENPRECIPITATIONHEAVY:
                return frozenPrecipitationHeavy();

            default:
                return null;
            }
        } // end of valueOfNoExc

        /// <summary>
        /// Reads a constrained whole number from the buffer and maps the index to its enumeration
        /// value by adding one, so index 8 gives _SNOWHEAVY (9). It returns the value, not an
        /// instance; pair it with ValueOf as Decoder.Decode does.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            // The bound 15 must match the one Encode passes to EncodeConsWholeNumber, or indices
            // written by one side would not line up with those read by the other.
            int idx = (int)buffer.DecodeConsWholeNumber(15);
            int ev;
            switch(idx)
            {
            case 0: ev = _OTHER; break;
            case 1: ev = _UNKNOWN; break;
            case 2: ev = _NOPRECIPITATION; break;
            case 3: ev = _UNIDENTIFIEDSLIGHT; break;
            case 4: ev = _UNIDENTIFIEDMODERATE; break;
            case 5: ev = _UNIDENTIFIEDHEAVY; break;
            case 6: ev = _SNOWSLIGHT; break;
            case 7: ev = _SNOWMODERATE; break;
            case 8: ev = _SNOWHEAVY; break;
            case 9: ev = _RAINSLIGHT; break;
            case 10: ev = _RAINMODERATE; break;
            case 11: ev = _RAINHEAVY; break;
            case 12: ev = _FROZENPRECIPITATIONSLIGHT; break;
            case 13: ev = _FROZENPRECIPITATIONMODERATE; break;
            case 14: ev = _FROZENPRECIPITATIONHEAVY; break;
            // An index the table doesn't cover throws here, before TypeCode is touched, so the
            // buffer's TypeCode keeps its earlier value.
            default:
                throw new Asn1InvalidEnumException(idx);
            }
            // Sets the buffer's TypeCode to 10 (the value of _RAINSLIGHT) on every successful
            // decode, whichever situation was read.
            buffer.TypeCode = _RAINSLIGHT;
            return ev;
        }

        /// <summary>
        /// Writes the zero-based index for mValue; a value outside 1..15 throws
        /// Asn1InvalidEnumException before anything reaches the buffer.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int idx;
            switch (mValue)
            {
            case _OTHER: idx = 0; break;
            case _UNKNOWN: idx = 1; break;
            case _NOPRECIPITATION: idx = 2; break;
            case _UNIDENTIFIEDSLIGHT: idx = 3; break;
            case _UNIDENTIFIEDMODERATE: idx = 4; break;
            case _UNIDENTIFIEDHEAVY: idx = 5; break;
            case _SNOWSLIGHT: idx = 6; break;
            case _SNOWMODERATE: idx = 7; break;
            case _SNOWHEAVY: idx = 8; break;
            case _RAINSLIGHT: idx = 9; break;
            case _RAINMODERATE: idx = 10; break;
            case _RAINHEAVY: idx = 11; break;
            case _FROZENPRECIPITATIONSLIGHT: idx = 12; break;
            case _FROZENPRECIPITATIONMODERATE: idx = 13; break;
            case _FROZENPRECIPITATIONHEAVY: idx = 14; break;
            default:
                throw new Asn1InvalidEnumException(mValue);
            }
            // Worked case: rainHeavy (12) is written as index 11 under the same bound of 15 that
            // DecodeEnumValue reads with.
            buffer.EncodeConsWholeNumber(idx, 15);
        }

        /// <summary>
        /// Returns the identifier spelling for mValue; a value with no case gives "UNDEFINED"
        /// instead of throwing, unlike Encode.
        /// </summary>
        public override String ToString()
        {
            switch(mValue)
            {
            case _OTHER: return "other";
            case _UNKNOWN: return "unknown";
            case _NOPRECIPITATION: return "noPrecipitation";
            case _UNIDENTIFIEDSLIGHT: return "unidentifiedSlight";
            case _UNIDENTIFIEDMODERATE: return "unidentifiedModerate";
            case _UNIDENTIFIEDHEAVY: return "unidentifiedHeavy";
            case _SNOWSLIGHT: return "snowSlight";
            case _SNOWMODERATE: return "snowModerate";
            case _SNOWHEAVY: return "snowHeavy";
            case _RAINSLIGHT: return "rainSlight";
            case _RAINMODERATE: return "rainModerate";
            case _RAINHEAVY: return "rainHeavy";
            case _FROZENPRECIPITATIONSLIGHT: return "frozenPrecipitationSlight";
            case _FROZENPRECIPITATIONMODERATE: return "frozenPrecipitationModerate";
            case _FROZENPRECIPITATIONHEAVY: return "frozenPrecipitationHeavy";
            default: return "UNDEFINED";
            }
        }

        /* (non-Javadoc)
        * @see com.objsys.asn1j.runtime.Asn1Type#print(java.io.PrintWriter, java.lang.String, int)
        */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Writes one line, name = identifier, at the given indent level; going through
            // ToString means an undefined value prints as UNDEFINED.
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        /// <summary>
        /// Adapter for Asn1PerDecoder callers that reads one index and returns the matching shared
        /// instance; an out-of-range index throws inside DecodeEnumValue, so ValueOf is only
        /// reached with a valid value.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return EssPrecipSituation.ValueOf(EssPrecipSituation.DecodeEnumValue(buffer));
            }
        } // class Decoder

    } // end of class EssPrecipSituation

}
