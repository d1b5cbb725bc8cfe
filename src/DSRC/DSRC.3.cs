/*
 * Defines the PER-encoded message types for a roadside event report and for a list of exit
 * services. EventDescription is a sequence with one mandatory event code, five optional fields and
 * a slot for extension additions. Its description and regional fields are bounded lists, of codes
 * and of regional extensions. ExitService is a list of 1 to 16 entries, and each entry wraps a
 * two-way choice between a code and a text phrase. Each type reads its own preamble or length,
 * then calls Decode on its children in declaration order; Encode writes in that same order, so the
 * two must stay matched, and both report every element's start and end to the buffer's event
 * dispatcher.
 */
using System ;
using System.CodeDom.Compiler ;
using System.IO;
using System.Runtime;
using System.Security.Permissions ;
using System.Xml.Serialization ;

using Com.Objsys.Asn1.Runtime ;

namespace DSRC
{
#region Sequence Definition
/**
 * Type-safe definition of ASN.1 SEQUENCE "EventDescription".
 */
public class EventDescription : Asn1Seq {
    /// <summary>
    /// Runs once before the type is first used and passes the key and licence location held in
    /// _DSRCValues to the runtime base class.
    /// </summary>
    static EventDescription() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Mandatory field with no presence bit in the preamble: Encode throws
    /// Asn1MissingRequiredException when it is null, and Decode always reads it.
    /// </summary>
    public ITIS.ITIScodes typeEvent;

    /// <summary>
    /// Optional like the four fields after it: null means absent, and the matching preamble bit is
    /// derived from that null check when encoding.
    /// </summary>
    public EventDescription_description description;

    public Priority priority;

    public HeadingSlice heading;

    public Extent extent;

    public EventDescription_regional regional;

    /// <summary>
    /// Holds extension additions that follow the root fields; the extension bit is set only when
    /// this is non-null and holds at least one value, and no constructor sets it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public EventDescription() {
        Init();
    }

    public EventDescription
    (ITIS.ITIScodes typeEvent_, EventDescription_description description_, Priority priority_, HeadingSlice heading_, Extent extent_, EventDescription_regional regional_) {
        typeEvent = typeEvent_;
        description = description_;
        priority = priority_;
        heading = heading_;
        extent = extent_;
        regional = regional_;
    }

    public EventDescription
    (ITIS.ITIScodes typeEvent_) {
        typeEvent = typeEvent_;
    }

    /// <summary>
    /// Overload that wraps a raw numeric event code and a raw priority byte array in their types;
    /// the other arguments are stored as given.
    /// </summary>
    public EventDescription
    (long typeEvent_, EventDescription_description description_, byte[] priority_, HeadingSlice heading_, Extent extent_, EventDescription_regional regional_) {
        typeEvent = new ITIS.ITIScodes(typeEvent_);
        description = description_;
        priority = new Priority(priority_);
        heading = heading_;
        extent = extent_;
        regional = regional_;
    }

    public EventDescription
    (long typeEvent_) {
        typeEvent = new ITIS.ITIScodes(typeEvent_);
    }

    public string AsnTypeName {
        get {
            return ("EventDescription");
        }
    }

    public void Init() {
        typeEvent = null;
        description = null;
        priority = null;
        heading = null;
        extent = null;
        regional = null;
        extElem1 = null;
    }

    /// <summary>
    /// The count of 7 includes extElem1 as the last slot, index 6.
    /// </summary>
    public override int GetElementCount() {
        return 7;
    }

    public override System.Object GetElementValue(int index) {
        switch (index) {
        case 0: return typeEvent;
        case 1: return description;
        case 2: return priority;
        case 3: return heading;
        case 4: return extent;
        case 5: return regional;
        case 6: return extElem1;
        }
        return null;
    }

    /// <summary>
    /// Names cover indexes 0 to 5 only; any other index returns null.
    /// </summary>
    public override string GetElementName(int index) {
        switch (index) {
        case 0: return "typeEvent";
        case 1: return "description";
        case 2: return "priority";
        case 3: return "heading";
        case 4: return "extent";
        case 5: return "regional";
        }
        return null;
    }

    /// <summary>
    /// Reads a six-bit preamble before any field: the extension bit, then one presence bit per
    /// optional field in declaration order, matching the order Encode writes them.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        Init();
        // Example: a value with only typeEvent and priority set and no extensions arrives as the
        // bits 0, 0, 1, 0, 0, 0, so only typeEvent and priority are read after them.
        bool extbit = buffer.DecodeBit("extbit");
        bool descriptionPresent = buffer.DecodeBit("descriptionPresent");
        bool priorityPresent = buffer.DecodeBit("priorityPresent");
        bool headingPresent = buffer.DecodeBit("headingPresent");
        bool extentPresent = buffer.DecodeBit("extentPresent");
        bool regionalPresent = buffer.DecodeBit("regionalPresent");
        buffer.Context.EventDispatcher.StartElement("typeEvent", - 1) ;
        typeEvent = new ITIS.ITIScodes();
        typeEvent.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("typeEvent", - 1) ;

        if (descriptionPresent) {
            buffer.Context.EventDispatcher.StartElement("description", - 1) ;
            description = new EventDescription_description();
            description.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("description", - 1) ;
        } else {
            description = null;
        }

        if (priorityPresent) {
            buffer.Context.EventDispatcher.StartElement("priority", - 1) ;
            priority = new Priority();
            priority.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("priority", - 1) ;
        } else {
            priority = null;
        }

        if (headingPresent) {
            buffer.Context.EventDispatcher.StartElement("heading", - 1) ;
            heading = new HeadingSlice();
            heading.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("heading", - 1) ;
        } else {
            heading = null;
        }

        if (extentPresent) {
            buffer.Context.EventDispatcher.StartElement("extent", - 1) ;
            // Extent is read as an enumerated index and mapped to an instance by Extent.ValueOf,
            // not through an instance Decode call.
            int enumVal = Extent.DecodeEnumValue(buffer);
            extent = Extent.ValueOf(enumVal);
            buffer.Context.EventDispatcher.EndElement("extent", - 1) ;
        } else {
            extent = null;
        }

        if (regionalPresent) {
            buffer.Context.EventDispatcher.StartElement("regional", - 1) ;
            regional = new EventDescription_regional();
            regional.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", - 1) ;
        } else {
            regional = null;
        }

        // Extension block: a small length gives the number of additions, then one bit per addition
        // says which are present, then an open-type value is read for each set bit.
        if (extbit) {
            int sopCount  = buffer.DecodeSmallLength();
            int i = 0;
            int new_pos = buffer.BitOffset;
            bool[] bits = new bool[sopCount];
            for (; i < sopCount; i++) {
                bits[i] = buffer.DecodeBit("unknown");
            }
            // Reset so the second loop walks the same bit positions that the first loop filled.
            i = 0;

            if (i < sopCount) {
                extElem1 = new Asn1OpenExt();
                int _cnt_elem = 0;
                for (; i < sopCount; i++) {
                    if (bits[i]) {
                        buffer.Context.EventDispatcher.StartElement("...", - 1) ;
                        extElem1.DecodeOpenType(buffer, true, _cnt_elem ++);
                        buffer.Context.EventDispatcher.EndElement("...", - 1) ;
                    } else {
                        // A null placeholder keeps each addition at the position of its bit; for
                        // sopCount 3 and bits 1, 0, 1, slots 0 and 2 hold decoded values and slot
                        // 1 holds null.
                        extElem1.SetOpenType(null, _cnt_elem ++);
                    }
                }
            }
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // An extElem1 that is non-null but empty is encoded exactly like a missing one, with the
        // extension bit cleared.
        bool extensionBit = (extElem1 != null && extElem1.mValue.Count > 0);
        buffer.EncodeBit(extensionBit, "extbit");
        buffer.EncodeBit((description != null), null);
        buffer.EncodeBit((priority != null), null);
        buffer.EncodeBit((heading != null), null);
        buffer.EncodeBit((extent != null), null);
        buffer.EncodeBit((regional != null), null);
        // typeEvent is checked only after the preamble bits have been written, so a missing value
        // throws with those bits already in the buffer.
        if (typeEvent != null) {
            buffer.Context.EventDispatcher.StartElement("typeEvent", - 1) ;
            typeEvent.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("typeEvent", - 1) ;
        } else {
            throw new Asn1MissingRequiredException("typeEvent");
        }
        if (description != null) {
            buffer.Context.EventDispatcher.StartElement("description", - 1) ;
            description.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("description", - 1) ;
        }
        if (priority != null) {
            buffer.Context.EventDispatcher.StartElement("priority", - 1) ;
            priority.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("priority", - 1) ;
        }
        if (heading != null) {
            buffer.Context.EventDispatcher.StartElement("heading", - 1) ;
            heading.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("heading", - 1) ;
        }
        if (extent != null) {
            buffer.Context.EventDispatcher.StartElement("extent", - 1) ;
            extent.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("extent", - 1) ;
        }
        if (regional != null) {
            buffer.Context.EventDispatcher.StartElement("regional", - 1) ;
            regional.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", - 1) ;
        }
        // Mirrors the decoder's extension block: the count of additions, then their presence bits
        // through EncodeExtBits, then their values; two additions write a small length of 2 first.
        if (extensionBit) {
            long sopCount  = 0;
            if ((extElem1 != null)) {
                sopCount  += extElem1.mValue.Count;
            }
            buffer.EncodeSmallLength((int) sopCount);
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.EncodeExtBits(buffer);
            }
            if ((extElem1 != null && extElem1.mValue.Count > 0)) {
                extElem1.Encode(buffer);
            }
        }
    }

    /// <summary>
    /// Writes the name and an opening brace, the non-null fields one level deeper, then a closing
    /// brace at the original level; absent fields print nothing.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (typeEvent != null) {
            typeEvent.Print(_out, "typeEvent", _level + 1) ;
        }
        if (description != null) {
            description.Print(_out, "description", _level + 1) ;
        }
        if (priority != null) {
            priority.Print(_out, "priority", _level + 1) ;
        }
        if (heading != null) {
            heading.Print(_out, "heading", _level + 1) ;
        }
        if (extent != null) {
            extent.Print(_out, "extent", _level + 1) ;
        }
        if (regional != null) {
            regional.Print(_out, "regional", _level + 1) ;
        }
        if (extElem1 != null) {
            // The runtime type name of the extension holder is added in parentheses to its label
            // when it is non-empty.
            string extName = ((Asn1Type) extElem1).AsnTypeName;
            if ((extName != null) && (! extName.Equals(""))) {
                extName = " (" + extName + ")";
            } else {
                extName = "";
            }
            extElem1.Print(_out, "extElem1" + extName, _level + 1) ;
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
#endregion

#region Sequence-of Definition
/**
 * Type-safe definition of ASN.1 SEQUENCE-OF "EventDescription_description".
 */
public class EventDescription_description : Asn1SeqOf {
    /// <summary>
    /// Same one-time runtime setup as the other types in this namespace.
    /// </summary>
    static EventDescription_description() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }
    /// <summary>
    /// Null until set by a constructor or by Decode; Encode and getLength read elements.Length, so
    /// calling them while it is null throws NullReferenceException.
    /// </summary>
    public ITIS.ITIScodes[] elements;

    public EventDescription_description() {
        elements = null;
    }

    /// <summary>
    /// Creates an array of numRecords null slots, and each slot must be filled before Encode, which
    /// calls Encode on every element.
    /// </summary>
    public EventDescription_description(int numRecords) {
        elements = new ITIS.ITIScodes[numRecords];
    }

    public
    EventDescription_description(ITIS.ITIScodes[] elements_) {
        elements = elements_;
    }

    public int getLength() {
        return elements.Length;
    }

    public string AsnTypeName {
        get {
            return ("SEQUENCE OF");
        }
    }

    /// <summary>
    /// Returns the same array through reference conversion, so changes made through the result show
    /// up in elements.
    /// </summary>
    public override Asn1Type[] GetElementValues() {
        Asn1Type[] elementConverted = elements;
        return elementConverted;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {

// SEQUENCE-OF lower bound size: 1
// SEQUENCE-OF upper bound size: 8
 int count ;

        // The size constraint is set before the length is read, so the count is decoded within 1
        // to 8; a count of 3 gives an array of three codes, each decoded in turn.
        buffer.SetSizeConstraint(1, 8);
        count  = (int) buffer.DecodeLength() ;
        elements = new ITIS.ITIScodes[count ];
        for (int i = 0; i < elements.Length; ++i) {
            buffer.Context.EventDispatcher.StartElement("elements", i) ;
            elements[i] = new ITIS.ITIScodes();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i) ;
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // Uses the same 1 to 8 bounds as Decode so both sides read the length field alike.
        buffer.SetSizeConstraint(1, 8);
        buffer.EncodeLength(elements.Length);
        for (int i = 0; i < elements.Length; ++i) {
            buffer.Context.EventDispatcher.StartElement("elements", i) ;
            elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i) ;
        }
    }

    /*
     * Print string value of type to given text writer.
     */
    public override void Print(TextWriter _out, string _varName, int _level) {
      // Prints each element at the caller's level as "name [i]" with no enclosing braces; a null
      // array prints nothing.
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string elementName = _varName + " [" + i + "]";
          (elements[i] as Asn1Type).Print(_out, elementName, _level);
        }
      }
    }
}
#endregion

#region Sequence-of Definition
/**
 * Type-safe definition of ASN.1 SEQUENCE-OF "EventDescription_regional".
 */
public class EventDescription_regional : Asn1SeqOf {
    static EventDescription_regional() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }
    /// <summary>
    /// Regional extension entries, at most four, each decoded and encoded by RegionalExtension
    /// itself.
    /// </summary>
    public RegionalExtension[] elements;

    public EventDescription_regional() {
        elements = null;
    }

    public EventDescription_regional(int numRecords) {
        elements = new RegionalExtension[numRecords];
    }

    public
    EventDescription_regional(RegionalExtension[] elements_) {
        elements = elements_;
    }

    public int getLength() {
        return elements.Length;
    }

    public string AsnTypeName {
        get {
            return ("SEQUENCE OF");
        }
    }

    public override Asn1Type[] GetElementValues() {
        Asn1Type[] elementConverted = elements;
        return elementConverted;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {

// SEQUENCE-OF lower bound size: 1
// SEQUENCE-OF upper bound size: 4
 int count ;

        // The count is read within 1 to 4, under the constraint set just before it, and that many
        // RegionalExtension values follow.
        buffer.SetSizeConstraint(1, 4);
        count  = (int) buffer.DecodeLength() ;
        elements = new RegionalExtension[count ];
        for (int i = 0; i < elements.Length; ++i) {
            buffer.Context.EventDispatcher.StartElement("elements", i) ;
            elements[i] = new RegionalExtension();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i) ;
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // Uses the same 1 to 4 bounds as Decode; elements must be non-null and fully filled.
        buffer.SetSizeConstraint(1, 4);
        buffer.EncodeLength(elements.Length);
        for (int i = 0; i < elements.Length; ++i) {
            buffer.Context.EventDispatcher.StartElement("elements", i) ;
            elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i) ;
        }
    }

    /*
     * Print string value of type to given text writer.
     */
    public override void Print(TextWriter _out, string _varName, int _level) {
      // Same flat printing as the description list: one entry per element, labelled with its
      // index.
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string elementName = _varName + " [" + i + "]";
          (elements[i] as Asn1Type).Print(_out, elementName, _level);
        }
      }
    }
}
#endregion

#region Sequence-of Definition
/**
 * Type-safe definition of ASN.1 SEQUENCE-OF "ExitService".
 */
public class ExitService : Asn1SeqOf {
    static ExitService() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }
    /// <summary>
    /// Entries of the exit service list; null until set or decoded.
    /// </summary>
    public ExitService_element[] elements;

    public ExitService() {
        elements = null;
    }

    public ExitService(int numRecords) {
        elements = new ExitService_element[numRecords];
    }

    public
    ExitService(ExitService_element[] elements_) {
        elements = elements_;
    }

    public int getLength() {
        return elements.Length;
    }

    public string AsnTypeName {
        get {
            return ("ExitService");
        }
    }

    public override Asn1Type[] GetElementValues() {
        Asn1Type[] elementConverted = elements;
        return elementConverted;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {

// SEQUENCE-OF lower bound size: 1
// SEQUENCE-OF upper bound size: 16
 int count ;

        // Up to 16 entries; the count is read under these bounds, then one ExitService_element is
        // decoded per slot.
        buffer.SetSizeConstraint(1, 16);
        count  = (int) buffer.DecodeLength() ;
        elements = new ExitService_element[count ];
        for (int i = 0; i < elements.Length; ++i) {
            buffer.Context.EventDispatcher.StartElement("elements", i) ;
            elements[i] = new ExitService_element();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i) ;
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // Same 1 to 16 bounds as Decode; each entry's Encode throws when its item is missing.
        buffer.SetSizeConstraint(1, 16);
        buffer.EncodeLength(elements.Length);
        for (int i = 0; i < elements.Length; ++i) {
            buffer.Context.EventDispatcher.StartElement("elements", i) ;
            elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i) ;
        }
    }

    /*
     * Print string value of type to given text writer.
     */
    public override void Print(TextWriter _out, string _varName, int _level) {
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string elementName = _varName + " [" + i + "]";
          (elements[i] as Asn1Type).Print(_out, elementName, _level);
        }
      }
    }
}
#endregion

#region Sequence Definition
/**
 * Type-safe definition of ASN.1 SEQUENCE "ExitService_element".
 */
public class ExitService_element : Asn1Seq {
    static ExitService_element() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// The only field, and mandatory: Encode throws Asn1MissingRequiredException when it is null.
    /// </summary>
    public ExitService_element_item item;

    public ExitService_element() {
        Init();
    }

    public ExitService_element
    (ExitService_element_item item_) {
        item = item_;
    }

    public string AsnTypeName {
        get {
            return ("SEQUENCE");
        }
    }

    public void Init() {
        item = null;
    }

    public override int GetElementCount() {
        return 1;
    }

    public override System.Object GetElementValue(int index) {
        switch (index) {
        case 0: return item;
        }
        return null;
    }

    public override string GetElementName(int index) {
        switch (index) {
        case 0: return "item";
        }
        return null;
    }

    /// <summary>
    /// No preamble bits are read, because the sequence has no optional fields, so the choice
    /// follows directly.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        Init();
        buffer.Context.EventDispatcher.StartElement("item", - 1) ;
        item = new ExitService_element_item();
        item.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("item", - 1) ;
    }

    /// <summary>
    /// Returns right after encoding the item; the throw below runs only when item is null.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        if (item != null) {
            buffer.Context.EventDispatcher.StartElement("item", - 1) ;
            item.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("item", - 1) ;
            return ;
        }
        throw new Asn1MissingRequiredException("item");
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (item != null) {
            item.Print(_out, "item", _level + 1) ;
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
#endregion

#region Choice Definition
/**
 * Type-safe definition of ASN.1 CHOICE ExitService_element_item
 */
public class ExitService_element_item : Asn1Choice {
    static ExitService_element_item() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Choice IDs start at 1, and the wire index is the ID minus one, so _ITIS goes out as 0 and
    /// _TEXT as 1.
    /// </summary>
    public const byte _ITIS = 1;
    public const byte _TEXT = 2;

    public ExitService_element_item() {}

    public ExitService_element_item(byte choiceId_, Asn1Type element_) {
        SetElement(choiceId_, element_);
    }

    public string AsnTypeName {
        get {
            return ("CHOICE");
        }
    }

    /// <summary>
    /// Maps the current choiceID to its alternative's name, which also labels dispatcher events and
    /// printed output; any other ID gives "UNDEFINED".
    /// </summary>
    public override string ElemName {
        get {
            switch (choiceID) {
                case _ITIS:
                    return "itis";
                case _TEXT:
                    return "text";
                default:
                    return "UNDEFINED";
            }
        }
    }

    /// <summary>
    /// Selects the code alternative; Set_text selects the text alternative the same way through
    /// SetElement.
    /// </summary>
    public void Set_itis(ITIS.ITIScodes value) {
        SetElement(_ITIS, value);
    }

    public void Set_text(ITIStextPhrase value) {
        SetElement(_TEXT, value);
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // Reads the alternative index as a whole number limited to two values; index 1 gives
        // choiceID 2, so ElemName is "text" before the dispatcher event fires.
        int i = (int) buffer.DecodeConsWholeNumber(2, "index");
        choiceID = i + 1;
        buffer.Context.EventDispatcher.StartElement(ElemName, - 1) ;
        switch (i) {
            case 0:
                {
                element  = new ITIS.ITIScodes();
                (element as ITIS.ITIScodes).Decode(buffer);
                }
                break;
            case 1:
                {
                element  = new ITIStextPhrase();
                (element as ITIStextPhrase).Decode(buffer);
                }
                break;
            default:
                // Any index other than 0 or 1 throws, with the buffer and the index passed to the
                // exception.
                throw new Asn1InvalidChoiceOptionException(buffer, i);
        }
        buffer.Context.EventDispatcher.EndElement(ElemName, - 1) ;
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // The index is written before the element is checked; a text element with choiceID 2
        // writes 1, then its phrase.
        buffer.EncodeConsWholeNumber(choiceID - 1, 2, "index");
        buffer.Context.EventDispatcher.StartElement(ElemName, - 1) ;
        switch (choiceID) {
            case _ITIS:
                (element as ITIS.ITIScodes).Encode(buffer);
                break;
            case _TEXT:
                (element as ITIStextPhrase).Encode(buffer);
                break;
            default:
                // A choiceID other than _ITIS or _TEXT throws here.
                throw new Asn1InvalidChoiceOptionException();
        }
        buffer.Context.EventDispatcher.EndElement(ElemName, - 1) ;
    }

    /// <summary>
    /// Prints the chosen element one level deeper under its alternative name inside braces; with no
    /// element set only the braces appear.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (element != null) {
            (element as Asn1Type).Print(_out, ElemName, _level + 1) ;
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
#endregion

} // End of encapsulating namespace
