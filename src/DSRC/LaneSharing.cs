/*
 * Records which kinds of traffic share a lane, as a bit string of exactly ten flags. The static
 * fields give each flag's bit position. Positions 0 and 1 describe how lanes are described,
 * positions 2 to 8 name traffic types and position 9 is reserved. Every constructor builds the
 * same position-to-name map and chooses binary string format, so printing shows flag names and not
 * just raw bits. Encode and Decode fix the size at 10 bits. For example, a lane shared by buses
 * and pedestrians has positions 4 and 6 set and all the others clear.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
  public class LaneSharing : Asn1BitString {
    /// <summary>
    /// Bit positions, not masks. Pass them to the bit-string accessors as indices; they are the
    /// same numbers used as keys in mPositionsToNames.
    /// </summary>
    public static readonly int overlappingLaneDescriptionProvided;
    public static readonly int multipleLanesTreatedAsOneLane;
    public static readonly int otherNonMotorizedTrafficTypes;
    public static readonly int individualMotorizedVehicleTraffic;
    public static readonly int busVehicleTraffic;
    public static readonly int taxiVehicleTraffic;
    public static readonly int pedestriansTraffic;
    public static readonly int cyclistVehicleTraffic;
    public static readonly int trackedVehicleTraffic;
    public static readonly int reserved;

    /// <summary>
    /// Positions run from 0 to 9 without gaps, which matches the fixed size of 10 given to Encode
    /// and Decode.
    /// </summary>
    static LaneSharing() {
      overlappingLaneDescriptionProvided = 0;
      multipleLanesTreatedAsOneLane = 1;
      otherNonMotorizedTrafficTypes = 2;
      individualMotorizedVehicleTraffic = 3;
      busVehicleTraffic = 4;
      taxiVehicleTraffic = 5;
      pedestriansTraffic = 6;
      cyclistVehicleTraffic = 7;
      trackedVehicleTraffic = 8;
      reserved = 9;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public LaneSharing() {
      // Ten bits need two bytes. That leaves 16 bits of storage, of which only the first 10 are
      // part of the value, and a fresh instance has all of them cleared.
      this.mValue = new byte[2];
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      // Each instance gets its own map. The ten entries must stay in step with the static
      // positions above, or printing will label the flags wrongly.
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "overlappingLaneDescriptionProvided";
      this.mPositionsToNames[1] = "multipleLanesTreatedAsOneLane";
      this.mPositionsToNames[2] = "otherNonMotorizedTrafficTypes";
      this.mPositionsToNames[3] = "individualMotorizedVehicleTraffic";
      this.mPositionsToNames[4] = "busVehicleTraffic";
      this.mPositionsToNames[5] = "taxiVehicleTraffic";
      this.mPositionsToNames[6] = "pedestriansTraffic";
      this.mPositionsToNames[7] = "cyclistVehicleTraffic";
      this.mPositionsToNames[8] = "trackedVehicleTraffic";
      this.mPositionsToNames[9] = "reserved";
      // Binary format shows the value as a string of 0s and 1s, not hex.
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    } // end constructor


    /// <summary>
    /// The bit count is the byte count times 8, so a two-byte array gives 16 bits while Encode and
    /// Decode fix the size at 10.
    /// </summary>
    public LaneSharing(byte[] data) : this(data.Length * 8, data) {
    } // end constructor


    /// <summary>
    /// numbits_ sets how many of the given bits count as the value. Passing 10 with a two-byte
    /// array matches the encoded size exactly.
    /// </summary>
    public LaneSharing(int numbits_, byte[] data) : base(numbits_, data) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "overlappingLaneDescriptionProvided";
      this.mPositionsToNames[1] = "multipleLanesTreatedAsOneLane";
      this.mPositionsToNames[2] = "otherNonMotorizedTrafficTypes";
      this.mPositionsToNames[3] = "individualMotorizedVehicleTraffic";
      this.mPositionsToNames[4] = "busVehicleTraffic";
      this.mPositionsToNames[5] = "taxiVehicleTraffic";
      this.mPositionsToNames[6] = "pedestriansTraffic";
      this.mPositionsToNames[7] = "cyclistVehicleTraffic";
      this.mPositionsToNames[8] = "trackedVehicleTraffic";
      this.mPositionsToNames[9] = "reserved";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    }	// end constructor


    /// <summary>
    /// One bool per bit. Index i of bitValues becomes bit position i, so index 4 set means bus
    /// traffic.
    /// </summary>
    public LaneSharing(bool[] bitValues) : base(bitValues) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "overlappingLaneDescriptionProvided";
      this.mPositionsToNames[1] = "multipleLanesTreatedAsOneLane";
      this.mPositionsToNames[2] = "otherNonMotorizedTrafficTypes";
      this.mPositionsToNames[3] = "individualMotorizedVehicleTraffic";
      this.mPositionsToNames[4] = "busVehicleTraffic";
      this.mPositionsToNames[5] = "taxiVehicleTraffic";
      this.mPositionsToNames[6] = "pedestriansTraffic";
      this.mPositionsToNames[7] = "cyclistVehicleTraffic";
      this.mPositionsToNames[8] = "trackedVehicleTraffic";
      this.mPositionsToNames[9] = "reserved";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    }	// end constructor


    public LaneSharing(string value_) : base(value_) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "overlappingLaneDescriptionProvided";
      this.mPositionsToNames[1] = "multipleLanesTreatedAsOneLane";
      this.mPositionsToNames[2] = "otherNonMotorizedTrafficTypes";
      this.mPositionsToNames[3] = "individualMotorizedVehicleTraffic";
      this.mPositionsToNames[4] = "busVehicleTraffic";
      this.mPositionsToNames[5] = "taxiVehicleTraffic";
      this.mPositionsToNames[6] = "pedestriansTraffic";
      this.mPositionsToNames[7] = "cyclistVehicleTraffic";
      this.mPositionsToNames[8] = "trackedVehicleTraffic";
      this.mPositionsToNames[9] = "reserved";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    }	// end constructor


    /// <summary>
    /// Like the other constructors, this one sets trimZeroBits.
    /// </summary>
    public LaneSharing(System.Collections.BitArray bitArray) : base(bitArray) {
      this.trimZeroBits = true;
      Asn1Type._SetKey2(_DSRCValues._rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
      this.mPositionsToNames = new Dictionary<int, string>();
      this.mPositionsToNames[0] = "overlappingLaneDescriptionProvided";
      this.mPositionsToNames[1] = "multipleLanesTreatedAsOneLane";
      this.mPositionsToNames[2] = "otherNonMotorizedTrafficTypes";
      this.mPositionsToNames[3] = "individualMotorizedVehicleTraffic";
      this.mPositionsToNames[4] = "busVehicleTraffic";
      this.mPositionsToNames[5] = "taxiVehicleTraffic";
      this.mPositionsToNames[6] = "pedestriansTraffic";
      this.mPositionsToNames[7] = "cyclistVehicleTraffic";
      this.mPositionsToNames[8] = "trackedVehicleTraffic";
      this.mPositionsToNames[9] = "reserved";
      this.mStringFormat = Asn1BitString.StringFormat.BINARY;
    } // end constructor


     /////////////////////////////////////////////////////////////////////////////
    //
    //  LaneSharing encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      // Minimum and maximum are both 10, so PER writes exactly ten bits with no length prefix.
      base.Decode(buffer, 10, 10);
    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      base.Encode(buffer, 10, 10);
    } // end Encode


    public string AsnTypeName {
      get {
        return "LaneSharing";
      }
    }



  } // end of LaneSharing
}
