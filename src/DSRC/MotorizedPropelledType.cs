/*
 * Models the category of a motorized propelled road user as an extensible enumeration and converts
 * it to and from packed-encoding-rules bits. Each of the six root values has one shared static
 * instance, and ValueOf hands out those instances rather than new objects. Decoding runs in two
 * steps that the nested Decoder chains together. DecodeEnumValue reads an extension bit and then
 * an index, and ValueOf maps the resulting integer to an instance. Encode writes the same
 * extension-bit-then-index layout from mValue, and ToString and Print turn the value into its
 * lower-camel-case name. The static constructor gives the runtime its key and licence location
 * from _DSRCValues and creates DECODER.
 */
namespace DSRC {
#region Using directives

using System;
using Com.Objsys.Asn1.Runtime;

#endregion

/* ------ BEGIN USER CODE: Add additional custom usings here ------ */
/* ------ END USER CODE: Add additional custom usings here ------ */

/**
 *
 * The class defines the constants for the value indices.
 */
public class MotorizedPropelledType : Asn1Enumerated {
    /**
     *
     * The constant for the `UNAVAILABLE` value index.
     */
    public const int _UNAVAILABLE = 0;
    
    /**
     *
     * The constant for the `OTHERTYPES` value index.
     */
    public const int _OTHERTYPES = 1;
    
    /**
     *
     * The constant for the `WHEELCHAIR` value index.
     */
    public const int _WHEELCHAIR = 2;
    
    /**
     *
     * The constant for the `BICYCLE` value index.
     */
    public const int _BICYCLE = 3;
    
    /**
     *
     * The constant for the `SCOOTER` value index.
     */
    public const int _SCOOTER = 4;
    
    /**
     *
     * The constant for the `SELFBALANCINGDEVICE` value index.
     */
    public const int _SELFBALANCINGDEVICE = 5;
    
    /**
     *
     * The constant for the `__UNDEFINED` value index.
     */
    public const int __UNDEFINED = -999;
    
    /**
     *
     * The static property for the `UNAVAILABLE` value.
     */
    private static MotorizedPropelledType _unavailable =
        new MotorizedPropelledType(MotorizedPropelledType._UNAVAILABLE);
    
    /**
     *
     * The static property for the `OTHERTYPES` value.
     */
    private static MotorizedPropelledType _otherTypes =
        new MotorizedPropelledType(MotorizedPropelledType._OTHERTYPES);
    
    /**
     *
     * The static property for the `WHEELCHAIR` value.
     */
    private static MotorizedPropelledType _wheelChair =
        new MotorizedPropelledType(MotorizedPropelledType._WHEELCHAIR);
    
    /**
     *
     * The static property for the `BICYCLE` value.
     */
    private static MotorizedPropelledType _bicycle =
        new MotorizedPropelledType(MotorizedPropelledType._BICYCLE);
    
    /**
     *
     * The static property for the `SCOOTER` value.
     */
    private static MotorizedPropelledType _scooter =
        new MotorizedPropelledType(MotorizedPropelledType._SCOOTER);
    
    /**
     *
     * The static property for the `SELFBALANCINGDEVICE` value.
     */
    private static MotorizedPropelledType _selfBalancingDevice =
        new MotorizedPropelledType(MotorizedPropelledType._SELFBALANCINGDEVICE);
    
    /**
     *
     * The static property for the `UNDEFINED` value.
     */
    private static MotorizedPropelledType __undefined =
        new MotorizedPropelledType(MotorizedPropelledType.__UNDEFINED);
    
    /**
     * @return string The value of the AsnType constant
     */
    public string AsnTypeName {
        get {
            return "MotorizedPropelledType";
        }
    }
    
    /**
     *
     * The static decoder property for type
     * `MotorizedPropelledType`.
     */
    public static readonly MotorizedPropelledType.Decoder DECODER;
    
    /// <summary>
    /// Runs before any static member is used, so the runtime key and licence location are
    /// registered before DECODER or ValueOf can be reached; the per-value instances above are built
    /// from their field initializers just before this body runs.
    /// </summary>
    static MotorizedPropelledType() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        // DECODER is created once here and then shared by every caller, because Decoder holds no
        // state.
        DECODER = new MotorizedPropelledType.Decoder();
    }
    
    /**
     *
     * Constructor.
     *
     * @param value_ Enumeration value.
     */
    protected MotorizedPropelledType(int value_) : base(value_) {
    }
    
    /**
     *
     * Gets the value of the `unavailable` enumerated
     * value.
     *
     * @return The static property `_unavailable`.
     */
    public static MotorizedPropelledType unavailable() {
        return MotorizedPropelledType._unavailable;
    }
    /**
     *
     * Gets the value of the `otherTypes` enumerated
     * value.
     *
     * @return The static property `_otherTypes`.
     */
    public static MotorizedPropelledType otherTypes() {
        return MotorizedPropelledType._otherTypes;
    }
    /**
     *
     * Gets the value of the `wheelChair` enumerated
     * value.
     *
     * @return The static property `_wheelChair`.
     */
    public static MotorizedPropelledType wheelChair() {
        return MotorizedPropelledType._wheelChair;
    }
    /**
     *
     * Gets the value of the `bicycle` enumerated
     * value.
     *
     * @return The static property `_bicycle`.
     */
    public static MotorizedPropelledType bicycle() {
        return MotorizedPropelledType._bicycle;
    }
    /**
     *
     * Gets the value of the `scooter` enumerated
     * value.
     *
     * @return The static property `_scooter`.
     */
    public static MotorizedPropelledType scooter() {
        return MotorizedPropelledType._scooter;
    }
    /**
     *
     * Gets the value of the `selfBalancingDevice` enumerated
     * value.
     *
     * @return The static property `_selfBalancingDevice`.
     */
    public static MotorizedPropelledType selfBalancingDevice() {
        return MotorizedPropelledType._selfBalancingDevice;
    }
    /**
     *
     * Gets the value of the `__undefined` enumerated
     * value.
     *
     * @return The static property `__undefined`.
     */
    protected static MotorizedPropelledType __undefined_() {
        // This is protected, so outside code cannot obtain the undefined instance directly; only
        // ValueOf hands it out.
        return MotorizedPropelledType.__undefined;
    }
    
    
    /**
     *
     * Gets the enumeration value.
     *
     * @param _value The integer value of the enumeration value to be returned.
     * @return The `MotorizedPropelledType` value object
     * corresponding to the specified enumeration value.
     */
    public static MotorizedPropelledType ValueOf(int _value) {
        // Maps an integer to the shared instance for that value, so two decodes of the same value
        // return the same object. For example, 3 returns the bicycle instance.
        switch (_value) {
            case MotorizedPropelledType._UNAVAILABLE:
                return MotorizedPropelledType.unavailable();
            case MotorizedPropelledType._OTHERTYPES:
                return MotorizedPropelledType.otherTypes();
            case MotorizedPropelledType._WHEELCHAIR:
                return MotorizedPropelledType.wheelChair();
            case MotorizedPropelledType._BICYCLE:
                return MotorizedPropelledType.bicycle();
            case MotorizedPropelledType._SCOOTER:
                return MotorizedPropelledType.scooter();
            case MotorizedPropelledType._SELFBALANCINGDEVICE:
                return MotorizedPropelledType.selfBalancingDevice();
            default:
                // Any integer outside 0 to 5 returns the shared undefined instance, whose value is
                // -999, instead of throwing. This includes the __UNDEFINED that DecodeEnumValue
                // returns for an extension.
                return MotorizedPropelledType.__undefined_();
        }
    }
    
    /**
     *
     * Decodes enumeration's value from the specified decode buffer.
     *
     * @param buffer
     * Decode buffer from which to decode message content.
     *
     * @return Decoded enumeration's integer value.
     */
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
        // The result is an integer, not an instance. Callers pass it to ValueOf, as Decoder does,
        // to get the shared object.
        int _value;
        /*
         * Decode extension bit.
         */
        if (buffer.DecodeBit("extbit")) {
            // A set extension bit means the value lies outside the six root values. Its index is
            // then read as a normally small non-negative number rather than as a fixed-width
            // field.
            int _index;

            /*
             * Value is extended.  Decode index into the extendible enumeration list.
             */
            _index = buffer.DecodeSmallNonNegWholeNumber();
            // In the extension case the decoded index names no root value, so __UNDEFINED is
            // returned in its place.
            _value = __UNDEFINED;
        } else {

            // When the extension bit is clear, the index is read as a constrained whole number
            // over six values, which under PER takes three bits. For example, the bits 011 give 3,
            // which is bicycle.
            int _index =
                (int)buffer.DecodeConsWholeNumber(6);
            // Three bits can also hold 6 or 7. Those indexes match no case and fall to the default
            // below.
            switch (_index) {
                case _UNAVAILABLE:
                    _value = MotorizedPropelledType._UNAVAILABLE;
                    break;
                case _OTHERTYPES:
                    _value = MotorizedPropelledType._OTHERTYPES;
                    break;
                case _WHEELCHAIR:
                    _value = MotorizedPropelledType._WHEELCHAIR;
                    break;
                case _BICYCLE:
                    _value = MotorizedPropelledType._BICYCLE;
                    break;
                case _SCOOTER:
                    _value = MotorizedPropelledType._SCOOTER;
                    break;
                case _SELFBALANCINGDEVICE:
                    _value = MotorizedPropelledType._SELFBALANCINGDEVICE;
                    break;
                // A root index of 6 or 7 is rejected here, so a malformed root value stops the
                // decode with an exception.
                default:
                    throw new Asn1InvalidEnumException(_index);
            }
        }
        // The type code is set on the buffer only after a value has been read successfully; a
        // throw above skips it.
        buffer.TypeCode = 10;
        return _value;
    }
    

    /**
     *
     * Encode an `Enumerated` value.
     *
     * @param buffer Encode buffer to which to append encoded content.
     */
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // The encoded index equals the value for all six root values. The extension bit must be
        // written first because DecodeEnumValue reads it before the index.
        int _value = this.mValue;
        int _index = 0;
        bool _ext = false;
        switch (_value) {
            case _UNAVAILABLE:
                _index = MotorizedPropelledType._UNAVAILABLE;
                break;
            case _OTHERTYPES:
                _index = MotorizedPropelledType._OTHERTYPES;
                break;
            case _WHEELCHAIR:
                _index = MotorizedPropelledType._WHEELCHAIR;
                break;
            case _BICYCLE:
                _index = MotorizedPropelledType._BICYCLE;
                break;
            case _SCOOTER:
                _index = MotorizedPropelledType._SCOOTER;
                break;
            case _SELFBALANCINGDEVICE:
                _index = MotorizedPropelledType._SELFBALANCINGDEVICE;
                break;
            // Any other value, including negative ones, is treated as an extension: the raw value
            // becomes the index and the extension bit is set.
            default:
                _index = _value;
                _ext = true;
                break;

        }
        /*
         * Encode extension bit.
         */
        buffer.EncodeBit(_ext, "extbit");
        // The width choice mirrors DecodeEnumValue. An extension index is written as a normally
        // small number, and a root index as a three-bit constrained number over six values.
        if(_ext) {
            buffer.EncodeSmallNonNegWholeNumber(_index);
        } else {
            // For example, scooter (4) is written as a clear extension bit followed by 100.
            buffer.EncodeConsWholeNumber(_index, 6);
        }
    }
    
    /**
     *
     * Return a printable string representing the associated enumeration
     * value.
     *
     * @return The value object's string representation.
     */
    public override string ToString() {
        // Names use lower camel case. Any value outside 0 to 5, including the -999 of the
        // undefined instance, prints as UNDEFINED.
        switch (mValue) {
        

            case _UNAVAILABLE:
                return "unavailable";
            
            

            case _OTHERTYPES:
                return "otherTypes";
            
            

            case _WHEELCHAIR:
                return "wheelChair";
            
            

            case _BICYCLE:
                return "bicycle";
            
            

            case _SCOOTER:
                return "scooter";
            
            

            case _SELFBALANCINGDEVICE:
                return "selfBalancingDevice";
            
            // An extension value that has been kept in mValue would also print as UNDEFINED here.
            default:
                return "UNDEFINED";
        }
    }
    
    /**
     *
     * Print the value as XML to the specified text writer.
     *
     * @param _out The TextWriter.
     * @param _varName The variable name to use in the XML generated.
     * @param _level Current indenting level for pretty-printing.
     */
    public override void Print(
        System.IO.TextWriter _out, string _varName, int _level) {

        // Writes one line of the form "name = value" at the given indent level, with no nested
        // structure. For example, a bicycle value named type prints as "type = bicycle".
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
    


    /**
     *
     * The decoder class for the type `MotorizedPropelledType`.
     */
    public class Decoder : Asn1PerDecoder {
        /**
         *
         * Decodes an encoded message from the specified
         * `Asn1PerDecodeBuffer`.
         *
         * @param buffer
         * Decode buffer from which to decode message content.
         * @return The decoded message.
         */
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            // Runs DecodeEnumValue first and then ValueOf. A root index of 6 or 7 throws inside
            // DecodeEnumValue, while an extension value maps to the undefined instance.
            return MotorizedPropelledType.ValueOf(MotorizedPropelledType.DecodeEnumValue(buffer));
        }
    }
    /* ------ BEGIN USER CODE: Addions for this class here ------ */

    /* ------ END USER CODE: Add additions for this class here ------ */
}
/* ------ BEGIN USER CODE: Add additions here  ------ */

/* ------ END USER CODE: Add additions here ------ */

}
