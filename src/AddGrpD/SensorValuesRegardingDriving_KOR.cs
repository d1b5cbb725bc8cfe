/*
 * Carries driving sensor readings: an optional engine speed, transmission state, gyroscope value,
 * and an opaque slot for extension additions. Decode and Encode share one layout: an extension
 * bit, three presence bits, the present fields in order, then any extension additions, so both
 * must change together. Each field is bracketed by start and end events on the buffer's dispatcher
 * for listeners that trace the bit stream; the index accessors follow the same field order, and
 * Print gives a nested text view of the present fields.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
    /* 
     * SensorValuesRegardingDriving message
     */
    public class SensorValuesRegardingDriving_KOR : Asn1Seq {
    
        /// <summary>
        /// Engine speed whose own encoder fixes the 0 to 16383 range; null means absent.
        /// </summary>
        public Rpm_KOR rpm;
        /// <summary>
        /// Transmission state, an enumerated value read through a value lookup rather than
        /// constructed directly; null means absent.
        /// </summary>
        public DSRC.TransmissionState gears;
        public GyroscopeValue_KOR gyro;
        /// <summary>
        /// Opaque store for extension additions this type does not name; null or empty means no
        /// extension section is written.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Runs once, before first use, to register the runtime key and licence location with the
        /// ASN1C runtime.
        /// </summary>
        static SensorValuesRegardingDriving_KOR () {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }
        public SensorValuesRegardingDriving_KOR () {
            Init();
        }
        /// <summary>
        /// Sets the three root fields; extElem1 stays null, so Encode clears the extension bit.
        /// </summary>
        public SensorValuesRegardingDriving_KOR 
        (
            Rpm_KOR rpm_,
            DSRC.TransmissionState gears_,
            GyroscopeValue_KOR gyro_
        )
        {
            rpm = rpm_;
            gears = gears_;
            gyro = gyro_;
        }
        /* Convenience constructor for primitive types */
        public SensorValuesRegardingDriving_KOR 
        (
            long rpm_,
            DSRC.TransmissionState gears_,
            GyroscopeValue_KOR gyro_
        )
        {
            // Wraps the raw number in Rpm_KOR, whose Encode and Decode apply the 0 to 16383
            // bounds.
            this.rpm = new Rpm_KOR(rpm_);
            this.gears = gears_;
            this.gyro = gyro_;
        }

        /// <summary>
        /// Sets all fields to absent; Decode calls this first so no earlier value lingers.
        /// </summary>
        public void Init ()
        {
            this.rpm = null;
            this.gears = null;
            this.gyro = null;
            this.extElem1 = null;
        }

        /**
         * Return the number of elements within this sequence.
         * @return the number of elements in this sequence
         */
        public override int GetElementCount()
        {
            // Three root fields plus the extension slot at index 3, matching the order of
            // GetElementValue and GetElementName.
            return 4;
        }

        /**
         * Return the value of an element within this sequence.
         * @param index Element index within the sequence.  The first element is 
         * index 0.
         * @return the value of the selected element
         */
        public override Object GetElementValue(int index)
        {
            switch (index)
            {
            case 0:
                return this.rpm;
            case 1:
                return this.gears;
            case 2:
                return this.gyro;
            case 3:
                return this.extElem1;

            default:
                return null;
            }

        }

        /**
         * Return the name of an element within this sequence.
         * @param index Element index within the sequence.  The first element is 
         * index 0.
         * @return the name of the selected element
         */
        public override String GetElementName(int index)
        {
            switch (index)
            {
            case 0:
                return "rpm";
            case 1:
                return "gears";
            case 2:
                return "gyro";
            case 3:
                // Extensions do not have a name
                return null;

            default:
                return null;
            }
        }

        
        /// <summary>
        /// Reads the extension bit, then presence bits for rpm, gears and gyro, then each present
        /// value in that order, matching Encode bit for bit.
        /// </summary>
        public override void Decode (Asn1PerDecodeBuffer buffer)  {
            this.Init();
            bool extbit = buffer.DecodeBit("extbit");

            bool rpmPresent = buffer.DecodeBit("rpmPresent");

            bool gearsPresent = buffer.DecodeBit("gearsPresent");

            bool gyroPresent = buffer.DecodeBit("gyroPresent");

            if (rpmPresent)  {
                buffer.Context.EventDispatcher.StartElement("rpm", -1);
this.rpm = new Rpm_KOR ();
                             this.rpm.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("rpm", -1);
            }
            else {
                this.rpm = null;
            }

            // The enumerated value is decoded to its number first, then turned into a
            // TransmissionState through ValueOf.
            if (gearsPresent)  {
                buffer.Context.EventDispatcher.StartElement("gears", -1);
                 int enumValue;
                                enumValue = DSRC.TransmissionState.DecodeEnumValue (buffer);
                this.gears =
                    DSRC.TransmissionState.ValueOf (enumValue);
            buffer.Context.EventDispatcher.EndElement("gears", -1);
            }
            else {
                this.gears = null;
            }

            if (gyroPresent)  {
                buffer.Context.EventDispatcher.StartElement("gyro", -1);
this.gyro = new GyroscopeValue_KOR ();
                             this.gyro.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("gyro", -1);
            }
            else {
                this.gyro = null;
            }

            /* decode end of extadditiongroup and any unknown extensions */
                                                             /* extension bit set */
            if (extbit)  {

                // Count of extension presence bits, present only when the extension bit was set.
                int normallyTwoBytes = buffer.DecodeSmallLength();


                int oCount = 0;
                int extPresenceBitCount = normallyTwoBytes;
                int bitOffset = buffer.BitOffset;
                // All extension presence bits come before any extension value, so they are read
                // into this array first.
                bool[] extBits = new bool [normallyTwoBytes];
                while (oCount < normallyTwoBytes)  {
                    extBits[oCount++] = buffer.DecodeBit("unknown");
                }
                oCount = 0;

                /* Decode Presence of extElem1 */
                if (oCount < normallyTwoBytes)  {
                    // No extension fields are named here, so every addition is kept as an open
                    // value in extElem1.
                    extElem1 = new Asn1OpenExt ();
                    int t = 0;
                    // Position t advances on every bit, set or not, so a count of 2 with bits 1, 0
                    // stores a decoded value at position 0 and null at position 1.
                    while (oCount < normallyTwoBytes)  {
                        if (extBits[oCount++])  {
buffer.Context.EventDispatcher.StartElement("...", -1);
// Each open value is length-prefixed, so it is taken whole without knowing its type.
extElem1.DecodeOpenType (buffer, true, t++);
buffer.Context.EventDispatcher.EndElement("...", -1);
                        }
                        else  {
                            extElem1.SetOpenType(null, t++);
                        }
                    }
                } /* End of if not all extension data fit into the normallyTwoBytes bytes */

            } /* Non-zero extension bit */
        }

        /// <summary>
        /// Mirrors Decode; the extension bit is true only when extElem1 holds at least one entry.
        /// </summary>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            bool extbit = 
                extElem1 != null &&
                extElem1.mValue.Count != 0;

            buffer.EncodeBit (extbit, "extbit");
                                          /* Encode presence bits */
            buffer.EncodeBit (this.rpm != null, null);
            buffer.EncodeBit (this.gears != null, null);
            buffer.EncodeBit (this.gyro != null, null);
                                /* encode optional element: rpm */
            if (this.rpm != null)  {
                buffer.Context.EventDispatcher.StartElement("rpm", -1);
this.rpm.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("rpm", -1);
            }
                                /* encode optional element: gears */
            if (this.gears != null)  {
                buffer.Context.EventDispatcher.StartElement("gears", -1);
// Writes the enumerated state in the form that DecodeEnumValue reads back.
this.gears.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("gears", -1);
            }
                                /* encode optional element: gyro */
            if (this.gyro != null)  {
                buffer.Context.EventDispatcher.StartElement("gyro", -1);
this.gyro.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("gyro", -1);
            }

            /* encode extension additions, if extension bit set */
            if (extbit)  {
                /* Encode length */
                int extensionsPresent = 0;

                // Writes the entry count of extElem1, then its presence bits, then the values, the
                // three stages Decode reads.
                if (extElem1 != null)  {
                    extensionsPresent += extElem1.mValue.Count;
                }

                buffer.EncodeSmallLength (extensionsPresent);
                                               /* Encode presence bits */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))  {
                    extElem1.EncodeExtBits (buffer);
                }
                                                    /* Encode extension fields */
                if ((extElem1 != null) && (extElem1.mValue.Count > 0))  {
                    extElem1.Encode (buffer);
                }
            }

        }

        /// <summary>
        /// Prints present fields one level deeper inside braces and skips absent ones.
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (this.rpm != null) {
                this.rpm.Print(_out, "rpm", _level + 1);
            }
            if (this.gears != null) {
                this.gears.Print(_out, "gears", _level + 1);
            }
            if (this.gyro != null) {
                this.gyro.Print(_out, "gyro", _level + 1);
            }
            if (this.extElem1 != null) {
                // Labels the extension with its type name in parentheses when the open value
                // reports a non-empty one.
                string extTypeName = extElem1.AsnTypeName;
                if (extTypeName != null && !extTypeName.Equals("")) {
                    extTypeName = (" (" + extTypeName + ")");
                }
                else {
                    extTypeName = "";
                }
                this.extElem1.Print(_out, "extElem1" + extTypeName, _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine ("}");
        }

        /// <summary>
        /// ASN.1 name, spelled with a hyphen where the class name has an underscore.
        /// </summary>
        public String AsnTypeName  {
            get{
                return "SensorValuesRegardingDriving-KOR";
            }
        }
    } /* SEQUENCE extensible type */
} /* end of namespace */
