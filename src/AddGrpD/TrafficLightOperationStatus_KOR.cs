/*
 * Holds eight controller operating-mode flags and reads or writes them as a PER bit string fixed
 * at exactly eight bits, so no length is sent. Each constructor sets the position-to-name table
 * and the brief text format. Each constructor also registers the runtime key and license location
 * from _AddGrpDValues, so any construction path yields an instance that prints and encodes the
 * same way.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightOperationStatus_KOR : Asn1BitString
{
    /// <summary>
    /// Bit positions within the string, 0 for the first bit; each is a separate flag, so several
    /// may be set at once.
    /// </summary>
    public static readonly int manual = 0;
    public static readonly int flashing = 1;
    public static readonly int off = 2;
    public static readonly int actuted = 3;
    public static readonly int transition = 4;
    public static readonly int priority = 5;
    public static readonly int holding_phase = 6;
    public static readonly int reserved = 7;

    /// <summary>
    /// Registers the key and license location once per type, before any static member or instance
    /// is first used.
    /// </summary>
    static TrafficLightOperationStatus_KOR()
    {
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightOperationStatus_KOR()
    {
        // Starts with one zero byte, eight cleared bits, matching the fixed size that the codec
        // methods use.
        mValue = new byte[1];
trimZeroBits = true;

        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

// Position-to-name map for the text form; it is rebuilt identically in each constructor, so names
// must be kept in step across all five.
mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "manual";
mPositionsToNames[1] = "flashing";
mPositionsToNames[2] = "off";
mPositionsToNames[3] = "actuted";
mPositionsToNames[4] = "transition";
mPositionsToNames[5] = "priority";
mPositionsToNames[6] = "holding_phase";
mPositionsToNames[7] = "reserved";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    /// <summary>
    /// The bit count is eight per byte, so only a one-byte array matches the eight-bit size Encode
    /// expects; a null array throws on data.Length.
    /// </summary>
    public TrafficLightOperationStatus_KOR(byte[] data) :
        this(data.Length * 8, data)
    {
    }

    public TrafficLightOperationStatus_KOR(int numbits_, byte[] data) :
        base(numbits_, data)
    {
trimZeroBits = true;
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "manual";
mPositionsToNames[1] = "flashing";
mPositionsToNames[2] = "off";
mPositionsToNames[3] = "actuted";
mPositionsToNames[4] = "transition";
mPositionsToNames[5] = "priority";
mPositionsToNames[6] = "holding_phase";
mPositionsToNames[7] = "reserved";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    /// <summary>
    /// One bool per bit, in order; eight entries are needed for the value to meet the fixed size.
    /// </summary>
    public TrafficLightOperationStatus_KOR(bool[] bitValues) :
        base(bitValues)
    {
trimZeroBits = true;
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "manual";
mPositionsToNames[1] = "flashing";
mPositionsToNames[2] = "off";
mPositionsToNames[3] = "actuted";
mPositionsToNames[4] = "transition";
mPositionsToNames[5] = "priority";
mPositionsToNames[6] = "holding_phase";
mPositionsToNames[7] = "reserved";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public TrafficLightOperationStatus_KOR(string value_) :
        base(value_)
    {
trimZeroBits = true;
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "manual";
mPositionsToNames[1] = "flashing";
mPositionsToNames[2] = "off";
mPositionsToNames[3] = "actuted";
mPositionsToNames[4] = "transition";
mPositionsToNames[5] = "priority";
mPositionsToNames[6] = "holding_phase";
mPositionsToNames[7] = "reserved";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public TrafficLightOperationStatus_KOR(System.Collections.BitArray bitArray) :
        base(bitArray)
    {
        // Initialize key and license in case instance is used directly by caller
        trimZeroBits = true;
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "manual";
mPositionsToNames[1] = "flashing";
mPositionsToNames[2] = "off";
mPositionsToNames[3] = "actuted";
mPositionsToNames[4] = "transition";
mPositionsToNames[5] = "priority";
mPositionsToNames[6] = "holding_phase";
mPositionsToNames[7] = "reserved";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public String AsnTypeName {
        get {
            return "TrafficLightOperationStatus-KOR";
        }
    }

    /// <summary>
    /// Both size bounds are 8, so Decode consumes exactly eight bits and Encode writes exactly
    /// eight, with no length determinant.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        base.Decode(buffer, 8, 8);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        base.Encode(buffer, 8, 8);
    }

}
}
