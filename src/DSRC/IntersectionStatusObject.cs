/*
 * Holds the 14 status flags of a signalized intersection as one bit string and converts it to and
 * from its packed binary (PER) form. The static constructor fixes each flag's bit position, and
 * every instance constructor fills a position-to-name map from those same numbers. Decode and
 * Encode both use a fixed size of 16 bits, so bits 14 and 15 carry no named flag. A caller builds
 * the object from bytes, bools, a string or a BitArray, or decodes one from a buffer, then tests
 * or sets bits using the static position fields.
 */
namespace DSRC
{
    using System.Collections;
    using System.Collections.Generic;
    using Com.Objsys.Asn1.Runtime;

    /// <summary>
    /// IntersectionStatusObject
    ///  contains information about the operational status of the 
    ///  signalized intersection and the validity of SPaT messages.
    /// </summary>
    public class IntersectionStatusObject : Asn1BitString
    {
        public string AsnTypeName
        {
            get {
                return ("IntersectionStatusObject");
            }
        }


        /// <summary>
        /// Named bit: manualControlIsEnabled(0)
        /// </summary>
        public static readonly int manualControlIsEnabled;

        /// <summary>
        /// Named bit: stopTimeIsActivated(1)
        /// </summary>
        public static readonly int stopTimeIsActivated;

        /// <summary>
        /// Named bit: failureFlash(2)
        /// </summary>
        public static readonly int failureFlash;

        /// <summary>
        /// Named bit: preemptIsActive(3)
        /// </summary>
        public static readonly int preemptIsActive;

        /// <summary>
        /// Named bit: signalPriorityIsActive(4)
        /// </summary>
        public static readonly int signalPriorityIsActive;

        /// <summary>
        /// Named bit: fixedTimeOperation(5)
        /// </summary>
        public static readonly int fixedTimeOperation;

        /// <summary>
        /// Named bit: trafficDependentOperation(6)
        /// </summary>
        public static readonly int trafficDependentOperation;

        /// <summary>
        /// Named bit: standbyOperation(7)
        /// </summary>
        public static readonly int standbyOperation;

        /// <summary>
        /// Named bit: failureMode(8)
        /// </summary>
        public static readonly int failureMode;

        /// <summary>
        /// Named bit: off(9)
        /// </summary>
        public static readonly int off;

        /// <summary>
        /// Named bit: recentMAPmessageUpdate(10)
        /// </summary>
        public static readonly int recentMAPmessageUpdate;

        /// <summary>
        /// Named bit: recentChangeInMAPassignedLanesIDsUsed(11)
        /// </summary>
        public static readonly int recentChangeInMAPassignedLanesIDsUsed;

        /// <summary>
        /// Named bit: noValidMAPisAvailableAtThisTime(12)
        /// </summary>
        public static readonly int noValidMAPisAvailableAtThisTime;

        /// <summary>
        /// Named bit: noValidSPATisAvailableAtThisTime(13)
        /// </summary>
        public static readonly int noValidSPATisAvailableAtThisTime;


        /// <summary>
        /// Runs once, before the first use of the type, so every flag position is set before any
        /// instance or caller reads it.
        /// </summary>
        static IntersectionStatusObject()
        {
            // Each value is a bit position counted from 0, where bit 0 is the first bit on the
            // wire. These numbers must match the keys of mPositionsToNames in every constructor,
            // or a bit would show under the wrong name.
            manualControlIsEnabled = (int)0;
            stopTimeIsActivated = (int)1;
            failureFlash = (int)2;
            preemptIsActive = (int)3;
            signalPriorityIsActive = (int)4;
            fixedTimeOperation = (int)5;
            trafficDependentOperation = (int)6;
            standbyOperation = (int)7;
            failureMode = (int)8;
            off = (int)9;
            recentMAPmessageUpdate = (int)10;
            recentChangeInMAPassignedLanesIDsUsed = (int)11;
            noValidMAPisAvailableAtThisTime = (int)12;
            noValidSPATisAvailableAtThisTime = (int)13;
            // Makes the same two runtime calls that each instance constructor repeats, passing the
            // shared _DSRCValues values.
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );
        }


        /// <summary>
        /// Default constructor
        /// </summary>        
        public IntersectionStatusObject() : base()
        {
            // Two bytes hold 16 bits, exactly the fixed size that Decode and Encode use, so a new
            // object starts with all 16 flags cleared.
            mValue = new byte[2];
            trimZeroBits = true;
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );

            // Maps each bit position to its flag name. A new dictionary is built for every
            // instance, so a change to one object's map leaves other objects alone. Adding a flag
            // means updating the static field, the static constructor and all five of these maps
            // together.
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames[0] = "manualControlIsEnabled";
            mPositionsToNames[1] = "stopTimeIsActivated";
            mPositionsToNames[2] = "failureFlash";
            mPositionsToNames[3] = "preemptIsActive";
            mPositionsToNames[4] = "signalPriorityIsActive";
            mPositionsToNames[5] = "fixedTimeOperation";
            mPositionsToNames[6] = "trafficDependentOperation";
            mPositionsToNames[7] = "standbyOperation";
            mPositionsToNames[8] = "failureMode";
            mPositionsToNames[9] = "off";
            mPositionsToNames[10] = "recentMAPmessageUpdate";
            mPositionsToNames[11] = "recentChangeInMAPassignedLanesIDsUsed";
            mPositionsToNames[12] = "noValidMAPisAvailableAtThisTime";
            mPositionsToNames[13] = "noValidSPATisAvailableAtThisTime";
            // Selects hex as the string format for the value rather than a list of bits.
            mStringFormat = StringFormat.Hex;
        }

        /// <summary>
        /// Constructor: accepting parameter in raw data form
        /// </summary>
        /// <param name="data">raw data</param>
        public IntersectionStatusObject( byte[] data ) : this((data.Length * 8), data)
        {
        }


        /// <summary>
        /// Constructor: accepting parameter in raw data form
        /// </summary>
        /// <param name="numbits_"> Number of bits</param>
        /// <param name="data">raw data</param>
        public IntersectionStatusObject( int numbits_, byte[] data ) : base(numbits_, data)
        {
            // The byte-array constructor routes here with numbits set to the array length times 8.
            // A 2-byte array gives the 16 bits that Encode and Decode expect, while a 3-byte array
            // gives 24.
            trimZeroBits = true;
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );

            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames[0] = "manualControlIsEnabled";
            mPositionsToNames[1] = "stopTimeIsActivated";
            mPositionsToNames[2] = "failureFlash";
            mPositionsToNames[3] = "preemptIsActive";
            mPositionsToNames[4] = "signalPriorityIsActive";
            mPositionsToNames[5] = "fixedTimeOperation";
            mPositionsToNames[6] = "trafficDependentOperation";
            mPositionsToNames[7] = "standbyOperation";
            mPositionsToNames[8] = "failureMode";
            mPositionsToNames[9] = "off";
            mPositionsToNames[10] = "recentMAPmessageUpdate";
            mPositionsToNames[11] = "recentChangeInMAPassignedLanesIDsUsed";
            mPositionsToNames[12] = "noValidMAPisAvailableAtThisTime";
            mPositionsToNames[13] = "noValidSPATisAvailableAtThisTime";
            mStringFormat = StringFormat.Hex;
        }


        /// <summary>
        /// Constructor parameter binary represented as bool array
        /// </summary>
        /// <param name="bitValues">parameter</param>
        public IntersectionStatusObject( bool[] bitValues )
            : base(bitValues)
        {
            trimZeroBits = true;
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );

            // Same position-to-name map as the default constructor, so a value built from bools
            // prints the same flag names.
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames[0] = "manualControlIsEnabled";
            mPositionsToNames[1] = "stopTimeIsActivated";
            mPositionsToNames[2] = "failureFlash";
            mPositionsToNames[3] = "preemptIsActive";
            mPositionsToNames[4] = "signalPriorityIsActive";
            mPositionsToNames[5] = "fixedTimeOperation";
            mPositionsToNames[6] = "trafficDependentOperation";
            mPositionsToNames[7] = "standbyOperation";
            mPositionsToNames[8] = "failureMode";
            mPositionsToNames[9] = "off";
            mPositionsToNames[10] = "recentMAPmessageUpdate";
            mPositionsToNames[11] = "recentChangeInMAPassignedLanesIDsUsed";
            mPositionsToNames[12] = "noValidMAPisAvailableAtThisTime";
            mPositionsToNames[13] = "noValidSPATisAvailableAtThisTime";
            mStringFormat = StringFormat.Hex;
        }


        /// <summary>
        /// Constructor parameter byte presentation or hex string
        /// </summary>
        /// <param name="value_">parameter</param>
        public IntersectionStatusObject( string value_ ) : base(value_)
        {
            trimZeroBits = true;
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );

            // Same map again; a value built from a string names its bits the same way as one that
            // was decoded.
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames[0] = "manualControlIsEnabled";
            mPositionsToNames[1] = "stopTimeIsActivated";
            mPositionsToNames[2] = "failureFlash";
            mPositionsToNames[3] = "preemptIsActive";
            mPositionsToNames[4] = "signalPriorityIsActive";
            mPositionsToNames[5] = "fixedTimeOperation";
            mPositionsToNames[6] = "trafficDependentOperation";
            mPositionsToNames[7] = "standbyOperation";
            mPositionsToNames[8] = "failureMode";
            mPositionsToNames[9] = "off";
            mPositionsToNames[10] = "recentMAPmessageUpdate";
            mPositionsToNames[11] = "recentChangeInMAPassignedLanesIDsUsed";
            mPositionsToNames[12] = "noValidMAPisAvailableAtThisTime";
            mPositionsToNames[13] = "noValidSPATisAvailableAtThisTime";
            mStringFormat = StringFormat.Hex;
        }


        /// <summary>
        /// Constructor with assigned values
        /// </summary> 
        /// <param name="bitArray">assigned values</param>   
        public IntersectionStatusObject( BitArray bitArray )
            : base(bitArray)
        {
            trimZeroBits = true;
            Asn1Type._SetKey2( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation( _DSRCValues._licLocation );

            // Same map for a value built from a BitArray.
            mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
            mPositionsToNames[0] = "manualControlIsEnabled";
            mPositionsToNames[1] = "stopTimeIsActivated";
            mPositionsToNames[2] = "failureFlash";
            mPositionsToNames[3] = "preemptIsActive";
            mPositionsToNames[4] = "signalPriorityIsActive";
            mPositionsToNames[5] = "fixedTimeOperation";
            mPositionsToNames[6] = "trafficDependentOperation";
            mPositionsToNames[7] = "standbyOperation";
            mPositionsToNames[8] = "failureMode";
            mPositionsToNames[9] = "off";
            mPositionsToNames[10] = "recentMAPmessageUpdate";
            mPositionsToNames[11] = "recentChangeInMAPassignedLanesIDsUsed";
            mPositionsToNames[12] = "noValidMAPisAvailableAtThisTime";
            mPositionsToNames[13] = "noValidSPATisAvailableAtThisTime";
            mStringFormat = StringFormat.Hex;
        }


        /// <summary>
        /// Decode Per encoded buffer to get the value 
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerDecodeBuffer type</param>
        public override void Decode (Asn1PerDecodeBuffer buffer)
        {
            // Lower and upper size bounds are both 16, so under PER the size is fixed and no
            // length field is read. Exactly 16 bits are taken from the buffer, bit 0 first.
            base.Decode(buffer, 16, 16);
        }


        /// <summary>
        /// Encode the value
        /// </summary>
        /// <param name="buffer"> buffer of Asn1PerEncodeBuffer type</param>
        public override void Encode (Asn1PerEncodeBuffer buffer)
        {
            // Writes exactly 16 bits with no length prefix, using the same bounds as Decode so the
            // two stay symmetric. For example, with failureFlash (2) and
            // noValidSPATisAvailableAtThisTime (13) set, the bits are 0010 0000 0000 0100, which
            // is 0x2004 in hex.
            base.Encode(buffer, 16, 16);
        }
    }

}
