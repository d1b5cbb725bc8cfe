/*
 * Models the sixteen altitude-confidence levels, values 0 to 15, as shared instances, and converts
 * them to and from the index carried in the packed encoding. Here the enumeration value and the
 * wire index are the same number, so each switch maps n to n, yet DecodeEnumValue, Encode,
 * ValueOfNoExc and ToString each keep their own table. Decoder.Decode and Altitude.Decode both
 * read an index with DecodeEnumValue and then fetch the instance with ValueOf. The static
 * constructor builds the instances and passes the AddGrpC runtime settings to Asn1Type.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC
{
    public class AltitudeConfidence : Asn1Enumerated
    {

        /// <summary>
        /// Values start at 0 and run without gaps to 15, matching the wire index exactly;
        /// renumbering any constant changes what is sent, because Encode writes the index tied to
        /// mValue.
        /// </summary>
        public const int _ALT_000_01  =   0;
        public const int _ALT_000_02  =   1;
        public const int _ALT_000_05  =   2;
        public const int _ALT_000_10  =   3;
        public const int _ALT_000_20  =   4;
        public const int _ALT_000_50  =   5;
        public const int _ALT_001_00  =   6;
        public const int _ALT_002_00  =   7;
        public const int _ALT_005_00  =   8;
        public const int _ALT_010_00  =   9;
        public const int _ALT_020_00  =  10;
        public const int _ALT_050_00  =  11;
        public const int _ALT_100_00  =  12;
        public const int _ALT_200_00  =  13;
        public const int _OUTOFRANGE  =  14;
        public const int _UNAVAILABLE =  15;

        /// <summary>
        /// One shared instance per level, created by the static constructor; with the constructor
        /// protected, outside code other than subclasses obtains instances only through the
        /// accessors, ValueOf and ValueOfNoExc.
        /// </summary>
        private static AltitudeConfidence _alt_000_01;
        private static AltitudeConfidence _alt_000_02;
        private static AltitudeConfidence _alt_000_05;
        private static AltitudeConfidence _alt_000_10;
        private static AltitudeConfidence _alt_000_20;
        private static AltitudeConfidence _alt_000_50;
        private static AltitudeConfidence _alt_001_00;
        private static AltitudeConfidence _alt_002_00;
        private static AltitudeConfidence _alt_005_00;
        private static AltitudeConfidence _alt_010_00;
        private static AltitudeConfidence _alt_020_00;
        private static AltitudeConfidence _alt_050_00;
        private static AltitudeConfidence _alt_100_00;
        private static AltitudeConfidence _alt_200_00;
        private static AltitudeConfidence _outOfRange;
        private static AltitudeConfidence _unavailable;

        /// <summary>
        /// Shared decoder with no state of its own; it forwards to DecodeEnumValue and ValueOf.
        /// </summary>
        public static readonly Decoder DECODER = new Decoder();

        /// <summary>
        /// Runs once before the class is first used, so every accessor and every ValueOf result is
        /// non-null.
        /// </summary>
        static AltitudeConfidence()
        {
            _alt_000_01                   = new AltitudeConfidence(_ALT_000_01);
            _alt_000_02                   = new AltitudeConfidence(_ALT_000_02);
            _alt_000_05                   = new AltitudeConfidence(_ALT_000_05);
            _alt_000_10                   = new AltitudeConfidence(_ALT_000_10);
            _alt_000_20                   = new AltitudeConfidence(_ALT_000_20);
            _alt_000_50                   = new AltitudeConfidence(_ALT_000_50);
            _alt_001_00                   = new AltitudeConfidence(_ALT_001_00);
            _alt_002_00                   = new AltitudeConfidence(_ALT_002_00);
            _alt_005_00                   = new AltitudeConfidence(_ALT_005_00);
            _alt_010_00                   = new AltitudeConfidence(_ALT_010_00);
            _alt_020_00                   = new AltitudeConfidence(_ALT_020_00);
            _alt_050_00                   = new AltitudeConfidence(_ALT_050_00);
            _alt_100_00                   = new AltitudeConfidence(_ALT_100_00);
            _alt_200_00                   = new AltitudeConfidence(_ALT_200_00);
            _outOfRange                   = new AltitudeConfidence(_OUTOFRANGE);
            _unavailable                  = new AltitudeConfidence(_UNAVAILABLE);

            Asn1Type._SetKey2(_AddGrpCValues._rtkey);
            Asn1Type._SetLicLocation( _AddGrpCValues._licLocation );
        }

        public string AsnTypeName { get { return "AltitudeConfidence"; } }

        /// <summary>
        /// Constructor
        /// </summary>
        protected AltitudeConfidence(int value_) : base(value_) {}

        /// <summary>
        /// Each accessor returns the shared instance, so repeated calls give the same object.
        /// </summary>
        public static AltitudeConfidence alt_000_01() { return _alt_000_01; }

        public static AltitudeConfidence alt_000_02() { return _alt_000_02; }

        public static AltitudeConfidence alt_000_05() { return _alt_000_05; }

        public static AltitudeConfidence alt_000_10() { return _alt_000_10; }

        public static AltitudeConfidence alt_000_20() { return _alt_000_20; }

        public static AltitudeConfidence alt_000_50() { return _alt_000_50; }

        public static AltitudeConfidence alt_001_00() { return _alt_001_00; }

        public static AltitudeConfidence alt_002_00() { return _alt_002_00; }

        public static AltitudeConfidence alt_005_00() { return _alt_005_00; }

        public static AltitudeConfidence alt_010_00() { return _alt_010_00; }

        public static AltitudeConfidence alt_020_00() { return _alt_020_00; }

        public static AltitudeConfidence alt_050_00() { return _alt_050_00; }

        public static AltitudeConfidence alt_100_00() { return _alt_100_00; }

        public static AltitudeConfidence alt_200_00() { return _alt_200_00; }

        public static AltitudeConfidence outOfRange() { return _outOfRange; }

        public static AltitudeConfidence unavailable() { return _unavailable; }

        /// <summary>
        /// Throws Asn1InvalidEnumException with the rejected value when ValueOfNoExc finds no
        /// match, as with ValueOf(16) or ValueOf(-1).
        /// </summary>
        public static AltitudeConfidence ValueOf(int _value)
        {
            AltitudeConfidence ret = ValueOfNoExc(_value);
            if (ret == null)
            {
                throw new Asn1InvalidEnumException(_value);
            }
            return ret;
        }

        /// <summary>
        /// Maps a value from 0 to 15 to its instance and returns null for anything else, negatives
        /// included.
        /// </summary>
        public static AltitudeConfidence ValueOfNoExc(int _value)
        {
            switch (_value)
            {
            case _ALT_000_01:
                return alt_000_01();

            case _ALT_000_02:
                return alt_000_02();

            case _ALT_000_05:
                return alt_000_05();

            case _ALT_000_10:
                return alt_000_10();

            case _ALT_000_20:
                return alt_000_20();

            case _ALT_000_50:
                return alt_000_50();

            case _ALT_001_00:
                return alt_001_00();

            case _ALT_002_00:
                return alt_002_00();

            case _ALT_005_00:
                return alt_005_00();

            case _ALT_010_00:
                return alt_010_00();

            case _ALT_020_00:
                return alt_020_00();

            case _ALT_050_00:
                return alt_050_00();

            case _ALT_100_00:
                return alt_100_00();

            case _ALT_200_00:
                return alt_200_00();

            case _OUTOFRANGE:
                return outOfRange();

            case _UNAVAILABLE:
                return unavailable();

            default:
                return null;
            }
        } // end of valueOfNoExc

        /// <summary>
        /// Reads a constrained whole number and returns the matching enumeration value, which
        /// equals the index, so index 14 gives _OUTOFRANGE (14). The caller still needs ValueOf to
        /// get an instance, as Altitude.Decode does.
        /// </summary>
        public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
        {
            // Bound 16 covers the sixteen indices 0..15 and must match the bound Encode writes
            // with.
            int idx = (int)buffer.DecodeConsWholeNumber(16);
            int ev;
            switch(idx)
            {
            case 0: ev = _ALT_000_01; break;
            case 1: ev = _ALT_000_02; break;
            case 2: ev = _ALT_000_05; break;
            case 3: ev = _ALT_000_10; break;
            case 4: ev = _ALT_000_20; break;
            case 5: ev = _ALT_000_50; break;
            case 6: ev = _ALT_001_00; break;
            case 7: ev = _ALT_002_00; break;
            case 8: ev = _ALT_005_00; break;
            case 9: ev = _ALT_010_00; break;
            case 10: ev = _ALT_020_00; break;
            case 11: ev = _ALT_050_00; break;
            case 12: ev = _ALT_100_00; break;
            case 13: ev = _ALT_200_00; break;
            case 14: ev = _OUTOFRANGE; break;
            case 15: ev = _UNAVAILABLE; break;
            // An index not in the table throws before TypeCode is changed.
            default:
                throw new Asn1InvalidEnumException(idx);
            }
            // Sets the buffer's TypeCode to 10 (the value of _ALT_020_00) after every successful
            // decode, regardless of the level read.
            buffer.TypeCode = _ALT_020_00;
            return ev;
        }

        /// <summary>
        /// Throws Asn1InvalidEnumException for an mValue outside 0..15 before writing; otherwise
        /// the value itself is written as the index, so _UNAVAILABLE (15) goes out as 15 under
        /// bound 16.
        /// </summary>
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            int idx;
            switch (mValue)
            {
            case _ALT_000_01: idx = 0; break;
            case _ALT_000_02: idx = 1; break;
            case _ALT_000_05: idx = 2; break;
            case _ALT_000_10: idx = 3; break;
            case _ALT_000_20: idx = 4; break;
            case _ALT_000_50: idx = 5; break;
            case _ALT_001_00: idx = 6; break;
            case _ALT_002_00: idx = 7; break;
            case _ALT_005_00: idx = 8; break;
            case _ALT_010_00: idx = 9; break;
            case _ALT_020_00: idx = 10; break;
            case _ALT_050_00: idx = 11; break;
            case _ALT_100_00: idx = 12; break;
            case _ALT_200_00: idx = 13; break;
            case _OUTOFRANGE: idx = 14; break;
            case _UNAVAILABLE: idx = 15; break;
            default:
                throw new Asn1InvalidEnumException(mValue);
            }
            buffer.EncodeConsWholeNumber(idx, 16);
        }

        /// <summary>
        /// Returns the hyphenated identifier, such as alt-000-01 for _ALT_000_01; unmatched values
        /// give UNDEFINED instead of throwing.
        /// </summary>
        public override String ToString()
        {
            switch(mValue)
            {
            case _ALT_000_01: return "alt-000-01";
            case _ALT_000_02: return "alt-000-02";
            case _ALT_000_05: return "alt-000-05";
            case _ALT_000_10: return "alt-000-10";
            case _ALT_000_20: return "alt-000-20";
            case _ALT_000_50: return "alt-000-50";
            case _ALT_001_00: return "alt-001-00";
            case _ALT_002_00: return "alt-002-00";
            case _ALT_005_00: return "alt-005-00";
            case _ALT_010_00: return "alt-010-00";
            case _ALT_020_00: return "alt-020-00";
            case _ALT_050_00: return "alt-050-00";
            case _ALT_100_00: return "alt-100-00";
            case _ALT_200_00: return "alt-200-00";
            case _OUTOFRANGE: return "outOfRange";
            case _UNAVAILABLE: return "unavailable";
            default: return "UNDEFINED";
            }
        }

        /* (non-Javadoc)
        * @see com.objsys.asn1j.runtime.Asn1Type#print(java.io.PrintWriter, java.lang.String, int)
        */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Prints one line, name = identifier, indented to the given level.
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

        /// <summary>
        /// An invalid index throws inside DecodeEnumValue, so ValueOf here only ever receives a
        /// value from 0 to 15.
        /// </summary>
        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
            {
                return AltitudeConfidence.ValueOf(AltitudeConfidence.DecodeEnumValue(buffer));
            }
        } // class Decoder

    } // end of class AltitudeConfidence
}
