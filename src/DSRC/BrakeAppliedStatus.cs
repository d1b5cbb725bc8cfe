/*
 * Holds the brake-applied flags as a five-bit string: one named bit for each wheel position, plus
 * an unavailable bit at position 0. Each constructor fills the bits through a different base
 * constructor and then repeats the same setup. That setup passes the runtime settings from
 * _DSRCValues, builds the table from bit position to name, and selects binary display. Decode and
 * Encode both pass a size of 5 to the base methods, so reading and writing agree on the width.
 * Several flags may be set at once; for example, leftFront and rightFront set positions 1 and 3.
 */
namespace DSRC {
    using System;


    /// <summary>
    /// ASN.1 bit string type BrakeAppliedStatus.
    /// </summary>

    [Serializable]
    public class BrakeAppliedStatus : Com.Objsys.Asn1.Runtime.Asn1BitString
    {
        /// <summary>
        /// Returns the same fixed text for every instance.
        /// </summary>
        public string AsnTypeName {
            get { return "BrakeAppliedStatus"; }
        }

        /// <summary>
        /// These are bit positions counted from 0, not masks. They are static readonly rather than
        /// const, so they cannot serve as case labels.
        /// </summary>
        public static readonly int unavailable = 0;
        public static readonly int leftFront = 1;
        public static readonly int leftRear = 2;
        public static readonly int rightFront = 3;
        public static readonly int rightRear = 4;

        /// <summary>
        /// Static setup runs once, and the instance constructors repeat the same two runtime calls.
        /// </summary>
        static BrakeAppliedStatus()
        {
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Creates an empty value, where one zero byte holds room for all five bits. The name table
        /// is rebuilt for each instance, so every constructor must fill it, and a new named bit has
        /// to be added in all five constructors.
        /// </summary>
        public BrakeAppliedStatus()
        {
            mValue = new byte[1];
            // Turns on the base class's trimZeroBits setting; the code that reads it lives in the
            // base class.
            trimZeroBits = true;
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
            // Maps each named position to its ASN.1 identifier for the base class's named-bit
            // handling.
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, System.String>();
            mPositionsToNames[unavailable] = "unavailable";
            mPositionsToNames[leftFront] = "leftFront";
            mPositionsToNames[leftRear] = "leftRear";
            mPositionsToNames[rightFront] = "rightFront";
            mPositionsToNames[rightRear] = "rightRear";
            // Chooses binary digits as the display form of the value.
            mStringFormat = StringFormat.BINARY;
        }

        /// <summary>
        /// Initialize using an array of byte values
        /// </summary>
        /// <param name="data">
        /// Value of bit string in the form of a <see langword="byte"/> array. The
        /// number of bits (and therefore <see langword="byte"/> values) is assumed
        /// to be the entire size of the array. In addition, ASN.1 put/get rules
        /// are not used resulting in each <see langword="byte"/> value directly
        /// representing eight bits in this bit string object.
        /// </param>
        public BrakeAppliedStatus(byte[] data) : this(data.Length * 8, data)
        {
        }

        /// <summary>
        /// Initialize using an array of byte values
        /// </summary>
        /// <param name="numbits_">
        /// Number of bits to consider within the passed array. If this number
        /// is less than the capacity of the passed by array, only the first
        /// <paramref name="numbits_"/> are considered.
        /// </param>
        /// <param name="data">
        /// Value of bit string in the form of a <see langword="byte"/> array. The
        /// number of bits (and therefore <see langword="byte"/> values) is assumed
        /// to be the entire size of the array (unless <paramref name="numbits_"/>
        /// is other smaller than this). ASN.1 put/get rules are not used resulting
        /// in each <see langword="byte"/> value directly representing eight bits
        /// in this bit string object.
        /// </param>
        public BrakeAppliedStatus(int numbits_, byte[] data) : base(numbits_, data)
        {
            // Runs after the base has taken the first numbits_ bits of data; the rest repeats the
            // default constructor's setup.
            trimZeroBits = true;
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, System.String>();
            mPositionsToNames[unavailable] = "unavailable";
            mPositionsToNames[leftFront] = "leftFront";
            mPositionsToNames[leftRear] = "leftRear";
            mPositionsToNames[rightFront] = "rightFront";
            mPositionsToNames[rightRear] = "rightRear";
            mStringFormat = StringFormat.BINARY;
        }

        /// <summary>
        /// Initialize with an array of boolean values
        /// </summary>
        /// <param name="bitValues"> v
        /// Value of bit string in the form of a <see langword="bool"/> array.
        /// Each <see langword="bool"/> value represents whether the associated
        /// bit in this bit string is on or off.
        /// </param>
        public BrakeAppliedStatus(bool[] bitValues) 
            : base(bitValues)
        {
            // Runs after the base has set one bit per array element; for example, {false, true,
            // false, true, false} sets leftFront and rightFront.
            trimZeroBits = true;
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, System.String>();
            mPositionsToNames[unavailable] = "unavailable";
            mPositionsToNames[leftFront] = "leftFront";
            mPositionsToNames[leftRear] = "leftRear";
            mPositionsToNames[rightFront] = "rightFront";
            mPositionsToNames[rightRear] = "rightRear";
            mStringFormat = StringFormat.BINARY;
        }

        /// <summary>
        /// Initialize with a string value
        /// </summary>
        /// <param name="value_">
        /// Value of this bit string in the form of a <see langword="string"/>.
        /// The associated input file must be in one of two supported formats:
        /// <list type="bullet">
        /// <item><description>
        /// <para>Binary string</para>
        /// <para>
        /// Binary strings (which may include binary, octal, and
        /// hexadecimal values) are a sequence of bit <c>1</c> and bit
        /// <c>0</c> values. Underscores and white space can be used
        /// to improvie readability; these values are ignored when the
        /// string is processed. Examples include <c>'1001011'B</c>,
        /// <c>'1001_0011'B</c>, <c>'9F77'H</c>, <c>'23'O</c>.
        /// </para>
        /// </description></item>
        /// <item><description>
        /// <para>Named-bit string</para>
        /// <para>
        /// Named-bit strings are a sequence of <see langword="string"/>
        /// values representing values in this bit string that are turned on.
        /// For example, if "dataOne", "dataSeven", and "dataFive" are individual
        /// bits having values one, seven, and five, respectively, than the named-bit
        /// assignment would be <c>dataOne, dataFive, dataSeven</c>.
        /// </para>
        /// </description></item>
        /// </list>
        /// </param>
        public BrakeAppliedStatus(String value_)
            : base(value_)
        {
            // Applies the same setup after the base has read value_; for example, '01010'B sets
            // leftFront and rightFront.
            trimZeroBits = true;
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, System.String>();
            mPositionsToNames[unavailable] = "unavailable";
            mPositionsToNames[leftFront] = "leftFront";
            mPositionsToNames[leftRear] = "leftRear";
            mPositionsToNames[rightFront] = "rightFront";
            mPositionsToNames[rightRear] = "rightRear";
            mStringFormat = StringFormat.BINARY;
        }

        /// <summary>
        /// Initialize with a bit array
        /// </summary>
        /// <param name="bitArray">
        /// Value of bit string in the form of a <see langword="BitArray"/>.
        /// Each bit within this array corresponds to an associated bit within
        /// the bit string object.
        /// </param>
        public BrakeAppliedStatus(System.Collections.BitArray bitArray)
            : base(bitArray)
        {
            // Applies the name table and display setup after the base has taken the bits from
            // bitArray.
            trimZeroBits = true;
            Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, System.String>();
            mPositionsToNames[unavailable] = "unavailable";
            mPositionsToNames[leftFront] = "leftFront";
            mPositionsToNames[leftRear] = "leftRear";
            mPositionsToNames[rightFront] = "rightFront";
            mPositionsToNames[rightRear] = "rightRear";
            mStringFormat = StringFormat.BINARY;
        }

        /// <summary>
        /// Passes 5 as both size arguments, fixing the size at the five named positions 0 to 4.
        /// </summary>
        public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            Decode(buffer, 5, 5);
        }

        /// <summary>
        /// Uses the same pair of sizes as Decode, so a value written here reads back at the same
        /// width.
        /// </summary>
        public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            Encode(buffer, 5, 5);
        }
    } // BrakeAppliedStatus
}
