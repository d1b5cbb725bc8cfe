/*
 * Models the signal phase of a movement as a closed enumeration of ten values, 0 to 9, and
 * converts it to and from packed-encoding-rules bits. Each value has one shared static instance,
 * and ValueOf and ValueOfNoExc map integers to those instances. ValueOfNoExc returns null for an
 * unknown value, and ValueOf throws instead. DecodeEnumValue reads a four-bit index and checks it
 * against the ten values, and the nested Decoder then passes the result to ValueOf. Unlike an
 * extensible enumeration, there is no extension bit, so any value outside 0 to 9 is rejected both
 * when decoding and when encoding. ToString and Print use hyphenated names such as
 * protected-Movement-Allowed.
 */
namespace DSRC {
#region Using directives

using System;
using Com.Objsys.Asn1.Runtime;

#endregion

/* ------ BEGIN USER CODE: Add additional usings here ------ */
/* ------ END USER CODE: Add additional usings here ------ */

/**
 *
 * The class defines the constants for the value indices.
 */
public class MovementPhaseState : Asn1Enumerated {
    /**
     *
     * The constant for the `UNAVAILABLE` value index.
     */
    public const int _UNAVAILABLE = 0;
    
    /**
     *
     * The constant for the `DARK` value index.
     */
    public const int _DARK = 1;
    
    /**
     *
     * The constant for the `STOP_THEN_PROCEED` value index.
     */
    public const int _STOP_THEN_PROCEED = 2;
    
    /**
     *
     * The constant for the `STOP_AND_REMAIN` value index.
     */
    public const int _STOP_AND_REMAIN = 3;
    
    /**
     *
     * The constant for the `PRE_MOVEMENT` value index.
     */
    public const int _PRE_MOVEMENT = 4;
    
    /**
     *
     * The constant for the `PERMISSIVE_MOVEMENT_ALLOWED` value index.
     */
    public const int _PERMISSIVE_MOVEMENT_ALLOWED = 5;
    
    /**
     *
     * The constant for the `PROTECTED_MOVEMENT_ALLOWED` value index.
     */
    public const int _PROTECTED_MOVEMENT_ALLOWED = 6;
    
    /**
     *
     * The constant for the `PERMISSIVE_CLEARANCE` value index.
     */
    public const int _PERMISSIVE_CLEARANCE = 7;
    
    /**
     *
     * The constant for the `PROTECTED_CLEARANCE` value index.
     */
    public const int _PROTECTED_CLEARANCE = 8;
    
    /**
     *
     * The constant for the `CAUTION_CONFLICTING_TRAFFIC` value index.
     */
    public const int _CAUTION_CONFLICTING_TRAFFIC = 9;
    
    /**
     *
     * The static property for the `UNAVAILABLE` value.
     */
    private static MovementPhaseState _unavailable =
        new MovementPhaseState(MovementPhaseState._UNAVAILABLE);
    
    /**
     *
     * The static property for the `DARK` value.
     */
    private static MovementPhaseState _dark =
        new MovementPhaseState(MovementPhaseState._DARK);
    
    /**
     *
     * The static property for the `STOP_THEN_PROCEED` value.
     */
    private static MovementPhaseState _stop_Then_Proceed =
        new MovementPhaseState(MovementPhaseState._STOP_THEN_PROCEED);
    
    /**
     *
     * The static property for the `STOP_AND_REMAIN` value.
     */
    private static MovementPhaseState _stop_And_Remain =
        new MovementPhaseState(MovementPhaseState._STOP_AND_REMAIN);
    
    /**
     *
     * The static property for the `PRE_MOVEMENT` value.
     */
    private static MovementPhaseState _pre_Movement =
        new MovementPhaseState(MovementPhaseState._PRE_MOVEMENT);
    
    /**
     *
     * The static property for the `PERMISSIVE_MOVEMENT_ALLOWED` value.
     */
    private static MovementPhaseState _permissive_Movement_Allowed =
        new MovementPhaseState(MovementPhaseState._PERMISSIVE_MOVEMENT_ALLOWED);
    
    /**
     *
     * The static property for the `PROTECTED_MOVEMENT_ALLOWED` value.
     */
    private static MovementPhaseState _protected_Movement_Allowed =
        new MovementPhaseState(MovementPhaseState._PROTECTED_MOVEMENT_ALLOWED);
    
    /**
     *
     * The static property for the `PERMISSIVE_CLEARANCE` value.
     */
    private static MovementPhaseState _permissive_clearance =
        new MovementPhaseState(MovementPhaseState._PERMISSIVE_CLEARANCE);
    
    /**
     *
     * The static property for the `PROTECTED_CLEARANCE` value.
     */
    private static MovementPhaseState _protected_clearance =
        new MovementPhaseState(MovementPhaseState._PROTECTED_CLEARANCE);
    
    /**
     *
     * The static property for the `CAUTION_CONFLICTING_TRAFFIC` value.
     */
    private static MovementPhaseState _caution_Conflicting_Traffic =
        new MovementPhaseState(MovementPhaseState._CAUTION_CONFLICTING_TRAFFIC);
    
    /**
     * @return string The value of the AsnType constant
     */
    public string AsnTypeName {
        get {
            return "MovementPhaseState";
        }
    }
    
    /**
     *
     * The static decoder property for type
     * `MovementPhaseState`.
     */
    public static readonly MovementPhaseState.Decoder DECODER;
    
    /// <summary>
    /// Registers the runtime key and licence location, then creates DECODER. The ten value
    /// instances are already built by their field initializers when this body runs.
    /// </summary>
    static MovementPhaseState() {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        // A single decoder instance is shared by all callers, because Decoder keeps no state.
        DECODER = new MovementPhaseState.Decoder();
    }
    
    /**
     *
     * Constructor.
     *
     * @param value_ Enumeration value.
     */
    protected MovementPhaseState(int value_) : base(value_) {
    }
    
    /**
     *
     * Gets the value of the `unavailable` enumerated
     * value.
     *
     * @return The static property `_unavailable`.
     */
    public static MovementPhaseState unavailable() {
        // The unavailable value is 0, which is also the first index in the four-bit encoding.
        return MovementPhaseState._unavailable;
    }
    /**
     *
     * Gets the value of the `dark` enumerated
     * value.
     *
     * @return The static property `_dark`.
     */
    public static MovementPhaseState dark() {
        return MovementPhaseState._dark;
    }
    /**
     *
     * Gets the value of the `stop_Then_Proceed` enumerated
     * value.
     *
     * @return The static property `_stop_Then_Proceed`.
     */
    public static MovementPhaseState stop_Then_Proceed() {
        return MovementPhaseState._stop_Then_Proceed;
    }
    /**
     *
     * Gets the value of the `stop_And_Remain` enumerated
     * value.
     *
     * @return The static property `_stop_And_Remain`.
     */
    public static MovementPhaseState stop_And_Remain() {
        return MovementPhaseState._stop_And_Remain;
    }
    /**
     *
     * Gets the value of the `pre_Movement` enumerated
     * value.
     *
     * @return The static property `_pre_Movement`.
     */
    public static MovementPhaseState pre_Movement() {
        return MovementPhaseState._pre_Movement;
    }
    /**
     *
     * Gets the value of the `permissive_Movement_Allowed` enumerated
     * value.
     *
     * @return The static property `_permissive_Movement_Allowed`.
     */
    public static MovementPhaseState permissive_Movement_Allowed() {
        return MovementPhaseState._permissive_Movement_Allowed;
    }
    /**
     *
     * Gets the value of the `protected_Movement_Allowed` enumerated
     * value.
     *
     * @return The static property `_protected_Movement_Allowed`.
     */
    public static MovementPhaseState protected_Movement_Allowed() {
        return MovementPhaseState._protected_Movement_Allowed;
    }
    /**
     *
     * Gets the value of the `permissive_clearance` enumerated
     * value.
     *
     * @return The static property `_permissive_clearance`.
     */
    public static MovementPhaseState permissive_clearance() {
        return MovementPhaseState._permissive_clearance;
    }
    /**
     *
     * Gets the value of the `protected_clearance` enumerated
     * value.
     *
     * @return The static property `_protected_clearance`.
     */
    public static MovementPhaseState protected_clearance() {
        return MovementPhaseState._protected_clearance;
    }
    /**
     *
     * Gets the value of the `caution_Conflicting_Traffic` enumerated
     * value.
     *
     * @return The static property `_caution_Conflicting_Traffic`.
     */
    public static MovementPhaseState caution_Conflicting_Traffic() {
        return MovementPhaseState._caution_Conflicting_Traffic;
    }
    
    
    /**
     *
     * Gets the enumeration value.
     *
     * @param _value The integer value of the enumeration value to be returned.
     * @return The `MovementPhaseState` value object
     * corresponding to the specified enumeration value.
     *
     * @exception Asn1InvalidEnumException
     * Thrown when enumeration does not have the specified value.
     */
    public static MovementPhaseState ValueOf(int _value) {
        // ValueOf is the strict form. It relies on ValueOfNoExc and turns a null result into an
        // exception.
        MovementPhaseState _v = MovementPhaseState.ValueOfNoExc(_value);

        // Null means the value was outside 0 to 9. For example, 12 throws Asn1InvalidEnumException
        // carrying 12.
        if (_v == null)
            throw new
                Asn1InvalidEnumException((long)_value);

        // The returned object is the shared instance for that value, so reference comparison
        // between decoded phases works.
        return _v;
    }
    
    /**
     * Gets the enumeration value like `Asn1Type.ValueOf` but
     * but without exception handling.
     *
     * @param _value The integer value of the enumeration value to be returned.
     * @return The `MovementPhaseState` value object
     * corresponding to the specified enumeration value.
     */
    public static MovementPhaseState ValueOfNoExc(int _value) {
        // Maps each of the ten values to its shared instance. Because there is no undefined
        // instance in this type, the default case returns null.
        switch (_value) {
            case MovementPhaseState._UNAVAILABLE:
                return MovementPhaseState.unavailable();
            case MovementPhaseState._DARK:
                return MovementPhaseState.dark();
            case MovementPhaseState._STOP_THEN_PROCEED:
                return MovementPhaseState.stop_Then_Proceed();
            case MovementPhaseState._STOP_AND_REMAIN:
                return MovementPhaseState.stop_And_Remain();
            case MovementPhaseState._PRE_MOVEMENT:
                return MovementPhaseState.pre_Movement();
            case MovementPhaseState._PERMISSIVE_MOVEMENT_ALLOWED:
                return MovementPhaseState.permissive_Movement_Allowed();
            case MovementPhaseState._PROTECTED_MOVEMENT_ALLOWED:
                return MovementPhaseState.protected_Movement_Allowed();
            case MovementPhaseState._PERMISSIVE_CLEARANCE:
                return MovementPhaseState.permissive_clearance();
            case MovementPhaseState._PROTECTED_CLEARANCE:
                return MovementPhaseState.protected_clearance();
            case MovementPhaseState._CAUTION_CONFLICTING_TRAFFIC:
                return MovementPhaseState.caution_Conflicting_Traffic();
            // Callers that can handle an unknown phase themselves use this form to avoid catching
            // an exception.
            default:
                return null;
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
        // There is no extension bit to read first: the encoding starts straight with the index.
        int _value;

        /* Decode enumeration index */
        int _index =
                (int)buffer.DecodeConsWholeNumber(10);
        // The index comes from a constrained whole number over ten values, which takes four bits
        // under PER. For example, the bits 0110 give 6, protected-Movement-Allowed.
        switch (_index) {
            case _UNAVAILABLE:
                _value = MovementPhaseState._UNAVAILABLE;
                break;
            case _DARK:
                _value = MovementPhaseState._DARK;
                break;
            case _STOP_THEN_PROCEED:
                _value = MovementPhaseState._STOP_THEN_PROCEED;
                break;
            case _STOP_AND_REMAIN:
                _value = MovementPhaseState._STOP_AND_REMAIN;
                break;
            case _PRE_MOVEMENT:
                _value = MovementPhaseState._PRE_MOVEMENT;
                break;
            case _PERMISSIVE_MOVEMENT_ALLOWED:
                _value = MovementPhaseState._PERMISSIVE_MOVEMENT_ALLOWED;
                break;
            case _PROTECTED_MOVEMENT_ALLOWED:
                _value = MovementPhaseState._PROTECTED_MOVEMENT_ALLOWED;
                break;
            case _PERMISSIVE_CLEARANCE:
                _value = MovementPhaseState._PERMISSIVE_CLEARANCE;
                break;
            case _PROTECTED_CLEARANCE:
                _value = MovementPhaseState._PROTECTED_CLEARANCE;
                break;
            case _CAUTION_CONFLICTING_TRAFFIC:
                _value = MovementPhaseState._CAUTION_CONFLICTING_TRAFFIC;
                break;
            // Four bits can hold 10 to 15. Those match no case and stop the decode with an
            // exception.
            default:
                throw new Asn1InvalidEnumException(_index);
        }
        // The type code is set only after a valid index has been read; a throw above skips it.
        buffer.TypeCode = 10;
        return _value;
    }
    

    /**
     *
     * Encode an `Enumerated` value.
     *
     * @param buffer Encode buffer to which to append encoded content.
     *
     * @exception Asn1InvalidEnumException
     * Thrown when enumeration does not have the specified value.
     */
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // The encoded index equals the value for all ten values, so Encode is the exact inverse of
        // DecodeEnumValue.
        int _value = this.mValue;
        int _index = 0;
        switch (_value) {
            case _UNAVAILABLE:
                _index = MovementPhaseState._UNAVAILABLE;
                break;
            case _DARK:
                _index = MovementPhaseState._DARK;
                break;
            case _STOP_THEN_PROCEED:
                _index = MovementPhaseState._STOP_THEN_PROCEED;
                break;
            case _STOP_AND_REMAIN:
                _index = MovementPhaseState._STOP_AND_REMAIN;
                break;
            case _PRE_MOVEMENT:
                _index = MovementPhaseState._PRE_MOVEMENT;
                break;
            case _PERMISSIVE_MOVEMENT_ALLOWED:
                _index = MovementPhaseState._PERMISSIVE_MOVEMENT_ALLOWED;
                break;
            case _PROTECTED_MOVEMENT_ALLOWED:
                _index = MovementPhaseState._PROTECTED_MOVEMENT_ALLOWED;
                break;
            case _PERMISSIVE_CLEARANCE:
                _index = MovementPhaseState._PERMISSIVE_CLEARANCE;
                break;
            case _PROTECTED_CLEARANCE:
                _index = MovementPhaseState._PROTECTED_CLEARANCE;
                break;
            case _CAUTION_CONFLICTING_TRAFFIC:
                _index = MovementPhaseState._CAUTION_CONFLICTING_TRAFFIC;
                break;
            // A value outside 0 to 9 cannot be written, because this enumeration has no extension
            // marker to fall back on, so it throws before any bits are appended.
            default:
                throw new Asn1InvalidEnumException(mValue);

        }
        // Writes the index as four bits over the range of ten values. For example,
        // caution-Conflicting-Traffic (9) is written as 1001.
        buffer.EncodeConsWholeNumber(_index, 10);
    }
    
    /**
     *
     * Return a printable string representing the associated enumeration
     * value.
     *
     * @return The value object's string representation.
     */
    public override string ToString() {
        // Names use hyphens between words, so the printed text differs from the underscore names
        // of the accessors.
        switch (mValue) {
        

            case _UNAVAILABLE:
                return "unavailable";
            
            

            case _DARK:
                return "dark";
            
            

            case _STOP_THEN_PROCEED:
                return "stop-Then-Proceed";
            
            

            case _STOP_AND_REMAIN:
                return "stop-And-Remain";
            
            

            case _PRE_MOVEMENT:
                return "pre-Movement";
            
            

            case _PERMISSIVE_MOVEMENT_ALLOWED:
                return "permissive-Movement-Allowed";
            
            

            case _PROTECTED_MOVEMENT_ALLOWED:
                return "protected-Movement-Allowed";
            
            

            case _PERMISSIVE_CLEARANCE:
                return "permissive-clearance";
            
            

            case _PROTECTED_CLEARANCE:
                return "protected-clearance";
            
            

            case _CAUTION_CONFLICTING_TRAFFIC:
                return "caution-Conflicting-Traffic";
            
            // A value outside 0 to 9 can only come from outside the shared instances, and it
            // prints as UNDEFINED rather than throwing.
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

        // Writes a single "name = value" line at the given indent. For example, a dark phase named
        // eventState prints as "eventState = dark".
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
    


    /**
     *
     * The decoder class for the type `MovementPhaseState`.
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
         *
         * @exception Asn1InvalidEnumException
         * Thrown when enumeration does not have the specified value.
         */
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            // Both steps can throw: DecodeEnumValue rejects indexes 10 to 15, and ValueOf rejects
            // any value without an instance.
            return MovementPhaseState.ValueOf(MovementPhaseState.DecodeEnumValue(buffer));
        }
    }
    /* ------ BEGIN USER CODE: Add additions for this class here ------ */

    /* ------ END USER CODE: Add additions for this class here ------ */
}
/* ------ BEGIN USER CODE: Add additions here  ------ */

/* ------ END USER CODE: Add additions here ------ */

}
