/*
 * Holds an eight-bit set of controller fault and status flags and reads or writes it as a
 * fixed-length PER bit string. Every constructor fills the same table of bit positions to names
 * and sets the brief string format. Every constructor also registers the runtime key and license
 * location from _AddGrpDValues, so an instance prints and encodes the same way however it was
 * built. Decode and Encode pass a size range of exactly eight bits to the base class, so the value
 * on the wire never carries a length.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
public class TrafficLightControllerStatus_KOR : Asn1BitString
{
    /// <summary>
    /// Bit positions counted from the first bit of the string; positions 3 to 7 carry the reserved
    /// names and are mapped like the others.
    /// </summary>
    public static readonly int conflict = 0;
    public static readonly int center_comm_error = 1;
    public static readonly int scu_comm_error = 2;
    public static readonly int reserved1 = 3;
    public static readonly int reserved2 = 4;
    public static readonly int reserved3 = 5;
    public static readonly int reserved4 = 6;
    public static readonly int reserved5 = 7;

    /// <summary>
    /// Runs once before the type is first used, so the key and license location are registered even
    /// before any instance exists.
    /// </summary>
    static TrafficLightControllerStatus_KOR()
    {
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);
    }

    public TrafficLightControllerStatus_KOR()
    {
        // A single zero byte gives eight cleared bits, which is the exact length Encode requires.
        mValue = new byte[1];
trimZeroBits = true;

        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

// Maps each bit position to its name for the text form; the same eight entries are repeated in
// every constructor, so a rename must be made in each.
mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "conflict";
mPositionsToNames[1] = "center_comm_error";
mPositionsToNames[2] = "scu_comm_error";
mPositionsToNames[3] = "reserved1";
mPositionsToNames[4] = "reserved2";
mPositionsToNames[5] = "reserved3";
mPositionsToNames[6] = "reserved4";
mPositionsToNames[7] = "reserved5";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    /// <summary>
    /// Takes the bit count from the array, so one byte gives 8 bits and two bytes give 16, which
    /// the eight-to-eight size range of Encode will not accept; a null array throws on data.Length
    /// before the base constructor runs.
    /// </summary>
    public TrafficLightControllerStatus_KOR(byte[] data) :
        this(data.Length * 8, data)
    {
    }

    public TrafficLightControllerStatus_KOR(int numbits_, byte[] data) :
        base(numbits_, data)
    {
trimZeroBits = true;
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "conflict";
mPositionsToNames[1] = "center_comm_error";
mPositionsToNames[2] = "scu_comm_error";
mPositionsToNames[3] = "reserved1";
mPositionsToNames[4] = "reserved2";
mPositionsToNames[5] = "reserved3";
mPositionsToNames[6] = "reserved4";
mPositionsToNames[7] = "reserved5";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public TrafficLightControllerStatus_KOR(bool[] bitValues) :
        base(bitValues)
    {
trimZeroBits = true;
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "conflict";
mPositionsToNames[1] = "center_comm_error";
mPositionsToNames[2] = "scu_comm_error";
mPositionsToNames[3] = "reserved1";
mPositionsToNames[4] = "reserved2";
mPositionsToNames[5] = "reserved3";
mPositionsToNames[6] = "reserved4";
mPositionsToNames[7] = "reserved5";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public TrafficLightControllerStatus_KOR(string value_) :
        base(value_)
    {
trimZeroBits = true;
        // Initialize key and license in case instance is used directly by caller
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "conflict";
mPositionsToNames[1] = "center_comm_error";
mPositionsToNames[2] = "scu_comm_error";
mPositionsToNames[3] = "reserved1";
mPositionsToNames[4] = "reserved2";
mPositionsToNames[5] = "reserved3";
mPositionsToNames[6] = "reserved4";
mPositionsToNames[7] = "reserved5";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public TrafficLightControllerStatus_KOR(System.Collections.BitArray bitArray) :
        base(bitArray)
    {
        // Initialize key and license in case instance is used directly by caller
        trimZeroBits = true;
        _SetKey2(_AddGrpDValues._rtkey);
        _SetLicLocation(_AddGrpDValues._licLocation);

mPositionsToNames = new System.Collections.Generic.Dictionary<int, string>();
mPositionsToNames[0] = "conflict";
mPositionsToNames[1] = "center_comm_error";
mPositionsToNames[2] = "scu_comm_error";
mPositionsToNames[3] = "reserved1";
mPositionsToNames[4] = "reserved2";
mPositionsToNames[5] = "reserved3";
mPositionsToNames[6] = "reserved4";
mPositionsToNames[7] = "reserved5";


        mStringFormat = StringFormat.bit_string_format_brief;
    }

    public String AsnTypeName {
        get {
            return "TrafficLightControllerStatus-KOR";
        }
    }

    /// <summary>
    /// Both size bounds are 8, so exactly eight bits are read with no length prefix, mirroring
    /// Encode below.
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
