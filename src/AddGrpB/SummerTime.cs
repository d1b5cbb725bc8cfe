/*
 * Models a two-valued enumeration with no extension bit, keeping one shared instance per value
 * that the factory methods and ValueOf hand out. The nested Decoder reads the index with
 * DecodeEnumValue and maps it to the shared instance through ValueOf. Encode writes mValue back as
 * a constrained whole number over two values, and ToString and Print render the value's name.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class SummerTime : Asn1Enumerated
    {
        public const int _NOTINSUMMERTIME = 0;
        public const int _INSUMMERTIME = 1;
        /// <summary>
        /// Shared instances, one per value, so ValueOf returns existing objects instead of
        /// allocating.
        /// </summary>
        private static SummerTime _notInSummerTime;
        private static SummerTime _inSummerTime;
        public static readonly Decoder DECODER;

        public static SummerTime notInSummerTime() {
            return SummerTime._notInSummerTime;
        }

        public static SummerTime inSummerTime() {
            return SummerTime._inSummerTime;
        }

        protected SummerTime(int n) : base(n) {
        }

        /// <summary>
        /// Throws Asn1InvalidEnumException for anything but 0 or 1, whereas ValueOfNoExc returns
        /// null for the same input.
        /// </summary>
        public static SummerTime ValueOf(int n) {
            SummerTime valueOfNoExc = ValueOfNoExc(n);
            if (valueOfNoExc == null) {
                throw new Asn1InvalidEnumException(n);
            }
            return valueOfNoExc;
        }

        public static SummerTime ValueOfNoExc(int n) {
            switch (n) {
                case 0: {
                    return notInSummerTime();
                }
                case 1: {
                    return inSummerTime();
                }
                default: {
                    return null;
                }
            }
        }

        public static int DecodeEnumValue(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
            int n;
            int n2;
            // Two possible values take a single bit, and no extension bit is read before it.
            switch (n2 = (int)asn1PerDecodeBuffer.DecodeConsWholeNumber(2L)) {
                case 0: {
                    n = 0;
                    break;
                }
                case 1: {
                    n = 1;
                    break;
                }
                default: {
                    throw new Asn1InvalidEnumException(n2);
                }
            }
            // Sets the type code to 10, the universal tag number of ENUMERATED.
            asn1PerDecodeBuffer.TypeCode = (short)10;
            return n;
        }

        public override void Encode(Asn1PerEncodeBuffer asn1PerEncodeBuffer) {
            int mValue;
            // Any mValue other than 0 or 1 throws before anything is written to the buffer.
            switch (this.mValue) {
                case 0: {
                    mValue = 0;
                    break;
                }
                case 1: {
                    mValue = 1;
                    break;
                }
                default: {
                    throw new Asn1InvalidEnumException(this.mValue);
                }
            }
            asn1PerEncodeBuffer.EncodeConsWholeNumber(mValue, 2L);
        }

        public override string ToString() {
            switch (this.mValue) {
                case 0: {
                    return "notInSummerTime";
                }
                case 1: {
                    return "inSummerTime";
                }
                // Values outside the enumeration print as UNDEFINED instead of throwing.
                default: {
                    return "UNDEFINED";
                }
            }
        }

        public override void Print(TextWriter printWriter, string s, int n) {
            this.Indent(printWriter, n);
            printWriter.WriteLine(s + " = " + this.ToString());
        }

        public string AsnTypeName {
            get {
                return "SummerTime";
            }
        }

        static SummerTime() {
            // The instances are created before DECODER and the runtime registration. Because the
            // static constructor runs before any static member is used, the factory methods never
            // return null.
            SummerTime._notInSummerTime = new SummerTime(0);
            SummerTime._inSummerTime = new SummerTime(1);
            DECODER = new Decoder();
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public class Decoder : Asn1PerDecoder
        {
            public Asn1Type Decode(Asn1PerDecodeBuffer asn1PerDecodeBuffer) {
                // Returns a shared instance, so two decoded values with the same index are the
                // same object.
                return SummerTime.ValueOf(SummerTime.DecodeEnumValue(asn1PerDecodeBuffer));
            }
        }
    }
}
