//-------------------------------------------------------------------
// DSRC.cs - Definitions for J2735-DSRC
//-------------------------------------------------------------------
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{

/**
 * @brief Class declarations for type <tt>ResponseType</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 *  ResponseType ::= ENUMERATED {
 *      notInUseOrNotEquipped (0),
 *      emergency (1),
 *      nonEmergency (2),
 *      pursuit (3),
 *      stationary (4),
 *      slowMoving (5),
 *      stopAndGoMovement (6),
 *      ...
 *    }
 *
 * END
 * </pre>
 */
public class ResponseType : Asn1Enumerated {
    
    /*
     *  ResponseType ::= ENUMERATED {
     *      notInUseOrNotEquipped (0),
     *      emergency (1),
     *      nonEmergency (2),
     *      pursuit (3),
     *      stationary (4),
     *      slowMoving (5),
     *      stopAndGoMovement (6),
     *      ...
     *    }
     */
    public const int _NOTINUSEORNOTEQUIPPED = (int)0;
    public const int _EMERGENCY = (int)1;
    public const int _NONEMERGENCY = (int)2;
    public const int _PURSUIT = (int)3;
    public const int _STATIONARY = (int)4;
    public const int _SLOWMOVING = (int)5;
    public const int _STOPANDGOMOVEMENT = (int)6;
    /// <summary>
    /// Marker value outside the 0..6 root range; ValueOf maps every unknown number to the shared
    /// instance built from it, and ToString prints that instance as "UNDEFINED".
    /// </summary>
    public const int __UNDEFINED = (int)-999;
    /// <summary>
    /// One shared instance per value is built when the type initializes; the factory methods and
    /// ValueOf hand out these same objects, so equal values are also the same reference.
    /// </summary>
    private static ResponseType? _notInUseOrNotEquipped = new ResponseType(_NOTINUSEORNOTEQUIPPED);
    private static ResponseType? _emergency = new ResponseType(_EMERGENCY);
    private static ResponseType? _nonEmergency = new ResponseType(_NONEMERGENCY);
    private static ResponseType? _pursuit = new ResponseType(_PURSUIT);
    private static ResponseType? _stationary = new ResponseType(_STATIONARY);
    private static ResponseType? _slowMoving = new ResponseType(_SLOWMOVING);
    private static ResponseType? _stopAndGoMovement = new ResponseType(_STOPANDGOMOVEMENT);
    private static ResponseType? __undefined = new ResponseType(__UNDEFINED);

    /// <summary>
    /// Shared decoder object whose Decode reads one value from a PER buffer and returns the
    /// matching shared instance.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();
    
    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "ResponseType"; } }
    
    /// <summary>
    /// Runs once, after the static field initializers above and before the type is first used; it
    /// passes two _DSRCValues settings to inherited setup calls, and every type in this file
    /// repeats the same pair.
    /// </summary>
    static ResponseType()
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }
    
    /// <summary>
    /// Protected, so code outside the class hierarchy gets values only through the factory methods
    /// or ValueOf, never through new.
    /// </summary>
    protected ResponseType(int value_) : base(value_)
    {
    }

    /**
     * Create ResponseType object using default notInUseOrNotEquipped value.
     */
    public static ResponseType notInUseOrNotEquipped() {
        // Despite the doc comment, no new object is made: the instance built at type
        // initialization is returned each time.
        return _notInUseOrNotEquipped;
    }

    /**
     * Create ResponseType object using default emergency value.
     */
    public static ResponseType emergency() {
        return _emergency;
    }

    /**
     * Create ResponseType object using default nonEmergency value.
     */
    public static ResponseType nonEmergency() {
        return _nonEmergency;
    }

    /**
     * Create ResponseType object using default pursuit value.
     */
    public static ResponseType pursuit() {
        return _pursuit;
    }

    /**
     * Create ResponseType object using default stationary value.
     */
    public static ResponseType stationary() {
        return _stationary;
    }

    /**
     * Create ResponseType object using default slowMoving value.
     */
    public static ResponseType slowMoving() {
        return _slowMoving;
    }

    /**
     * Create ResponseType object using default stopAndGoMovement value.
     */
    public static ResponseType stopAndGoMovement() {
        return _stopAndGoMovement;
    }


    protected static ResponseType __undefined_() {
        return __undefined;
    }

    // pseudo constructors
    public static ResponseType ValueOf(int _value) {
        // Maps a number to its shared instance: ValueOf(3) returns the pursuit instance, while 7,
        // -1 or any other number outside 0..6 returns the undefined instance, so the number itself
        // is not kept.
        switch (_value) {
        case _NOTINUSEORNOTEQUIPPED:
            return notInUseOrNotEquipped();
        case _EMERGENCY:
            return emergency();
        case _NONEMERGENCY:
            return nonEmergency();
        case _PURSUIT:
            return pursuit();
        case _STATIONARY:
            return stationary();
        case _SLOWMOVING:
            return slowMoving();
        case _STOPANDGOMOVEMENT:
            return stopAndGoMovement();
        default:
            return __undefined_();
        }
    }
    
    
    /// <summary>
    /// Reads one ResponseType from the bit stream and returns its number; the result feeds ValueOf,
    /// as the nested Decoder and RestrictionUserType show for their own enums.
    /// </summary>
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
    {
        int lvalue, retval;
        // The leading bit tells whether the value lies past the "..." marker; when set, the index
        // is read in the small non-negative whole number form and __UNDEFINED is returned, as it
        // names none of the known values.
        if (buffer.DecodeBit("extbit")) {
            lvalue = (int)buffer.DecodeSmallNonNegWholeNumber();
            retval = __UNDEFINED;
        }
        else {
            // Root values are a constrained whole number with a range of 7 (0..6), which takes 3
            // bits; the bits 011 give 3, pursuit.
            lvalue = (int)buffer.DecodeConsWholeNumber (7);
    
            // Three bits can also hold 7, which is no root value, so that case reaches the default
            // and throws Asn1InvalidEnumException rather than returning a value.
            switch (lvalue) {
            case _NOTINUSEORNOTEQUIPPED:
                retval = _NOTINUSEORNOTEQUIPPED;
                break;
            case _EMERGENCY:
                retval = _EMERGENCY;
                break;
            case _NONEMERGENCY:
                retval = _NONEMERGENCY;
                break;
            case _PURSUIT:
                retval = _PURSUIT;
                break;
            case _STATIONARY:
                retval = _STATIONARY;
                break;
            case _SLOWMOVING:
                retval = _SLOWMOVING;
                break;
            case _STOPANDGOMOVEMENT:
                retval = _STOPANDGOMOVEMENT;
                break;
            default:
                throw new Asn1InvalidEnumException(lvalue);
            }
        }
    
        buffer.TypeCode = 10;
        return retval;
    }
    
    /// <summary>
    /// Writes the value as one extension bit and then either a 3-bit root index or an extension
    /// number, the exact mirror of DecodeEnumValue.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        bool ext = false;
        int meVal;

        // The switch only decides root versus extension: 0..6 pass through unchanged, and any
        // other mValue keeps its raw number and takes the extension path.
        switch (mValue) {
        case _NOTINUSEORNOTEQUIPPED:
            meVal = _NOTINUSEORNOTEQUIPPED;
            break;
        case _EMERGENCY:
            meVal = _EMERGENCY;
            break;
        case _NONEMERGENCY:
            meVal = _NONEMERGENCY;
            break;
        case _PURSUIT:
            meVal = _PURSUIT;
            break;
        case _STATIONARY:
            meVal = _STATIONARY;
            break;
        case _SLOWMOVING:
            meVal = _SLOWMOVING;
            break;
        case _STOPANDGOMOVEMENT:
            meVal = _STOPANDGOMOVEMENT;
            break;
        default:
            meVal = mValue;
            ext = true;
            break;
        }

        // The extension bit has to come first, because the decoder reads it to choose which of the
        // two number forms follows.
        buffer.EncodeBit(ext, "extbit");
        if (ext) {
            // An extension number such as 7 is written in the small non-negative whole number form
            // that DecodeEnumValue reads back.
            buffer.EncodeSmallNonNegWholeNumber(meVal);
        }
        else {
            // Example: pursuit (3) goes out as the extension bit 0 followed by 011, four bits in
            // all.
            buffer.EncodeConsWholeNumber((long)meVal, 7);
        }
    }
    

    // Override ToString
    public override String ToString()
    {
        // Names match the ASN.1 identifiers exactly; any other number, including extension values
        // and the undefined marker, prints as "UNDEFINED".
        String s;
        switch (mValue) {
        case _NOTINUSEORNOTEQUIPPED:
            s = "notInUseOrNotEquipped";
            break;
        case _EMERGENCY:
            s = "emergency";
            break;
        case _NONEMERGENCY:
            s = "nonEmergency";
            break;
        case _PURSUIT:
            s = "pursuit";
            break;
        case _STATIONARY:
            s = "stationary";
            break;
        case _SLOWMOVING:
            s = "slowMoving";
            break;
        case _STOPANDGOMOVEMENT:
            s = "stopAndGoMovement";
            break;
        default:
            s = "UNDEFINED";
            break;
        }
        return s;
    }
    
    // Prints value in ASN.1 value notation
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        // Writes one line "name = value" at the given indent, for example "type = stationary", and
        // is what enclosing types call for their fields.
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
            // Decoding and mapping run in that order, so an unknown root value throws inside
            // DecodeEnumValue, before ValueOf is ever reached.
            return ValueOf(DecodeEnumValue(buffer));
        }
    }
}
/**
 * @brief Class declarations for type <tt>RestrictionAppliesTo</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 *  RestrictionAppliesTo ::= ENUMERATED {
 *      none (0),
 *      equippedTransit (1),
 *      equippedTaxis (2),
 *      equippedOther (3),
 *      emissionCompliant (4),
 *      equippedBicycle (5),
 *      weightCompliant (6),
 *      heightCompliant (7),
 *      pedestrians (8),
 *      slowMovingPersons (9),
 *      wheelchairUsers (10),
 *      visualDisabilities (11),
 *      audioDisabilities (12),
 *      otherUnknownDisabilities (13),
 *      ...
 *    }
 *
 * END
 * </pre>
 */
public class RestrictionAppliesTo : Asn1Enumerated {
    
    /*
     *  RestrictionAppliesTo ::= ENUMERATED {
     *      none (0),
     *      equippedTransit (1),
     *      equippedTaxis (2),
     *      equippedOther (3),
     *      emissionCompliant (4),
     *      equippedBicycle (5),
     *      weightCompliant (6),
     *      heightCompliant (7),
     *      pedestrians (8),
     *      slowMovingPersons (9),
     *      wheelchairUsers (10),
     *      visualDisabilities (11),
     *      audioDisabilities (12),
     *      otherUnknownDisabilities (13),
     *      ...
     *    }
     */
    public const int _NONE = (int)0;
    public const int _EQUIPPEDTRANSIT = (int)1;
    public const int _EQUIPPEDTAXIS = (int)2;
    public const int _EQUIPPEDOTHER = (int)3;
    public const int _EMISSIONCOMPLIANT = (int)4;
    public const int _EQUIPPEDBICYCLE = (int)5;
    public const int _WEIGHTCOMPLIANT = (int)6;
    public const int _HEIGHTCOMPLIANT = (int)7;
    public const int _PEDESTRIANS = (int)8;
    public const int _SLOWMOVINGPERSONS = (int)9;
    public const int _WHEELCHAIRUSERS = (int)10;
    public const int _VISUALDISABILITIES = (int)11;
    public const int _AUDIODISABILITIES = (int)12;
    public const int _OTHERUNKNOWNDISABILITIES = (int)13;
    /// <summary>
    /// Marker for numbers outside 0..13; ValueOf returns the instance built from it for any such
    /// input.
    /// </summary>
    public const int __UNDEFINED = (int)-999;
    /// <summary>
    /// Instances are created once, when the type initializes, and shared; every factory call and
    /// ValueOf result for the same number is the same object.
    /// </summary>
    private static RestrictionAppliesTo? _none = new RestrictionAppliesTo(_NONE);
    private static RestrictionAppliesTo? _equippedTransit = new RestrictionAppliesTo(_EQUIPPEDTRANSIT);
    private static RestrictionAppliesTo? _equippedTaxis = new RestrictionAppliesTo(_EQUIPPEDTAXIS);
    private static RestrictionAppliesTo? _equippedOther = new RestrictionAppliesTo(_EQUIPPEDOTHER);
    private static RestrictionAppliesTo? _emissionCompliant = new RestrictionAppliesTo(_EMISSIONCOMPLIANT);
    private static RestrictionAppliesTo? _equippedBicycle = new RestrictionAppliesTo(_EQUIPPEDBICYCLE);
    private static RestrictionAppliesTo? _weightCompliant = new RestrictionAppliesTo(_WEIGHTCOMPLIANT);
    private static RestrictionAppliesTo? _heightCompliant = new RestrictionAppliesTo(_HEIGHTCOMPLIANT);
    private static RestrictionAppliesTo? _pedestrians = new RestrictionAppliesTo(_PEDESTRIANS);
    private static RestrictionAppliesTo? _slowMovingPersons = new RestrictionAppliesTo(_SLOWMOVINGPERSONS);
    private static RestrictionAppliesTo? _wheelchairUsers = new RestrictionAppliesTo(_WHEELCHAIRUSERS);
    private static RestrictionAppliesTo? _visualDisabilities = new RestrictionAppliesTo(_VISUALDISABILITIES);
    private static RestrictionAppliesTo? _audioDisabilities = new RestrictionAppliesTo(_AUDIODISABILITIES);
    private static RestrictionAppliesTo? _otherUnknownDisabilities = new RestrictionAppliesTo(_OTHERUNKNOWNDISABILITIES);
    private static RestrictionAppliesTo? __undefined = new RestrictionAppliesTo(__UNDEFINED);

    /// <summary>
    /// Shared decoder instance; it pairs DecodeEnumValue with ValueOf to turn bits into one of the
    /// shared instances.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();
    
    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "RestrictionAppliesTo"; } }
    
    /// <summary>
    /// Same two setup calls as the other types here; they run once, before the first use of
    /// RestrictionAppliesTo.
    /// </summary>
    static RestrictionAppliesTo()
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }
    
    /// <summary>
    /// Only reachable from the class hierarchy, so the fixed set of shared instances is the usual
    /// way to get a value.
    /// </summary>
    protected RestrictionAppliesTo(int value_) : base(value_)
    {
    }

    /**
     * Create RestrictionAppliesTo object using default none value.
     */
    public static RestrictionAppliesTo none() {
        // Returns the prebuilt instance rather than a new object, as all the factories below do.
        return _none;
    }

    /**
     * Create RestrictionAppliesTo object using default equippedTransit value.
     */
    public static RestrictionAppliesTo equippedTransit() {
        return _equippedTransit;
    }

    /**
     * Create RestrictionAppliesTo object using default equippedTaxis value.
     */
    public static RestrictionAppliesTo equippedTaxis() {
        return _equippedTaxis;
    }

    /**
     * Create RestrictionAppliesTo object using default equippedOther value.
     */
    public static RestrictionAppliesTo equippedOther() {
        return _equippedOther;
    }

    /**
     * Create RestrictionAppliesTo object using default emissionCompliant value.
     */
    public static RestrictionAppliesTo emissionCompliant() {
        return _emissionCompliant;
    }

    /**
     * Create RestrictionAppliesTo object using default equippedBicycle value.
     */
    public static RestrictionAppliesTo equippedBicycle() {
        return _equippedBicycle;
    }

    /**
     * Create RestrictionAppliesTo object using default weightCompliant value.
     */
    public static RestrictionAppliesTo weightCompliant() {
        return _weightCompliant;
    }

    /**
     * Create RestrictionAppliesTo object using default heightCompliant value.
     */
    public static RestrictionAppliesTo heightCompliant() {
        return _heightCompliant;
    }

    /**
     * Create RestrictionAppliesTo object using default pedestrians value.
     */
    public static RestrictionAppliesTo pedestrians() {
        return _pedestrians;
    }

    /**
     * Create RestrictionAppliesTo object using default slowMovingPersons value.
     */
    public static RestrictionAppliesTo slowMovingPersons() {
        return _slowMovingPersons;
    }

    /**
     * Create RestrictionAppliesTo object using default wheelchairUsers value.
     */
    public static RestrictionAppliesTo wheelchairUsers() {
        return _wheelchairUsers;
    }

    /**
     * Create RestrictionAppliesTo object using default visualDisabilities value.
     */
    public static RestrictionAppliesTo visualDisabilities() {
        return _visualDisabilities;
    }

    /**
     * Create RestrictionAppliesTo object using default audioDisabilities value.
     */
    public static RestrictionAppliesTo audioDisabilities() {
        return _audioDisabilities;
    }

    /**
     * Create RestrictionAppliesTo object using default otherUnknownDisabilities value.
     */
    public static RestrictionAppliesTo otherUnknownDisabilities() {
        return _otherUnknownDisabilities;
    }


    protected static RestrictionAppliesTo __undefined_() {
        return __undefined;
    }

    // pseudo constructors
    public static RestrictionAppliesTo ValueOf(int _value) {
        // Example: ValueOf(8) yields the pedestrians instance; 14, 20 or -5 all fall to the
        // undefined instance and the actual number is lost.
        switch (_value) {
        case _NONE:
            return none();
        case _EQUIPPEDTRANSIT:
            return equippedTransit();
        case _EQUIPPEDTAXIS:
            return equippedTaxis();
        case _EQUIPPEDOTHER:
            return equippedOther();
        case _EMISSIONCOMPLIANT:
            return emissionCompliant();
        case _EQUIPPEDBICYCLE:
            return equippedBicycle();
        case _WEIGHTCOMPLIANT:
            return weightCompliant();
        case _HEIGHTCOMPLIANT:
            return heightCompliant();
        case _PEDESTRIANS:
            return pedestrians();
        case _SLOWMOVINGPERSONS:
            return slowMovingPersons();
        case _WHEELCHAIRUSERS:
            return wheelchairUsers();
        case _VISUALDISABILITIES:
            return visualDisabilities();
        case _AUDIODISABILITIES:
            return audioDisabilities();
        case _OTHERUNKNOWNDISABILITIES:
            return otherUnknownDisabilities();
        default:
            return __undefined_();
        }
    }
    
    
    /// <summary>
    /// Reads a RestrictionAppliesTo number; RestrictionUserType calls this directly for its
    /// basicType alternative, so the bits sit inline inside that choice.
    /// </summary>
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
    {
        int lvalue, retval;
        // A set first bit means a value added after the "..." marker; its index is read as a small
        // non-negative whole number and __UNDEFINED is returned.
        if (buffer.DecodeBit("extbit")) {
            lvalue = (int)buffer.DecodeSmallNonNegWholeNumber();
            retval = __UNDEFINED;
        }
        else {
            // Root values 0..13 are a constrained whole number with a range of 14, which takes 4
            // bits; 1000 decodes to 8, pedestrians.
            lvalue = (int)buffer.DecodeConsWholeNumber (14);
    
            // Four bits also allow 14 and 15, which match no case and throw
            // Asn1InvalidEnumException.
            switch (lvalue) {
            case _NONE:
                retval = _NONE;
                break;
            case _EQUIPPEDTRANSIT:
                retval = _EQUIPPEDTRANSIT;
                break;
            case _EQUIPPEDTAXIS:
                retval = _EQUIPPEDTAXIS;
                break;
            case _EQUIPPEDOTHER:
                retval = _EQUIPPEDOTHER;
                break;
            case _EMISSIONCOMPLIANT:
                retval = _EMISSIONCOMPLIANT;
                break;
            case _EQUIPPEDBICYCLE:
                retval = _EQUIPPEDBICYCLE;
                break;
            case _WEIGHTCOMPLIANT:
                retval = _WEIGHTCOMPLIANT;
                break;
            case _HEIGHTCOMPLIANT:
                retval = _HEIGHTCOMPLIANT;
                break;
            case _PEDESTRIANS:
                retval = _PEDESTRIANS;
                break;
            case _SLOWMOVINGPERSONS:
                retval = _SLOWMOVINGPERSONS;
                break;
            case _WHEELCHAIRUSERS:
                retval = _WHEELCHAIRUSERS;
                break;
            case _VISUALDISABILITIES:
                retval = _VISUALDISABILITIES;
                break;
            case _AUDIODISABILITIES:
                retval = _AUDIODISABILITIES;
                break;
            case _OTHERUNKNOWNDISABILITIES:
                retval = _OTHERUNKNOWNDISABILITIES;
                break;
            default:
                throw new Asn1InvalidEnumException(lvalue);
            }
        }
    
        buffer.TypeCode = 10;
        return retval;
    }
    
    /// <summary>
    /// Mirror of DecodeEnumValue: one extension bit, then a 4-bit root number or an extension
    /// number.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        bool ext = false;
        int meVal;

        // Values 0..13 stay in the root form; anything else is sent as an extension with its raw
        // number.
        switch (mValue) {
        case _NONE:
            meVal = _NONE;
            break;
        case _EQUIPPEDTRANSIT:
            meVal = _EQUIPPEDTRANSIT;
            break;
        case _EQUIPPEDTAXIS:
            meVal = _EQUIPPEDTAXIS;
            break;
        case _EQUIPPEDOTHER:
            meVal = _EQUIPPEDOTHER;
            break;
        case _EMISSIONCOMPLIANT:
            meVal = _EMISSIONCOMPLIANT;
            break;
        case _EQUIPPEDBICYCLE:
            meVal = _EQUIPPEDBICYCLE;
            break;
        case _WEIGHTCOMPLIANT:
            meVal = _WEIGHTCOMPLIANT;
            break;
        case _HEIGHTCOMPLIANT:
            meVal = _HEIGHTCOMPLIANT;
            break;
        case _PEDESTRIANS:
            meVal = _PEDESTRIANS;
            break;
        case _SLOWMOVINGPERSONS:
            meVal = _SLOWMOVINGPERSONS;
            break;
        case _WHEELCHAIRUSERS:
            meVal = _WHEELCHAIRUSERS;
            break;
        case _VISUALDISABILITIES:
            meVal = _VISUALDISABILITIES;
            break;
        case _AUDIODISABILITIES:
            meVal = _AUDIODISABILITIES;
            break;
        case _OTHERUNKNOWNDISABILITIES:
            meVal = _OTHERUNKNOWNDISABILITIES;
            break;
        default:
            meVal = mValue;
            ext = true;
            break;
        }

        // Written before the number so the reader knows whether 4 bits or the extension form
        // follows.
        buffer.EncodeBit(ext, "extbit");
        if (ext) {
            buffer.EncodeSmallNonNegWholeNumber(meVal);
        }
        else {
            // Example: pedestrians (8) becomes bit 0 then 1000, five bits in total.
            buffer.EncodeConsWholeNumber((long)meVal, 14);
        }
    }
    

    // Override ToString
    public override String ToString()
    {
        String s;
        // Names mirror the ASN.1 identifiers; numbers outside 0..13 print as "UNDEFINED".
        switch (mValue) {
        case _NONE:
            s = "none";
            break;
        case _EQUIPPEDTRANSIT:
            s = "equippedTransit";
            break;
        case _EQUIPPEDTAXIS:
            s = "equippedTaxis";
            break;
        case _EQUIPPEDOTHER:
            s = "equippedOther";
            break;
        case _EMISSIONCOMPLIANT:
            s = "emissionCompliant";
            break;
        case _EQUIPPEDBICYCLE:
            s = "equippedBicycle";
            break;
        case _WEIGHTCOMPLIANT:
            s = "weightCompliant";
            break;
        case _HEIGHTCOMPLIANT:
            s = "heightCompliant";
            break;
        case _PEDESTRIANS:
            s = "pedestrians";
            break;
        case _SLOWMOVINGPERSONS:
            s = "slowMovingPersons";
            break;
        case _WHEELCHAIRUSERS:
            s = "wheelchairUsers";
            break;
        case _VISUALDISABILITIES:
            s = "visualDisabilities";
            break;
        case _AUDIODISABILITIES:
            s = "audioDisabilities";
            break;
        case _OTHERUNKNOWNDISABILITIES:
            s = "otherUnknownDisabilities";
            break;
        default:
            s = "UNDEFINED";
            break;
        }
        return s;
    }
    
    // Prints value in ASN.1 value notation
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        // One "name = value" line at the given indent, used when a RestrictionUserType prints its
        // basicType.
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode (Asn1PerDecodeBuffer buffer) {
            // A root value outside 0..13 throws in DecodeEnumValue before ValueOf runs.
            return ValueOf(DecodeEnumValue(buffer));
        }
    }
}
/**
 * @brief Class declarations for type <tt>RestrictionClassAssignment</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 *  RestrictionClassAssignment ::= SEQUENCE {
 *      id RestrictionClassID,
 *      users RestrictionUserTypeList
 *    }
 *
 * END
 * </pre>
 */
public class RestrictionClassAssignment : Asn1Seq {
    /// <summary>
    /// Both fields are required for encoding; they stay null after the default constructor or Init
    /// until set or decoded.
    /// </summary>
    public RestrictionClassID? id;
    public RestrictionUserTypeList? users;

    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "RestrictionClassAssignment"; } }
    
    /// <summary>
    /// Same once-per-type setup calls as every type in this file.
    /// </summary>
    static RestrictionClassAssignment()
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Leaves both fields null, so Encode throws Asn1MissingRequiredException until id and users
    /// are assigned.
    /// </summary>
    public RestrictionClassAssignment()
    {
        Init();
    }

    /// <summary>
    /// Stores the given objects as they are; null arguments are accepted here and only rejected
    /// later by Encode.
    /// </summary>
    public RestrictionClassAssignment(RestrictionClassID id_, RestrictionUserTypeList users_)
    {
        id = id_;
        users = users_;
    }

    /// <summary>
    /// Wraps the number in a RestrictionClassID without a range check; the 0..255 bounds are passed
    /// only when the id is encoded or decoded.
    /// </summary>
    public RestrictionClassAssignment(long id_, RestrictionUserTypeList users_)
    {
        id = new RestrictionClassID(id_);
        users = users_;
    }

    /// <summary>
    /// Resets both fields; Decode calls it first so nothing from an earlier value survives a new
    /// read.
    /// </summary>
    public void Init() {
        id = null;
        users = null;
    }
    
    /// <summary>
    /// The count, GetElementValue and GetElementName agree on index 0 for id and 1 for users; any
    /// other index yields null.
    /// </summary>
    public override int GetElementCount() {
        return 2;
    }
    
    public override Object? GetElementValue(int index) {
        switch (index) {
        case 0: return id;
        case 1: return users;
        default: return null;
        }
    }

    
    public override String GetElementName(int index) {
        switch (index) {
        case 0: return "id";
        case 1: return "users";
        default: return null;
        }
    }

    /// <summary>
    /// Reads id and then users in exactly the order Encode writes them; packed encoding carries no
    /// tags, so the order alone tells the fields apart.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Clears old fields first; if reading users then fails, id may already hold the new value
        // while users stays null.
        Init();
    
        /* decode id */
        buffer.Context.EventDispatcher.StartElement("id", -1);
        // The id is read as an 8-bit constrained number through RestrictionClassID.Decode.
        id = new RestrictionClassID();
        id.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement("id", -1);

        /* decode users */
        buffer.Context.EventDispatcher.StartElement("users", -1);
        // A fresh list is made and fills itself from the buffer, beginning with its own length
        // count.
        users = new RestrictionUserTypeList();
        users.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement("users", -1);
    }

    /// <summary>
    /// Writes id then users, the order Decode expects; each must be non-null or
    /// Asn1MissingRequiredException names the missing field.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        if (id != null) {
            buffer.Context.EventDispatcher.StartElement("id", -1);
            id.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("id", -1);
        }
        else {
            throw new Asn1MissingRequiredException("id");
        }
        // If users is null, id's bits have already gone into the buffer before the exception is
        // thrown.
        if (users != null) {
            buffer.Context.EventDispatcher.StartElement("users", -1);
            users.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("users", -1);
        }
        else {
            throw new Asn1MissingRequiredException("users");
        }
    }

    /// <summary>
    /// Prints a braced block with each present field one level deeper, for example "entry {" then
    /// "id = 5" and the users entries, then "}"; null fields are skipped rather than reported.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine (_varName + " {");
        if (id != null) {
            id.Print(_out, "id", _level + 1);
        }
        if (users != null) {
            users.Print(_out, "users", _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine ("}");
    }

}
/**
 * @brief Class declarations for type <tt>RestrictionClassID</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 * RestrictionClassID ::= INTEGER(0..255)
 *
 * END
 * </pre>
 */
public class RestrictionClassID : Asn1Integer {

    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "RestrictionClassID"; } }
    
    /// <summary>
    /// Runs the same two setup calls as the other types, once per process.
    /// </summary>
    static RestrictionClassID()
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /**
     * Create RestrictionClassID object with default primitive value.
     */
    public RestrictionClassID()
    {
    }
    
    /// <summary>
    /// Stores the number as given; nothing here checks it against 0..255.
    /// </summary>
    public RestrictionClassID(long value_) : base(value_)
    {
    }

    /// <summary>
    /// Bounds 0..255 make a range of 256, so the id takes exactly 8 bits: 200 is read from
    /// 11001000.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        base.Decode(buffer, 0, 255);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        // Same 0..255 bounds as Decode, keeping both directions at 8 bits.
        base.Encode(buffer, 0, 255);
    }

}
/**
 * @brief Class declarations for type <tt>RestrictionClassList</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 * RestrictionClassList ::= SEQUENCE (SIZE(1..254)) OF RestrictionClassAssignment
 *
 * END
 * </pre>
 */
public class RestrictionClassList : Asn1SeqOf {
    /// <summary>
    /// Null after the default constructor; set to a sized array by the int constructor or by
    /// Decode.
    /// </summary>
    public RestrictionClassAssignment?[]? elements;

    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "RestrictionClassList"; } }
    
    static RestrictionClassList()
    {
        _SetKey2(_DSRCValues._rtkey);
        // Same setup pair as every type here, run before first use.
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /**
     * Creates a RestrictionClassList object.
     */
    public RestrictionClassList()
    {
        elements = null;
    }

    /**
     * Creates a RestrictionClassList object containing a fixed sequence of elements
     *<p> RestrictionClassList myRestrictionClassList = new RestrictionClassList (10);
     *<p> for (int count = 0; count < 10; count ++)
     *<p> {
     *<p> myRestrictionClassList.elements[count] = whatever;
     *<p> }
     *
     */
    public RestrictionClassList (int numRecords) { 
        // Every slot starts null and must be filled before Encode or Print, which dereference each
        // element.
        elements = new RestrictionClassAssignment?[numRecords];
    }
    
    public RestrictionClassList (RestrictionClassAssignment?[] elements_) {
        // Keeps a reference to the caller's array, so later changes to that array show up in this
        // list.
        elements = elements_;
    }
    
    /// <summary>
    /// Counts array slots, including any not yet filled.
    /// </summary>
    public int getLength () { return elements.Length; }

    /// <summary>
    /// Returns the same array viewed as its base element type, so callers see the live elements,
    /// not a copy.
    /// </summary>
    public override Asn1Type?[]? GetElementValues() {
        Asn1Type?[] e = elements;
        return e;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The 1..254 size bounds must be set on the buffer before the length is read, because they
        // decide how many bits the count uses.
        buffer.SetSizeConstraint(1, 254);
    
        long numRecords;
        /* decode length of SEQUENCE OF */
        numRecords = buffer.DecodeLength();
        // The array is sized from the decoded count, and the entries follow back to back with no
        // separators, each read in full before the next.
        elements = new RestrictionClassAssignment?[(int)numRecords];
        
        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new RestrictionClassAssignment();
            elements[i]!.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    /**
     * Encodes this type into the given encode buffer.
     * @param buffer Asn1PerEncodeBuffer containing the encoded value of this type
     * @exception Asn1Exception
     */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {    
        // Same 1..254 bounds as Decode, set before the length is written so both sides use the
        // same count width.
        buffer.SetSizeConstraint(1, 254);
    
        /* encode length determinant */
        buffer.EncodeLength((long)elements.Length);
    
        /* encode component values */
        
        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            // Each entry writes id then users; a null entry, or one with a missing field, stops
            // encoding part way through.
            elements[i]!.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    // Prints value in ASN.1 value notation
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        // Prints nothing when elements is null; otherwise each entry prints its own block at the
        // same level, named like "classes [0]", "classes [1]".
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String _tempStr = _varName + " [" + i.ToString() + "]";
                elements[i]!.Print(_out, _tempStr, _level);
            }
        }
    }

}
/**
 * @brief Class declarations for type <tt>RestrictionUserType</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 *  RestrictionUserType ::= CHOICE {
 *      basicType RestrictionAppliesTo,
 *      regional RestrictionUserType-regional,
 *      ...
 *    }
 *
 * END
 * </pre>
 */
public class
     RestrictionUserType : Asn1Choice {
    
    /// <summary>
    /// Choice ids are 1-based: 1 and 2 are the root alternatives, and 3 stands for an alternative
    /// added after the "..." marker.
    /// </summary>
    public const byte _BASICTYPE = (byte)1;
    public const byte _REGIONAL = (byte)2;
    public const byte _EXTELEM1 = (byte)3;
    
    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "RestrictionUserType"; } }
    
    static RestrictionUserType()
    {
        // Same once-per-type setup calls as the rest of the file.
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /**
     * Create a RestrictionUserType object with default primitive value.
     */
    public RestrictionUserType() : base()
    {
    }
    
    /**
     * Create a RestrictionUserType object with specified primitive value.
     */
    public RestrictionUserType(byte choiceId_, Asn1Type element_)
    {
        // The given id and element must agree, since Encode casts the element to the type that
        // matches the id.
        SetElement(choiceId_, element_);
    }

    /**
     * Accessor for the element name of the element currently selected in
     * this choice.
     * @return name of current element as a String.
     */
    public override String ElemName {
        // Derived from choiceID alone, so it is only meaningful once Decode or a setter has set
        // the id.
        get {
            switch (choiceID) {
            case _BASICTYPE:
            return "basicType";
            case _REGIONAL:
            return "regional";
            case _EXTELEM1:
            return "...";
            default:
            return "UNDEFINED";
            }
        }
    }

    /// <summary>
    /// Selects basicType and stores the enum value; it replaces whatever alternative was held
    /// before.
    /// </summary>
    public void Set_basicType(RestrictionAppliesTo value)
    {
        SetElement(_BASICTYPE, value);
    }
    public void Set_regional(RestrictionUserType_regional value)
    {
        SetElement(_REGIONAL, value);
    }
    /// <summary>
    /// Reads one choice: an extension bit, then either a 1-bit root index and the alternative's
    /// content, or an extension index and byte-aligned open type content.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        /* decode extension bit */
        bool isExt = buffer.DecodeBit("extbit");
    
        // The extension bit is clear, so one of the two root alternatives follows.
        if (!isExt) {//choice extension marker not present
    
            /* decode choice index */
            int index = (int)buffer.DecodeConsWholeNumber (2, "index");
            // Two root alternatives give a range of 2, so the index is a single bit: 0 becomes
            // choiceID 1 (basicType) and 1 becomes choiceID 2 (regional).
            choiceID = (byte)((byte)index + (byte)1);
    
            // choiceID is set just above, so ElemName already names the chosen alternative when
            // the element event starts.
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);

            switch (index) {
            case _BASICTYPE - 1:
                // The enum is read inline with its own extension bit and 4-bit value, and the
                // result is one of the shared RestrictionAppliesTo instances.
                element = RestrictionAppliesTo.ValueOf(RestrictionAppliesTo.DecodeEnumValue(buffer));
                break;
                
            case _REGIONAL - 1:
                element = new RestrictionUserType_regional();
                ((RestrictionUserType_regional)element).Decode (buffer);
                break;
                
            default:
                throw new Asn1InvalidChoiceOptionException(buffer, index);
            }
        }
    
        else {//extension marker present
            // Extension alternatives are numbered after the two root ones, so extension index 0
            // maps to choiceID 3, the _EXTELEM1 slot.
            int index = buffer.DecodeSmallNonNegWholeNumber();
            choiceID = index + 2 + 1;
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);

            // The open type content starts on an octet boundary, matching the ByteAlign in Encode.
            buffer.ByteAlign();
            // The extension content is kept as an undecoded open type rather than interpreted.
            Asn1OpenType element1 = new Asn1OpenType();
            element1.Decode (buffer);
            SetElement(choiceID, element1);
        }
    
        // Closes the element event opened in whichever branch ran.
        buffer.Context.EventDispatcher.EndElement(ElemName, -1);
    }

    /// <summary>
    /// Mirror of Decode. Example: basicType with pedestrians writes 0 (root), 0 (index), then 0 and
    /// 1000 for the enum, seven bits in all.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        // Any choiceID above 2 is an extension alternative and takes the open type path.
        bool ext = (choiceID > 2);
        buffer.EncodeBit (ext, "extbit");
        if (!ext) {
            // The 1-based choiceID becomes the 0-based 1-bit index that Decode adds one back to.
            buffer.EncodeConsWholeNumber ((long)(choiceID - 1), 2, "index");
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            switch (choiceID) {
            case _BASICTYPE:
                ((RestrictionAppliesTo)element).Encode(buffer);
                break;
            case _REGIONAL:
                ((RestrictionUserType_regional)element).Encode(buffer);
                break;
            default:
                throw new Asn1InvalidChoiceOptionException();
            }
        }
        else { //extension
            // Inverse of the decode mapping, so choiceID 3 goes out as extension index 0.
            buffer.EncodeSmallNonNegWholeNumber (choiceID - 2 - 1);
            buffer.Context.EventDispatcher.StartElement(ElemName, -1);
            // In the extension case the stored element has to be an Asn1OpenType, as Decode and
            // SetElement(_EXTELEM1, ...) leave it.
            Asn1OpenType element1 = (Asn1OpenType)element;
            // Must come before the open type, matching the ByteAlign that Decode does before
            // reading it.
            buffer.ByteAlign();
            element1.Encode(buffer);
        }
        buffer.Context.EventDispatcher.EndElement(ElemName, -1);
    }

    // Prints value in ASN.1 value notation
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        // Prints a braced block with the chosen alternative inside, labelled by ElemName, for
        // example "user {" then "basicType = pedestrians" then "}".
        Indent(_out, _level);
        _out.WriteLine (_varName + " {");
        if (element != null) {
            element.Print(_out, ElemName, _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine ("}");
    }
}
/**
 * @brief Class declarations for type <tt>RestrictionUserTypeList</tt>.
 *
 * <pre>
 * J2735-DSRC DEFINITIONS ::=
 * BEGIN
 *
 * RestrictionUserTypeList ::= SEQUENCE (SIZE(1..16)) OF RestrictionUserType
 *
 * END
 * </pre>
 */
public class RestrictionUserTypeList : Asn1SeqOf {
    /// <summary>
    /// Null after the default constructor; sized by the int constructor or by Decode.
    /// </summary>
    public RestrictionUserType?[]? elements;

    /**
     * Returns ASN.1 type name
     * @return ASN.1 type name
     */
    public String AsnTypeName { get { return "RestrictionUserTypeList"; } }
    
    static RestrictionUserTypeList()
    {
        _SetKey2(_DSRCValues._rtkey);
        // The shared per-type setup pair, run once before first use.
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /**
     * Creates a RestrictionUserTypeList object.
     */
    public RestrictionUserTypeList()
    {
        elements = null;
    }

    /**
     * Creates a RestrictionUserTypeList object containing a fixed sequence of elements
     *<p> RestrictionUserTypeList myRestrictionUserTypeList = new RestrictionUserTypeList (10);
     *<p> for (int count = 0; count < 10; count ++)
     *<p> {
     *<p> myRestrictionUserTypeList.elements[count] = whatever;
     *<p> }
     *
     */
    public RestrictionUserTypeList (int numRecords) { 
        // Slots start null and must all be filled before Encode or Print reach them.
        elements = new RestrictionUserType[numRecords];
    }
    
    public RestrictionUserTypeList (RestrictionUserType[] elements_) {
        // Keeps the caller's array itself rather than a copy.
        elements = elements_;
    }
    
    /// <summary>
    /// Counts array slots, filled or not.
    /// </summary>
    public int getLength () { return elements.Length; }

    public override Asn1Type?[]? GetElementValues() {
        // Hands back the live array typed as its base element type.
        Asn1Type[] e = elements;
        return e;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // Bounds 1..16 are set before the count is read; they fix the count's width, and under
        // X.691 two entries go out as 2-1 = 1 in 4 bits, 0001.
        buffer.SetSizeConstraint(1, 16);
    
        long numRecords;
        /* decode length of SEQUENCE OF */
        numRecords = buffer.DecodeLength();
        // The array is sized from the decoded count; each entry is then a full choice read in
        // turn.
        elements = new RestrictionUserType[(int)numRecords];
        
        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new RestrictionUserType();
            elements[i]!.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    /**
     * Encodes this type into the given encode buffer.
     * @param buffer Asn1PerEncodeBuffer containing the encoded value of this type
     * @exception Asn1Exception
     */
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {    
        // The same 1..16 bounds as Decode, set before the count is written.
        buffer.SetSizeConstraint(1, 16);
    
        /* encode length determinant */
        buffer.EncodeLength((long)elements.Length);
    
        /* encode component values */
        
        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            // Each entry writes its extension bit, index and content; a null slot stops encoding
            // at that point.
            elements[i]!.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    // Prints value in ASN.1 value notation
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        // Nothing is printed when elements is null; otherwise each choice prints its block at the
        // same level as "name [i]".
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String _tempStr = _varName + " [" + i.ToString() + "]";
                elements[i].Print(_out, _tempStr, _level);
            }
        }
    }

}
} // namespace DSRC
