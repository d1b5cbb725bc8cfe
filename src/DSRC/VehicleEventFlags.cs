/*
 * Holds thirteen named vehicle event flags as a bit string, built from bytes, a bit count with
 * bytes, booleans, a string or a BitArray. Every instance constructor fills the same
 * position-to-name table, so printed values show flag names instead of bare bit numbers. The
 * static constants give the bit position of each flag for callers that test or set bits. Encode
 * and Decode share one leading extension bit that chooses between a fixed 13-bit form and the base
 * class's unconstrained form.
 */
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Com.Objsys.Asn1.Runtime;
using DSRC;
#nullable enable
namespace DSRC
{
public class VehicleEventFlags  : Asn1BitString
          {
/// <summary>
/// These are bit positions, not masks: eventHardBraking is position 7, the eighth bit from the
/// start, and positions 0 to 12 cover all 13 bits of the fixed form.
/// </summary>
public static readonly int eventHazardLights = 0;
public static readonly int eventStopLineViolation = 1;
public static readonly int eventABSactivated = 2;
public static readonly int eventTractionControlLoss = 3;
public static readonly int eventStabilityControlactivated = 4;
public static readonly int eventHazardousMaterials = 5;
public static readonly int eventReserved1 = 6;
public static readonly int eventHardBraking = 7;
public static readonly int eventLightsChanged = 8;
public static readonly int eventWipersChanged = 9;
public static readonly int eventFlatTire = 10;
public static readonly int eventDisabledVehicle = 11;
public static readonly int eventAirBagDeployment = 12;

public string AsnTypeName {
    get {
        return "VehicleEventFlags";
    }
}

/// <summary>
/// Runs once before first use of the type and hands _DSRCValues._rtkey and _DSRCValues._licLocation
/// to the Asn1Type runtime; every instance constructor repeats the same two calls.
/// </summary>
static VehicleEventFlags () 
{
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

/// <summary>
/// Starts with a two-byte buffer, which has room for the 13 flag bits. The name table must list the
/// same names at the same positions as the constants above, or printed names will not match the
/// bits that are set.
/// </summary>
public VehicleEventFlags () 
{
	mValue = new byte [2];
	trimZeroBits = true;
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	mPositionsToNames = new Dictionary<int, string> ();
	mPositionsToNames[0] = "eventHazardLights";
	mPositionsToNames[1] = "eventStopLineViolation";
	mPositionsToNames[2] = "eventABSactivated";
	mPositionsToNames[3] = "eventTractionControlLoss";
	mPositionsToNames[4] = "eventStabilityControlactivated";
	mPositionsToNames[5] = "eventHazardousMaterials";
	mPositionsToNames[6] = "eventReserved1";
	mPositionsToNames[7] = "eventHardBraking";
	mPositionsToNames[8] = "eventLightsChanged";
	mPositionsToNames[9] = "eventWipersChanged";
	mPositionsToNames[10] = "eventFlatTire";
	mPositionsToNames[11] = "eventDisabledVehicle";
	mPositionsToNames[12] = "eventAirBagDeployment";
	mStringFormat = (Asn1BitString.StringFormat) 4;
}

/// <summary>
/// Uses data.Length * 8 as the bit count, so two bytes give 16 bits rather than 13; to get a value
/// Encode writes in the fixed form, pass 13 to the two-argument constructor.
/// </summary>
public VehicleEventFlags (byte[] data) : this (data.Length * 8, data) 
{
}
public VehicleEventFlags (int numbits_, byte[] data) : base (numbits_, data) 
{
	trimZeroBits = true;
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	mPositionsToNames = new Dictionary<int, string> ();
	mPositionsToNames[0] = "eventHazardLights";
	mPositionsToNames[1] = "eventStopLineViolation";
	mPositionsToNames[2] = "eventABSactivated";
	mPositionsToNames[3] = "eventTractionControlLoss";
	mPositionsToNames[4] = "eventStabilityControlactivated";
	mPositionsToNames[5] = "eventHazardousMaterials";
	mPositionsToNames[6] = "eventReserved1";
	mPositionsToNames[7] = "eventHardBraking";
	mPositionsToNames[8] = "eventLightsChanged";
	mPositionsToNames[9] = "eventWipersChanged";
	mPositionsToNames[10] = "eventFlatTire";
	mPositionsToNames[11] = "eventDisabledVehicle";
	mPositionsToNames[12] = "eventAirBagDeployment";
	mStringFormat = (Asn1BitString.StringFormat) 4;
}

public VehicleEventFlags (bool[] bitValues) : base (bitValues) 
{
	trimZeroBits = true;
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	mPositionsToNames = new Dictionary<int, string> ();
	mPositionsToNames[0] = "eventHazardLights";
	mPositionsToNames[1] = "eventStopLineViolation";
	mPositionsToNames[2] = "eventABSactivated";
	mPositionsToNames[3] = "eventTractionControlLoss";
	mPositionsToNames[4] = "eventStabilityControlactivated";
	mPositionsToNames[5] = "eventHazardousMaterials";
	mPositionsToNames[6] = "eventReserved1";
	mPositionsToNames[7] = "eventHardBraking";
	mPositionsToNames[8] = "eventLightsChanged";
	mPositionsToNames[9] = "eventWipersChanged";
	mPositionsToNames[10] = "eventFlatTire";
	mPositionsToNames[11] = "eventDisabledVehicle";
	mPositionsToNames[12] = "eventAirBagDeployment";
	mStringFormat = (Asn1BitString.StringFormat) 4;
}

public VehicleEventFlags (string value_) : base(value_) 
{
	trimZeroBits = true;
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	mPositionsToNames = new Dictionary<int, string> ();
	mPositionsToNames[0] = "eventHazardLights";
	mPositionsToNames[1] = "eventStopLineViolation";
	mPositionsToNames[2] = "eventABSactivated";
	mPositionsToNames[3] = "eventTractionControlLoss";
	mPositionsToNames[4] = "eventStabilityControlactivated";
	mPositionsToNames[5] = "eventHazardousMaterials";
	mPositionsToNames[6] = "eventReserved1";
	mPositionsToNames[7] = "eventHardBraking";
	mPositionsToNames[8] = "eventLightsChanged";
	mPositionsToNames[9] = "eventWipersChanged";
	mPositionsToNames[10] = "eventFlatTire";
	mPositionsToNames[11] = "eventDisabledVehicle";
	mPositionsToNames[12] = "eventAirBagDeployment";
	mStringFormat = (Asn1BitString.StringFormat) 4;
}

public VehicleEventFlags (System.Collections.BitArray bitArray) : base (bitArray) 
{
	trimZeroBits = true;
	Asn1Type._SetKey2 (_DSRCValues._rtkey);
	Asn1Type._SetLicLocation (_DSRCValues._licLocation);
	mPositionsToNames = new Dictionary<int, string> ();
	mPositionsToNames[0] = "eventHazardLights";
	mPositionsToNames[1] = "eventStopLineViolation";
	mPositionsToNames[2] = "eventABSactivated";
	mPositionsToNames[3] = "eventTractionControlLoss";
	mPositionsToNames[4] = "eventStabilityControlactivated";
	mPositionsToNames[5] = "eventHazardousMaterials";
	mPositionsToNames[6] = "eventReserved1";
	mPositionsToNames[7] = "eventHardBraking";
	mPositionsToNames[8] = "eventLightsChanged";
	mPositionsToNames[9] = "eventWipersChanged";
	mPositionsToNames[10] = "eventFlatTire";
	mPositionsToNames[11] = "eventDisabledVehicle";
	mPositionsToNames[12] = "eventAirBagDeployment";
	mStringFormat = (Asn1BitString.StringFormat) 4;
}

/// <summary>
/// Reads the extension bit first. When it is clear, the value is exactly 13 bits with no length on
/// the wire; otherwise the base class reads the unconstrained form. This order must mirror Encode.
/// </summary>
public override void Decode (Asn1PerDecodeBuffer buffer)
{
	bool extbit = buffer.DecodeBit("extbit");
	if (!extbit)
	{
		base.Decode (buffer, 13L, 13L);
		return;
	}
	base.Decode (buffer);
}

/// <summary>
/// Chooses the fixed form only when exactly 13 bits are held. Any other count, for example 16 from
/// a two-byte array, sets the extension bit and writes through the base class's unconstrained
/// encoder.
/// </summary>
public override void Encode (Asn1PerEncodeBuffer buffer)
{
	bool extbit; 
	if (this.numbits == 13) {
		extbit = false; 
	} else {
		extbit = true; 
	} 
	// The bit goes out before the value so that Decode can pick the matching branch.
	buffer.EncodeBit (extbit, "extbit");
	if (extbit)
	{
		base.Encode (buffer);
		return;
	}
	base.Encode (buffer, 13L, 13L);
}
}
}
