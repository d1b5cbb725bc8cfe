/*
 * Defines two DSRC building blocks used inside larger messages: a bounded acceleration integer and
 * an eight-value confidence enumeration. Both register the runtime key and licence location from
 * _DSRCValues in their static constructors before use. Acceleration leaves the bit work to
 * Asn1Integer and passes its fixed bounds on each call. AccelerationConfidence maps between its
 * constant numbers, shared singleton instances and printed names, and exposes a static Decoder
 * that turns buffer bits into one of those singletons.
 */
namespace DSRC {
    using System;
    using Com.Objsys.Asn1.Runtime;

    // ===========================================================

    public class Acceleration : Asn1Integer {
        // Constructors
        static Acceleration () 
        {
            Asn1Type._SetKey2 (_DSRCValues._rtkey);
            Asn1Type._SetLicLocation (_DSRCValues._licLocation);
        }

        public Acceleration () 
        {
        }


        /// <summary>
        /// No bounds are applied here; they are supplied only by the Encode and Decode overrides.
        /// </summary>
        public Acceleration (long value_) : base (value_) 
        {
        }

        public override void Decode (Asn1PerDecodeBuffer buffer) 
        {
            // The bounds -2000 to 2001 give 4002 possible values, read as an offset from the lower
            // bound; e.g. an offset of 2000 yields 0, and an offset of 4001 yields 2001.
            base.Decode (buffer, (long) (-2000L), (long) 2001L);
        }  // Decode

        public override void Encode (Asn1PerEncodeBuffer buffer) 
        {
            // Must use the same bounds as Decode, or the two sides disagree on width and offset;
            // e.g. -1999 is written as offset 1, and 2001 as offset 4001.
            base.Encode (buffer, (long) (-2000L), (long) 2001L);
        }  // Encode

        public string AsnTypeName {
            get 
            {
                return "Acceleration";
            }
        }

    }  // end Acceleration

    // ===========================================================

    public class AccelerationConfidence : Asn1Enumerated {
        // Constructors
        static AccelerationConfidence () 
        {
            // The eight shared instances are built before DECODER, so a decode through it always
            // finds them set.
            _unavailable = new AccelerationConfidence (_UNAVAILABLE);
            _accl_100_00 = new AccelerationConfidence (_ACCL_100_00);
            _accl_010_00 = new AccelerationConfidence (_ACCL_010_00);
            _accl_005_00 = new AccelerationConfidence (_ACCL_005_00);
            _accl_001_00 = new AccelerationConfidence (_ACCL_001_00);
            _accl_000_10 = new AccelerationConfidence (_ACCL_000_10);
            _accl_000_05 = new AccelerationConfidence (_ACCL_000_05);
            _accl_000_01 = new AccelerationConfidence (_ACCL_000_01);
            DECODER = new Decoder ();
            Asn1Type._SetKey2 (_DSRCValues._rtkey);
            Asn1Type._SetLicLocation (_DSRCValues._licLocation);
        }

        /// <summary>
        /// Protected, so outside code gets instances only through the accessors, ValueOf or
        /// ValueOfNoExc, which all hand out the shared singletons.
        /// </summary>
        protected AccelerationConfidence (int value_) : base (value_)
        {
        }

        public static AccelerationConfidence unavailable () 
        {
            return _unavailable;
        }

        public static AccelerationConfidence accl_100_00 () 
        {
            return _accl_100_00;
        }

        public static AccelerationConfidence accl_010_00 () 
        {
            return _accl_010_00;
        }

        public static AccelerationConfidence accl_005_00 () 
        {
            return _accl_005_00;
        }

        public static AccelerationConfidence accl_001_00 () 
        {
            return _accl_001_00;
        }

        public static AccelerationConfidence accl_000_10 () 
        {
            return _accl_000_10;
        }

        public static AccelerationConfidence accl_000_05 () 
        {
            return _accl_000_05;
        }

        public static AccelerationConfidence accl_000_01 () 
        {
            return _accl_000_01;
        }

        /// <summary>
        /// Throws Asn1InvalidEnumException for any number outside 0 to 7; ValueOfNoExc is the form
        /// that returns null instead.
        /// </summary>
        public static AccelerationConfidence ValueOf (int _value)
        {
            AccelerationConfidence _x = ValueOfNoExc (_value);
            if (_x == null) {
                throw new Asn1InvalidEnumException (_value);
            }
            return _x;
        }  // ValueOf

        public static AccelerationConfidence ValueOfNoExc (int _value)
        {
            switch (_value) {
                case _UNAVAILABLE:
                    return unavailable ();
                case _ACCL_100_00:
                    return accl_100_00 ();
                case _ACCL_010_00:
                    return accl_010_00 ();
                case _ACCL_005_00:
                    return accl_005_00 ();
                case _ACCL_001_00:
                    return accl_001_00 ();
                case _ACCL_000_10:
                    return accl_000_10 ();
                case _ACCL_000_05:
                    return accl_000_05 ();
                case _ACCL_000_01:
                    return accl_000_01 ();
                default:
                    break; // to return null
            }
            return null;
        }  // ValueOfNoExc

        public static int DecodeEnumValue (Asn1PerDecodeBuffer buffer) 
        {
            int id;
            // The enumeration has eight values, so the whole number is read with a range of 8,
            // that is 0 to 7; e.g. a read of 5 selects accl-000-10.
            id = (int)buffer.DecodeConsWholeNumber (8L);
            int rtId;
            // Each known index maps to the singleton's stored value, which equals the index
            // because the constants run from 0 to 7 in order.
            switch (id) {
                case _UNAVAILABLE:
                    rtId = _unavailable.mValue;
                    break;
                case _ACCL_100_00:
                    rtId = _accl_100_00.mValue;
                    break;
                case _ACCL_010_00:
                    rtId = _accl_010_00.mValue;
                    break;
                case _ACCL_005_00:
                    rtId = _accl_005_00.mValue;
                    break;
                case _ACCL_001_00:
                    rtId = _accl_001_00.mValue;
                    break;
                case _ACCL_000_10:
                    rtId = _accl_000_10.mValue;
                    break;
                case _ACCL_000_05:
                    rtId = _accl_000_05.mValue;
                    break;
                case _ACCL_000_01:
                    rtId = _accl_000_01.mValue;
                    break;
                default:
                    throw new Asn1InvalidEnumException (id);
            }  // end switch
            buffer.TypeCode = 10;
            return rtId;
        }  // DecodeEnumValue

        public override void Encode (Asn1PerEncodeBuffer buffer) 
        {
            int id;
            // Only the eight constants are accepted, and any other mValue throws
            // Asn1InvalidEnumException before a bit is written. An accepted value is written with
            // the same range of 8 that DecodeEnumValue reads.
            switch (mValue) {
                case _UNAVAILABLE:
                    id = _UNAVAILABLE;
                    break;
                case _ACCL_100_00:
                    id = _ACCL_100_00;
                    break;
                case _ACCL_010_00:
                    id = _ACCL_010_00;
                    break;
                case _ACCL_005_00:
                    id = _ACCL_005_00;
                    break;
                case _ACCL_001_00:
                    id = _ACCL_001_00;
                    break;
                case _ACCL_000_10:
                    id = _ACCL_000_10;
                    break;
                case _ACCL_000_05:
                    id = _ACCL_000_05;
                    break;
                case _ACCL_000_01:
                    id = _ACCL_000_01;
                    break;
                default:
                    throw new Asn1InvalidEnumException (mValue);
            }  // end switch
            buffer.EncodeConsWholeNumber ((long)id, 8L);
        }  // Encode

        public override String ToString () 
        {
            // Returns the hyphenated identifier, e.g. accl-005-00 for 3. An unknown value gives
            // UNDEFINED instead of throwing, so Print never fails on one.
            switch (mValue) {
                case _UNAVAILABLE:
                    return "unavailable";
                case _ACCL_100_00:
                    return "accl-100-00";
                case _ACCL_010_00:
                    return "accl-010-00";
                case _ACCL_005_00:
                    return "accl-005-00";
                case _ACCL_001_00:
                    return "accl-001-00";
                case _ACCL_000_10:
                    return "accl-000-10";
                case _ACCL_000_05:
                    return "accl-000-05";
                case _ACCL_000_01:
                    return "accl-000-01";
                default:
                    return "UNDEFINED";
            }  // end switch
        }  // ToString

        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            // Prints a single line at _level in the form name = identifier, with no braces.
            Indent (_out, _level);
            _out.WriteLine (_varName + " = " + ToString ());
        }  // Print

        /// <summary>
        /// These numbers are both the stored mValue and the encoded index, so renumbering them
        /// changes the bits written.
        /// </summary>
        public const int _UNAVAILABLE = 0;
        public const int _ACCL_100_00 = 1;
        public const int _ACCL_010_00 = 2;
        public const int _ACCL_005_00 = 3;
        public const int _ACCL_001_00 = 4;
        public const int _ACCL_000_10 = 5;
        public const int _ACCL_000_05 = 6;
        public const int _ACCL_000_01 = 7;
        // Singleton
        private static AccelerationConfidence _unavailable;
        private static AccelerationConfidence _accl_100_00;
        private static AccelerationConfidence _accl_010_00;
        private static AccelerationConfidence _accl_005_00;
        private static AccelerationConfidence _accl_001_00;
        private static AccelerationConfidence _accl_000_10;
        private static AccelerationConfidence _accl_000_05;
        private static AccelerationConfidence _accl_000_01;

        // The decoder.
        public static readonly Decoder DECODER;
        /// <summary>
        /// Reads through DecodeEnumValue and then ValueOf, so every decoded value is one of the
        /// shared singletons and an invalid index throws rather than giving null.
        /// </summary>
        public class Decoder : Com.Objsys.Asn1.Runtime.Asn1PerDecoder {
            public Com.Objsys.Asn1.Runtime.Asn1Type Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
            {
                return ValueOf (DecodeEnumValue (buffer));
            }
        }  // end Decoder

        public string AsnTypeName {
            get 
            {
                return "AccelerationConfidence";
            }
        }
    }  // end AccelerationConfidence
}  // end DSRC
