/*
 * Models a four-valued enumerated status (unavailable, off, on, reserved) and converts it to and
 * from its packed-encoding index. Each value exists as one shared instance built in the static
 * constructor. The factory methods, ValueOf and the nested Decoder all hand back those instances.
 * Decoding reads the index with DecodeEnumValue and maps it through ValueOf, while Encode writes
 * the index from the held value.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;
namespace DSRC {
public class AuxiliaryBrakeStatus : Asn1Enumerated {

    /// <summary>
    /// The constants double as the wire indexes, so a value of 2 both means on and is written as
    /// index 2.
    /// </summary>
    public const int _UNAVAILABLE = 0;

    public const int _OFF = 1;

    public const int _ON = 2;

    public const int _RESERVED = 3;

    static AuxiliaryBrakeStatus _unavailable;

    static AuxiliaryBrakeStatus _off;

    static AuxiliaryBrakeStatus _on;

    static AuxiliaryBrakeStatus _reserved;

    public string AsnTypeName {
        get {
            return "AuxiliaryBrakeStatus";
        }
    }

    /// <summary>
    /// Builds the four shared instances before DECODER, so any decode after type initialization
    /// finds them ready.
    /// </summary>
    static AuxiliaryBrakeStatus() {
        _unavailable = new AuxiliaryBrakeStatus(0);
        _off = new AuxiliaryBrakeStatus(1);
        _on = new AuxiliaryBrakeStatus(2);
        _reserved = new AuxiliaryBrakeStatus(3);
        DECODER = new Decoder();
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Protected, so outside code obtains values only through the factory methods or ValueOf.
    /// </summary>
    protected AuxiliaryBrakeStatus(int value_) : base(value_) {
    }

    public static AuxiliaryBrakeStatus unavailable() {
        return _unavailable;
    }

    public static AuxiliaryBrakeStatus off() {
        return _off;
    }

    public static AuxiliaryBrakeStatus on() {
        return _on;
    }

    public static AuxiliaryBrakeStatus reserved() {
        return _reserved;
    }

    /// <summary>
    /// An unknown value such as 4 throws Asn1InvalidEnumException here, whereas ValueOfNoExc
    /// returns null for it.
    /// </summary>
    public static AuxiliaryBrakeStatus ValueOf(int _value) {
        AuxiliaryBrakeStatus _val = ValueOfNoExc(_value);
        if (_val == null) {
            throw new Asn1InvalidEnumException(_value);
        }
        else {
            return _val;
        }
    }

    public static AuxiliaryBrakeStatus ValueOfNoExc(int _value) {
        switch (_value) {
            case 0:
                return unavailable();
            case 1:
                return off();
            case 2:
                return on();
            case 3:
                return reserved();
            default:
                return null;
        } // switch
    }

    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
        // Reads a constrained whole number over four possible values, which PER packs into two
        // bits; an index outside 0 to 3 throws below.
        int _value = (int) buffer.DecodeConsWholeNumber(4);
        int _result;
        switch (_value) {
            case 0:
                _result = _UNAVAILABLE;
                break;
            case 1:
                _result = _OFF;
                break;
            case 2:
                _result = _ON;
                break;
            case 3:
                _result = _RESERVED;
                break;
            default:
                throw new Asn1InvalidEnumException(_value);
        } // switch
        // Sets the buffer's TypeCode to 10, the ASN.1 universal tag number for ENUMERATED.
        buffer.TypeCode = 10;
        return _result;
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        int _value;
        switch (mValue) {
            case _UNAVAILABLE:
                _value = 0;
                break;
            case _OFF:
                _value = 1;
                break;
            case _ON:
                _value = 2;
                break;
            case _RESERVED:
                _value = 3;
                break;
            // Reached only for a value outside the four constants, and it throws before anything
            // is written.
            default:
                throw new Asn1InvalidEnumException(mValue);
        } // switch
        buffer.EncodeConsWholeNumber(_value, 4);
    }

    public override string ToString() {
        switch (mValue) {
            case _UNAVAILABLE:
                return "unavailable";
            case _OFF:
                return "off";
            case _ON:
                return "on";
            case _RESERVED:
                return "reserved";
            default:
                // Values outside 0 to 3 print as UNDEFINED instead of throwing.
                return "UNDEFINED";
        } // switch
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        // Concatenating this calls ToString, giving output such as "status = on".
        _out.WriteLine(_varName + " = " + this);
    }

    public static readonly Decoder DECODER;

    public class Decoder : Asn1PerDecoder {

        /// <summary>
        /// Returns the shared instance for the decoded index, so two decodes of the same value
        /// yield the same object.
        /// </summary>
        public Com.Objsys.Asn1.Runtime.Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            return ValueOf(DecodeEnumValue(buffer));
        }

        public Decoder() : base() {
        }

    } // Decoder

} // AuxiliaryBrakeStatus


} // namespace DSRC
