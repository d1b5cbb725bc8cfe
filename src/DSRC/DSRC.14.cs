/*
 * Provides ASN.1 PER encoders, decoders and printers for a set of message field types. Each class
 * holds its value in a runtime base class and overrides Encode and Decode so that both directions
 * pass the same constraints to the buffer. The enumerations keep one shared instance per value,
 * and their nested Decoder classes return those instances. WorkZone reads and writes a
 * length-prefixed list of WorkZone_element, and each element wraps one WorkZone_element_item
 * choice. Every static constructor passes _rtkey and _licLocation from _DSRCValues to the runtime,
 * and _DSRCValues also holds named numeric codes.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {


/// <summary>
/// Extensible enumeration. Values in the root, 0 through 6, map to shared instances, and ValueOf
/// turns any other number into the shared __undefined instance instead of throwing.
/// </summary>
public class WiperStatus : Asn1Enumerated {

    /// <summary>
    /// Each root constant equals its PER root index, so Encode and DecodeEnumValue map index n
    /// straight to the constant of value n. __UNDEFINED (-999) is a marker that is never written as
    /// a root index.
    /// </summary>
    public const int _UNAVAILABLE = 0;
    public const int _OFF = 1;
    public const int _INTERMITTENT = 2;
    public const int _LOW = 3;
    public const int _HIGH = 4;
    public const int _WASHERINUSE = 5;
    public const int _AUTOMATICPRESENT = 6;
    public const int __UNDEFINED = -999;

    /// <summary>
    /// One instance per value, built when the class initialises. The factory methods and ValueOf
    /// always return these, so two WiperStatus values with the same known number are the same
    /// object.
    /// </summary>
    private static WiperStatus _unavailable = new WiperStatus(_UNAVAILABLE);
    private static WiperStatus _off = new WiperStatus(_OFF);
    private static WiperStatus _intermittent = new WiperStatus(_INTERMITTENT);
    private static WiperStatus _low = new WiperStatus(_LOW);
    private static WiperStatus _high = new WiperStatus(_HIGH);
    private static WiperStatus _washerInUse = new WiperStatus(_WASHERINUSE);
    private static WiperStatus _automaticPresent = new WiperStatus(_AUTOMATICPRESENT);
    private static WiperStatus __undefined = new WiperStatus(__UNDEFINED);

    /// <summary>
    /// Stateless decoder shared by all callers. It turns PER bits into one of the shared instances
    /// above.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();

    public string AsnTypeName { get { return "WiperStatus"; } }

    /// <summary>
    /// Passes the runtime key and licence location from _DSRCValues to the base class. Every type
    /// in this file repeats this step in its own static constructor.
    /// </summary>
    static WiperStatus() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Protected, so outside code gets values only through the factory methods or ValueOf, never by
    /// building new ones.
    /// </summary>
    protected WiperStatus(int value_) : base(value_) {}

    public static WiperStatus unavailable() { return _unavailable; }

    public static WiperStatus off() { return _off; }

    public static WiperStatus intermittent() { return _intermittent; }

    public static WiperStatus low() { return _low; }

    public static WiperStatus high() { return _high; }

    public static WiperStatus washerInUse() { return _washerInUse; }

    public static WiperStatus automaticPresent() { return _automaticPresent; }

    protected static WiperStatus __undefined_() { return __undefined; }

    /// <summary>
    /// Maps a raw number to its shared instance. Any value outside 0..6 returns __undefined, whose
    /// value is -999, so the original number is not kept. For example, ValueOf(9) and ValueOf(-1)
    /// both return __undefined.
    /// </summary>
    public static WiperStatus ValueOf(int _value) 
    {
        switch (_value){
        case _UNAVAILABLE: 
            return _unavailable;
        case _OFF: 
            return _off;
        case _INTERMITTENT: 
            return _intermittent;
        case _LOW: 
            return _low;
        case _HIGH: 
            return _high;
        case _WASHERINUSE: 
            return _washerInUse;
        case _AUTOMATICPRESENT: 
            return _automaticPresent;
        default: 
            return __undefined;
        }
    }

    /// <summary>
    /// Reads the extensible PER form. The first bit says whether the value is in the root. If the
    /// bit is clear, a whole number constrained to seven values (0..6) follows and picks the root
    /// constant; an index beyond 6 throws Asn1InvalidEnumException. If the bit is set, a small
    /// non-negative whole number follows and __UNDEFINED is returned. For example, bit 0 followed by
    /// index 3 gives _LOW.
    /// </summary>
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
        int retval;
        int idx;
        bool extbit;

        extbit = buffer.DecodeBit("extbit");
        if (extbit) {
            idx = buffer.DecodeSmallNonNegWholeNumber();
            retval = __UNDEFINED;
        }
        else {
            idx = (int)buffer.DecodeConsWholeNumber(7);
            switch (idx) 
            {
            case 0: 
                retval = _UNAVAILABLE;
                break;
            case 1: 
                retval = _OFF;
                break;
            case 2: 
                retval = _INTERMITTENT;
                break;
            case 3: 
                retval = _LOW;
                break;
            case 4: 
                retval = _HIGH;
                break;
            case 5: 
                retval = _WASHERINUSE;
                break;
            case 6: 
                retval = _AUTOMATICPRESENT;
                break;
            default: 
                throw new Asn1InvalidEnumException(idx);
            }
        }
        // Marks the buffer's last decoded type as universal ENUMERATED. Both the root path and the
        // extension path reach this line.
        buffer.TypeCode = Asn1MessageBufferBase.ATC_UNIVERSAL_ENUM;
        return retval;
    }

    /// <summary>
    /// Writes the inverse of DecodeEnumValue. A root value is written as a clear extension bit plus
    /// its index, bounded by seven values; for example, _HIGH gives bit 0 then index 4. Any other
    /// mValue sets the extension bit and is written as a small non-negative whole number.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        int idx;
        bool extbit = false;

        switch (mValue) 
        {
        case _UNAVAILABLE: 
            idx = 0;
            break;
        case _OFF: 
            idx = 1;
            break;
        case _INTERMITTENT: 
            idx = 2;
            break;
        case _LOW: 
            idx = 3;
            break;
        case _HIGH: 
            idx = 4;
            break;
        case _WASHERINUSE: 
            idx = 5;
            break;
        case _AUTOMATICPRESENT: 
            idx = 6;
            break;
        default: 
            idx = mValue;
            extbit = true;
            break;
        }
        buffer.EncodeBit(extbit, "extbit");
        if (extbit) {
            buffer.EncodeSmallNonNegWholeNumber(idx);
        }
        else {
            buffer.EncodeConsWholeNumber(idx, 7);
        }
    }

    /// <summary>
    /// Returns the ASN.1 identifier spelling, such as "washerInUse". Values outside the root print
    /// as "UNDEFINED".
    /// </summary>
    public override string ToString() 
    {
        switch (mValue) 
        {
        case _UNAVAILABLE: 
            return "unavailable";
        case _OFF: 
            return "off";
        case _INTERMITTENT: 
            return "intermittent";
        case _LOW: 
            return "low";
        case _HIGH: 
            return "high";
        case _WASHERINUSE: 
            return "washerInUse";
        case _AUTOMATICPRESENT: 
            return "automaticPresent";
        default: 
            return "UNDEFINED";
        }
    }

    /// <summary>
    /// Writes one line, "name = identifier", indented to the given level. Container Print methods
    /// call it with their own level plus one.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) 
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    /// <summary>
    /// Adapts DecodeEnumValue to the Asn1PerDecoder shape. The result goes through ValueOf, so it
    /// is always a shared instance, and an extension value that ValueOf does not know comes back as
    /// __undefined.
    /// </summary>
    public class Decoder : Asn1PerDecoder
    {
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            return ValueOf(DecodeEnumValue(buffer));
        }
    }
}

/// <summary>
/// SEQUENCE OF WorkZone_element with a size from 1 to 16. Decode sets the array size from the
/// encoded length, and Encode writes elements.Length and then each element in order.
/// </summary>
public class WorkZone : Asn1SeqOf {

    public string AsnTypeName { get { return "WorkZone"; } }

    /// <summary>
    /// Stays null after the parameterless constructor until Decode or a caller sets it. getLength,
    /// GetElementValues and Encode all read it as is, so it must be assigned before they are used.
    /// </summary>
    public WorkZone_element[] elements;

    static WorkZone() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }


    public WorkZone() {
        elements = null;
    }

    /// <summary>
    /// Allocates numRecords empty slots. Each slot must hold an element before Encode runs, because
    /// Encode calls Encode on every slot.
    /// </summary>
    public WorkZone (int numRecords) {
        elements = new WorkZone_element[numRecords];
    }

    public WorkZone (WorkZone_element[] elements_) {
        elements = elements_;
    }

    public int getLength() {
        return elements.Length;
    }
    public override Asn1Type[] GetElementValues() {
        return elements;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
        // The size constraint must be set right before DecodeLength so that the count is read as a
        // constrained length in 1..16. For example, a decoded count of 3 gives a three-slot array
        // that is then filled in order.
        buffer.SetSizeConstraint(1, 16);
        int elementCount = (int)buffer.DecodeLength();
        elements = new WorkZone_element[elementCount];
        for (int i = 0; i < elements.Length; ++i) {
            // Each element is bracketed by start and end events carrying its position, so event
            // listeners can follow which entry is being read.
            Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new WorkZone_element();
            elements[i].Decode(buffer);
            Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) 
    {
        // Writes the length under the same 1..16 constraint that Decode reads it with, which keeps
        // the two directions symmetric.
        buffer.SetSizeConstraint(1, 16);
        buffer.EncodeLength(elements.Length);

        for (int i = 0; i < elements.Length; ++i)  {
            Context.EventDispatcher.StartElement("elements", i);
            elements[i].Encode(buffer);
            Context.EventDispatcher.EndElement("elements", i);
        }
    }

    /// <summary>
    /// A null array prints nothing. Otherwise each entry prints under an indexed name at the same
    /// level, for example "zone [0] {".
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) 
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; ++i) {
                String _indexVarName = _varName + " [" + i.ToString() + "]";
                elements[i].Print(_out, _indexVarName, _level);
            }
        }
    }
}


/// <summary>
/// SEQUENCE with a single mandatory field, item. The GetElement methods below expose that field by
/// index for generic walkers.
/// </summary>
public class WorkZone_element : Asn1Seq {

    public WorkZone_element_item item;

    public string AsnTypeName { get { return "SEQUENCE"; } }

    static WorkZone_element() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }


    /// <summary>
    /// Starts with item unset. Encode requires it to be assigned before use.
    /// </summary>
    public WorkZone_element () {
        Init();
    }

    public WorkZone_element (WorkZone_element_item item_) {
        item = item_;
    }

    /// <summary>
    /// Clears item. Decode calls this first so that content from an earlier decode into the same
    /// object does not remain.
    /// </summary>
    public void Init() {
                item = null;}

    /// <summary>
    /// There is only one field. Index 0 maps to item, and any other index makes GetElementValue and
    /// GetElementName return null.
    /// </summary>
    public override int GetElementCount(){
        return 1;
    }

    public override Object GetElementValue(int index) {
        switch (index) {
        case 0: 
            return item;
        default: 
            return null;
        }
    }

    public override String GetElementName(int index) {
        switch (index) {
        case 0: 
            return "item";
        default: 
            return null;
        }
    }

    /// <summary>
    /// No presence bits are read, because the single field is mandatory. The item is read straight
    /// from the current buffer position.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        Init();
        Context.EventDispatcher.StartElement("item", -1);
        item = new WorkZone_element_item(); 
        item.Decode(buffer);
        Context.EventDispatcher.EndElement("item", -1);
    }

    /// <summary>
    /// Because item is mandatory, a null item throws Asn1MissingRequiredException naming "item",
    /// and nothing is written.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
        if (item != null) {
            Context.EventDispatcher.StartElement("item", -1);
            item.Encode(buffer);
            Context.EventDispatcher.EndElement("item", -1);
        } else {
            throw new Asn1MissingRequiredException("item");
        }
    }

    /// <summary>
    /// Prints the item one level deeper, between braces at this level. A null item prints only the
    /// braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (item != null) {
            item.Print(_out, "item", _level + 1);
        }

        Indent(_out, _level); _out.WriteLine("}");
    }
}



/// <summary>
/// CHOICE between an ITIS code and a text phrase. choiceID counts from 1, while the encoded index
/// counts from 0, so the two always differ by one.
/// </summary>
public class WorkZone_element_item : Asn1Choice {

    /// <summary>
    /// These constants are the choiceID values that ElemName, the setters and Encode switch on.
    /// </summary>
    public const byte _ITIS = 1;
    public const byte _TEXT = 2;

    public string AsnTypeName { get { return "CHOICE"; } }

    static WorkZone_element_item() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public WorkZone_element_item() {
    }

    public WorkZone_element_item (Byte choiceId_, Asn1Type element_) {
        SetElement(choiceId_, element_);
    }

    /// <summary>
    /// Gives the alternative's name from choiceID. Decode sets choiceID before its start event so
    /// that this name is correct. An unset or unknown choiceID gives "UNDEFINED".
    /// </summary>
    public override string ElemName {
        get {
            switch (choiceID) {

            case 1: 
                return "itis";

            case 2: 
                return "text";

            default: 
                return "UNDEFINED";
            }
        }
    }

    /// <summary>
    /// Each setter stores the value together with its choiceID, so Encode later picks the matching
    /// branch.
    /// </summary>
    public void Set_itis(ITIS.ITIScodes value) {
        SetElement(_ITIS, value);
    }
    public void Set_text(ITIStextPhrase value) {
        SetElement(_TEXT, value);
    }

    /// <summary>
    /// Reads an index constrained to two alternatives and stores choiceID as index plus one before
    /// anything else. For example, index 1 gives choiceID 2, so ElemName is "text" and an
    /// ITIStextPhrase is decoded. An index outside the two alternatives throws
    /// Asn1InvalidChoiceOptionException.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        int idx = (int)buffer.DecodeConsWholeNumber(2, "index");
        choiceID = idx + 1;
        Context.EventDispatcher.StartElement(ElemName, -1);
        switch (idx) {

        case 0: 
            element = new ITIS.ITIScodes();
            ((ITIS.ITIScodes)element).Decode(buffer);
            break;

        case 1: 
            element = new ITIStextPhrase();
            ((ITIStextPhrase)element).Decode(buffer);
            break;

        default:     
            throw new Asn1InvalidChoiceOptionException(buffer, idx);
        }
        Context.EventDispatcher.EndElement(ElemName, -1);
    }

    /// <summary>
    /// Writes choiceID minus one as the index and then the element of that alternative. choiceID
    /// must have been set by a setter, by the two-argument constructor or by Decode; any other
    /// value reaches the default case and throws.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) 
    {
        buffer.EncodeConsWholeNumber(choiceID - 1, 2, "index");
        Context.EventDispatcher.StartElement(ElemName, -1);

        switch (choiceID) {

        case 1: 
            ((ITIS.ITIScodes)element).Encode(buffer);
            break;

        case 2: 
            ((ITIStextPhrase)element).Encode(buffer);
            break;

        default:
            throw new Asn1InvalidChoiceOptionException();
        }
        Context.EventDispatcher.EndElement(ElemName, -1);
    }

    /// <summary>
    /// Prints the chosen element under its alternative name, one level deeper. If no element is
    /// set, only the braces are printed.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (element != null) {
            element.Print(_out, ElemName, _level + 1);
        }
        Indent(_out, _level); _out.WriteLine("}");
    }

}


/// <summary>
/// Integer constrained to -14400..14400. The same bounds go to Decode and Encode, so one range of
/// 28801 values is used in both directions.
/// </summary>
public class YawDetected : Asn1Integer {

    public string AsnTypeName { get { return "YawDetected"; } }

    static YawDetected() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public YawDetected () {}

    public YawDetected (long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, -14400, 14400);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, -14400, 14400);
    }
}


/// <summary>
/// Integer constrained to -32767..32767, which is 65535 values. Decode and Encode share the same
/// bounds.
/// </summary>
public class YawRate : Asn1Integer {

    public string AsnTypeName { get { return "YawRate"; } }

    static YawRate() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public YawRate () {}

    public YawRate (long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, -32767, 32767);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, -32767, 32767);
    }
}


/// <summary>
/// Non-extensible enumeration with eight values, 0 through 7. Unlike WiperStatus, it has no
/// undefined instance: ValueOf throws for an unknown number, and ValueOfNoExc returns null.
/// </summary>
public class YawRateConfidence : Asn1Enumerated {

    public const int _UNAVAILABLE = 0;
    public const int _DEGSEC_100_00 = 1;
    public const int _DEGSEC_010_00 = 2;
    public const int _DEGSEC_005_00 = 3;
    public const int _DEGSEC_001_00 = 4;
    public const int _DEGSEC_000_10 = 5;
    public const int _DEGSEC_000_05 = 6;
    public const int _DEGSEC_000_01 = 7;

    private static YawRateConfidence _unavailable = new YawRateConfidence(_UNAVAILABLE);
    private static YawRateConfidence _degSec_100_00 = new YawRateConfidence(_DEGSEC_100_00);
    private static YawRateConfidence _degSec_010_00 = new YawRateConfidence(_DEGSEC_010_00);
    private static YawRateConfidence _degSec_005_00 = new YawRateConfidence(_DEGSEC_005_00);
    private static YawRateConfidence _degSec_001_00 = new YawRateConfidence(_DEGSEC_001_00);
    private static YawRateConfidence _degSec_000_10 = new YawRateConfidence(_DEGSEC_000_10);
    private static YawRateConfidence _degSec_000_05 = new YawRateConfidence(_DEGSEC_000_05);
    private static YawRateConfidence _degSec_000_01 = new YawRateConfidence(_DEGSEC_000_01);

    public static readonly Decoder DECODER = new Decoder();

    public string AsnTypeName { get { return "YawRateConfidence"; } }

    static YawRateConfidence() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    protected YawRateConfidence(int value_) : base(value_) {}

    public static YawRateConfidence unavailable() { return _unavailable; }

    public static YawRateConfidence degSec_100_00() { return _degSec_100_00; }

    public static YawRateConfidence degSec_010_00() { return _degSec_010_00; }

    public static YawRateConfidence degSec_005_00() { return _degSec_005_00; }

    public static YawRateConfidence degSec_001_00() { return _degSec_001_00; }

    public static YawRateConfidence degSec_000_10() { return _degSec_000_10; }

    public static YawRateConfidence degSec_000_05() { return _degSec_000_05; }

    public static YawRateConfidence degSec_000_01() { return _degSec_000_01; }

    /// <summary>
    /// Throws Asn1InvalidEnumException for any number that ValueOfNoExc does not recognise. For
    /// example, 8 throws and 7 returns _degSec_000_01.
    /// </summary>
    public static YawRateConfidence ValueOf(int _value) 
    {
        YawRateConfidence value = ValueOfNoExc(_value);
        if (value == null) { throw new Asn1InvalidEnumException(_value); }
        return value;
    }

    /// <summary>
    /// Returns null for an unknown number, for callers that want to test a value without catching
    /// an exception.
    /// </summary>
    public static YawRateConfidence ValueOfNoExc(int _value) 
    {
        switch (_value){
        case _UNAVAILABLE: 
            return _unavailable;
        case _DEGSEC_100_00: 
            return _degSec_100_00;
        case _DEGSEC_010_00: 
            return _degSec_010_00;
        case _DEGSEC_005_00: 
            return _degSec_005_00;
        case _DEGSEC_001_00: 
            return _degSec_001_00;
        case _DEGSEC_000_10: 
            return _degSec_000_10;
        case _DEGSEC_000_05: 
            return _degSec_000_05;
        case _DEGSEC_000_01: 
            return _degSec_000_01;
        default: 
            return null;
        }
    }

    /// <summary>
    /// No extension bit is read. The index is a whole number constrained to eight values and maps
    /// one-to-one onto the constants, for example 5 to _DEGSEC_000_10. Any other index throws.
    /// </summary>
    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
        int idx = (int)buffer.DecodeConsWholeNumber(8);
        int retval;

        switch (idx) 
        {
        case 0: 
            retval = _UNAVAILABLE;
            break;
        case 1: 
            retval = _DEGSEC_100_00;
            break;
        case 2: 
            retval = _DEGSEC_010_00;
            break;
        case 3: 
            retval = _DEGSEC_005_00;
            break;
        case 4: 
            retval = _DEGSEC_001_00;
            break;
        case 5: 
            retval = _DEGSEC_000_10;
            break;
        case 6: 
            retval = _DEGSEC_000_05;
            break;
        case 7: 
            retval = _DEGSEC_000_01;
            break;
        default: 
            throw new Asn1InvalidEnumException(idx);
        }
        buffer.TypeCode = Asn1MessageBufferBase.ATC_UNIVERSAL_ENUM;
        return retval;
    }

    /// <summary>
    /// Inverse of DecodeEnumValue, bounded by eight values. Any value outside the root throws
    /// instead of being written.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        int idx;

        switch (mValue) 
        {
        case _UNAVAILABLE: 
            idx = 0;
            break;
        case _DEGSEC_100_00: 
            idx = 1;
            break;
        case _DEGSEC_010_00: 
            idx = 2;
            break;
        case _DEGSEC_005_00: 
            idx = 3;
            break;
        case _DEGSEC_001_00: 
            idx = 4;
            break;
        case _DEGSEC_000_10: 
            idx = 5;
            break;
        case _DEGSEC_000_05: 
            idx = 6;
            break;
        case _DEGSEC_000_01: 
            idx = 7;
            break;
        default: 
            throw new Asn1InvalidEnumException(mValue);
        }
        buffer.EncodeConsWholeNumber(idx, 8);
    }

    /// <summary>
    /// Returns the ASN.1 identifiers, which use hyphens, such as "degSec-000-10".
    /// </summary>
    public override string ToString() 
    {
        switch (mValue) 
        {
        case _UNAVAILABLE: 
            return "unavailable";
        case _DEGSEC_100_00: 
            return "degSec-100-00";
        case _DEGSEC_010_00: 
            return "degSec-010-00";
        case _DEGSEC_005_00: 
            return "degSec-005-00";
        case _DEGSEC_001_00: 
            return "degSec-001-00";
        case _DEGSEC_000_10: 
            return "degSec-000-10";
        case _DEGSEC_000_05: 
            return "degSec-000-05";
        case _DEGSEC_000_01: 
            return "degSec-000-01";
        default: 
            return "UNDEFINED";
        }
    }

    public override void Print(TextWriter _out, string _varName, int _level) 
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }

    /// <summary>
    /// Uses the throwing ValueOf. DecodeEnumValue already rejects any index above 7, so the lookup
    /// always finds a shared instance here.
    /// </summary>
    public class Decoder : Asn1PerDecoder
    {
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
            return ValueOf(DecodeEnumValue(buffer));
        }
    }
}


/// <summary>
/// Integer constrained to 0..10000, with the same bounds used for Decode and Encode.
/// </summary>
public class ZoneLength : Asn1Integer {

    public string AsnTypeName { get { return "ZoneLength"; } }

    static ZoneLength() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public ZoneLength () {}

    public ZoneLength (long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0, 10000);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0, 10000);
    }
}


/// <summary>
/// Integer constrained to 0..15, which is sixteen values, with the same bounds used in both
/// directions.
/// </summary>
public class Zoom : Asn1Integer {

    public string AsnTypeName { get { return "Zoom"; } }

    static Zoom() 
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public Zoom () {}

    public Zoom (long value_) : base(value_) {}

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer, 0, 15);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        base.Encode(buffer, 0, 15);
    }
}


/// <summary>
/// Named numeric codes in several independent groups, plus the runtime key and location that every
/// static constructor above reads. Numbers repeat across groups, for example 0 is vehicleSafetyExt,
/// unknownVehicleClass, reservedMessageId_D, unknownFuel and noRegion, so a number means something
/// only within its group.
/// </summary>
public class _DSRCValues {

    public _DSRCValues() {}

/// <summary>
/// Extension identifiers, numbered 0 through 2.
/// </summary>
public static readonly long vehicleSafetyExt = 0;
public static readonly long specialVehicleExt = 1;
public static readonly long supplementalVehicleExt = 2;
/// <summary>
/// Vehicle class codes grouped in bands: passenger from 10, light truck from 20, truck from 25,
/// motorcycle from 40, transit from 50, emergency from 60, other traveler from 80 and
/// infrastructure from 90. Within a band, the first two codes are the unknown and other types.
/// </summary>
public static readonly long unknownVehicleClass = 0;
public static readonly long specialVehicleClass = 1;
public static readonly long passenger_Vehicle_TypeUnknown = 10;
public static readonly long passenger_Vehicle_TypeOther = 11;
public static readonly long lightTruck_Vehicle_TypeUnknown = 20;
public static readonly long lightTruck_Vehicle_TypeOther = 21;
public static readonly long truck_Vehicle_TypeUnknown = 25;
public static readonly long truck_Vehicle_TypeOther = 26;
public static readonly long truck_axleCnt2 = 27;
public static readonly long truck_axleCnt3 = 28;
public static readonly long truck_axleCnt4 = 29;
public static readonly long truck_axleCnt4Trailer = 30;
public static readonly long truck_axleCnt5Trailer = 31;
public static readonly long truck_axleCnt6Trailer = 32;
public static readonly long truck_axleCnt5MultiTrailer = 33;
public static readonly long truck_axleCnt6MultiTrailer = 34;
public static readonly long truck_axleCnt7MultiTrailer = 35;
public static readonly long motorcycle_TypeUnknown = 40;
public static readonly long motorcycle_TypeOther = 41;
public static readonly long motorcycle_Cruiser_Standard = 42;
public static readonly long motorcycle_SportUnclad = 43;
public static readonly long motorcycle_SportTouring = 44;
public static readonly long motorcycle_SuperSport = 45;
public static readonly long motorcycle_Touring = 46;
public static readonly long motorcycle_Trike = 47;
public static readonly long motorcycle_wPassengers = 48;
public static readonly long transit_TypeUnknown = 50;
public static readonly long transit_TypeOther = 51;
public static readonly long transit_BRT = 52;
public static readonly long transit_ExpressBus = 53;
public static readonly long transit_LocalBus = 54;
public static readonly long transit_SchoolBus = 55;
public static readonly long transit_FixedGuideway = 56;
public static readonly long transit_Paratransit = 57;
public static readonly long transit_Paratransit_Ambulance = 58;
public static readonly long emergency_TypeUnknown = 60;
public static readonly long emergency_TypeOther = 61;
public static readonly long emergency_Fire_Light_Vehicle = 62;
public static readonly long emergency_Fire_Heavy_Vehicle = 63;
public static readonly long emergency_Fire_Paramedic_Vehicle = 64;
public static readonly long emergency_Fire_Ambulance_Vehicle = 65;
public static readonly long emergency_Police_Light_Vehicle = 66;
public static readonly long emergency_Police_Heavy_Vehicle = 67;
public static readonly long emergency_Other_Responder = 68;
public static readonly long emergency_Other_Ambulance = 69;
public static readonly long otherTraveler_TypeUnknown = 80;
public static readonly long otherTraveler_TypeOther = 81;
public static readonly long otherTraveler_Pedestrian = 82;
public static readonly long otherTraveler_Visually_Disabled = 83;
public static readonly long otherTraveler_Physically_Disabled = 84;
public static readonly long otherTraveler_Bicycle = 85;
public static readonly long otherTraveler_Vulnerable_Roadworker = 86;
public static readonly long infrastructure_TypeUnknown = 90;
public static readonly long infrastructure_Fixed = 91;
public static readonly long infrastructure_Movable = 92;
public static readonly long equipped_CargoTrailer = 93;
/// <summary>
/// Message identifiers. The names ending in _D run from 0 to 17, and the plain names continue from
/// 18 to 50 without reusing a number.
/// </summary>
public static readonly long reservedMessageId_D = 0;
public static readonly long alaCarteMessage_D = 1;
public static readonly long basicSafetyMessage_D = 2;
public static readonly long basicSafetyMessageVerbose_D = 3;
public static readonly long commonSafetyRequest_D = 4;
public static readonly long emergencyVehicleAlert_D = 5;
public static readonly long intersectionCollision_D = 6;
public static readonly long mapData_D = 7;
public static readonly long nmeaCorrections_D = 8;
public static readonly long probeDataManagement_D = 9;
public static readonly long probeVehicleData_D = 10;
public static readonly long roadSideAlert_D = 11;
public static readonly long rtcmCorrections_D = 12;
public static readonly long signalPhaseAndTimingMessage_D = 13;
public static readonly long signalRequestMessage_D = 14;
public static readonly long signalStatusMessage_D = 15;
public static readonly long travelerInformation_D = 16;
public static readonly long uperFrame_D = 17;
public static readonly long mapData = 18;
public static readonly long signalPhaseAndTimingMessage = 19;
public static readonly long basicSafetyMessage = 20;
public static readonly long commonSafetyRequest = 21;
public static readonly long emergencyVehicleAlert = 22;
public static readonly long intersectionCollision = 23;
public static readonly long nmeaCorrections = 24;
public static readonly long probeDataManagement = 25;
public static readonly long probeVehicleData = 26;
public static readonly long roadSideAlert = 27;
public static readonly long rtcmCorrections = 28;
public static readonly long signalRequestMessage = 29;
public static readonly long signalStatusMessage = 30;
public static readonly long travelerInformation = 31;
public static readonly long personalSafetyMessage = 32;
public static readonly long roadSafetyMessage = 33;
public static readonly long roadWeatherMessage = 34;
public static readonly long probeDataConfigMessage = 35;
public static readonly long probeDataReportMessage = 36;
public static readonly long tollAdvertisementMessage = 37;
public static readonly long tollUsageMessage = 38;
public static readonly long tollUsageAckMessage = 39;
public static readonly long cooperativeControlMessage = 40;
public static readonly long sensorDataSharingMessage = 41;
public static readonly long maneuverSharingAndCoordinatingMessage = 42;
public static readonly long roadGeometryAndAttributes = 43;
public static readonly long personalSafetyMessage2 = 44;
public static readonly long trafficSignalPhaseAndTiming = 45;
public static readonly long signalControlAndPrioritizationRequest = 46;
public static readonly long signalControlAndPrioritizationStatus = 47;
public static readonly long roadUserChargingConfigMessage = 48;
public static readonly long roadUserChargingReportMessage = 49;
public static readonly long trafficLightStatusMessage = 50;
/// <summary>
/// Fuel type codes, numbered 0 through 9.
/// </summary>
public static readonly long unknownFuel = 0;
public static readonly long gasoline = 1;
public static readonly long ethanol = 2;
public static readonly long diesel = 3;
public static readonly long electric = 4;
public static readonly long hybrid = 5;
public static readonly long hydrogen = 6;
public static readonly long natGasLiquid = 7;
public static readonly long natGasComp = 8;
public static readonly long propane = 9;
/// <summary>
/// Region codes: 0 for no region and 1 through 4 for the add groups.
/// </summary>
public static readonly long noRegion = 0;
public static readonly long addGrpA = 1;
public static readonly long addGrpB = 2;
public static readonly long addGrpC = 3;
public static readonly long addGrpD = 4;

/* Runtime license key for DSRC (placeholder; supply the real key) */
public static readonly byte [] _rtkey = {0, 0, 0, 0, 0, 0, 0, 0};
/// <summary>
/// Passed with _rtkey to _SetLicLocation by every static constructor in this file. Unlike _rtkey it
/// is not readonly, but a new value reaches only those types whose static constructors have not yet
/// run.
/// </summary>
public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";

}

} // end package DSRC
