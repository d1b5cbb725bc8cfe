/*
 * Holds a five-bit flag set in which position 0 is the notEquipped flag and positions 1 to 4 each
 * name a wheel, and codes it as a bit string of exactly five bits. Each constructor fills in the
 * bits through the base class. It then sets up the same position-to-name map and hexadecimal
 * string format, so names and format don't depend on which constructor built the object. Encode
 * and Decode both pass 5 as the minimum and the maximum length.
 */
namespace DSRC {
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;
using Asn1Boolean = Com.Objsys.Asn1.Runtime.Asn1Boolean;
using Asn1Integer = Com.Objsys.Asn1.Runtime.Asn1Integer;
using Asn1Real = Com.Objsys.Asn1.Runtime.Asn1Real;

/**
 * Type definition for BIT STRING.
 */
public class VerticalAccelerationThreshold : Asn1BitString {

    public string AsnTypeName {
        get {
            return "VerticalAccelerationThreshold";
        }
    }

    /// <summary>
    /// These are bit positions, not masks: a value with leftFront and rightRear set has positions 1
    /// and 4 on and the other three off.
    /// </summary>
    public static readonly int notEquipped = 0;
    public static readonly int leftFront = 1;
    public static readonly int leftRear = 2;
    public static readonly int rightFront = 3;
    public static readonly int rightRear = 4;

    static VerticalAccelerationThreshold() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    // Default Constructor
    public VerticalAccelerationThreshold() {
        // One zeroed byte gives room for eight bits, enough for the five named positions, and all
        // of them start clear.
        mValue = new byte[1];
        this.trimZeroBits = true;

        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        // Pairs each position constant with its name, and the keys are exactly the five positions
        // declared above.
        mPositionsToNames = new Dictionary<int, string>();
        mPositionsToNames[notEquipped] = "notEquipped";
        mPositionsToNames[leftFront] = "leftFront";
        mPositionsToNames[leftRear] = "leftRear";
        mPositionsToNames[rightFront] = "rightFront";
        mPositionsToNames[rightRear] = "rightRear";
        mStringFormat = Asn1BitString.StringFormat.HEX;
    }

    // Constructor that initializes the bit string using a byte array
    public VerticalAccelerationThreshold(byte[] data) : this(data.Length * 8, data) {
    }

    // Constructor that initializes the bit string using number of bits and byte array
    public VerticalAccelerationThreshold(int numbits_, byte[] data) : base(numbits_, data) {
        // numbits_ comes from the caller, and the byte-array overload passes every bit of the
        // array, so one byte gives 8 bits.
        this.trimZeroBits = true;

        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        mPositionsToNames = new Dictionary<int, string>();
        mPositionsToNames[notEquipped] = "notEquipped";
        mPositionsToNames[leftFront] = "leftFront";
        mPositionsToNames[leftRear] = "leftRear";
        mPositionsToNames[rightFront] = "rightFront";
        mPositionsToNames[rightRear] = "rightRear";
        mStringFormat = Asn1BitString.StringFormat.HEX;
    }

    public VerticalAccelerationThreshold(bool[] bitValues) : base(bitValues) {
        this.trimZeroBits = true;

        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        mPositionsToNames = new Dictionary<int, string>();
        mPositionsToNames[notEquipped] = "notEquipped";
        mPositionsToNames[leftFront] = "leftFront";
        mPositionsToNames[leftRear] = "leftRear";
        mPositionsToNames[rightFront] = "rightFront";
        mPositionsToNames[rightRear] = "rightRear";
        mStringFormat = Asn1BitString.StringFormat.HEX;
    }

    public VerticalAccelerationThreshold(string value_) : base(value_) {
        this.trimZeroBits = true;

        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        mPositionsToNames = new Dictionary<int, string>();
        mPositionsToNames[notEquipped] = "notEquipped";
        mPositionsToNames[leftFront] = "leftFront";
        mPositionsToNames[leftRear] = "leftRear";
        mPositionsToNames[rightFront] = "rightFront";
        mPositionsToNames[rightRear] = "rightRear";
        mStringFormat = Asn1BitString.StringFormat.HEX;
    }

    public VerticalAccelerationThreshold(BitArray bitArray) : base(bitArray) {
        this.trimZeroBits = true;
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        mPositionsToNames = new Dictionary<int, string>();
        mPositionsToNames[notEquipped] = "notEquipped";
        mPositionsToNames[leftFront] = "leftFront";
        mPositionsToNames[leftRear] = "leftRear";
        mPositionsToNames[rightFront] = "rightFront";
        mPositionsToNames[rightRear] = "rightRear";
        mStringFormat = Asn1BitString.StringFormat.HEX;
    }

    /// <summary>
    /// For decoding this bit string standalone must copy/paste the following (without underscores "_" to your project):
    ///       VerticalAccelerationThreshold val = new VerticalAccelerationThreshold();
    ///       val.Decode(buffer);
    ///       return val;
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // Minimum and maximum are both 5, so the size is fixed and no length is sent, and exactly
        // five bits are read.
        base.Decode(buffer, 5, 5);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // Encoding uses the same fixed size, matching the five positions that Decode reads back.
        base.Encode(buffer, 5, 5);
    }

}
} // End of DSRC namespace
