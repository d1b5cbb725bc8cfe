/*
 * Defines the Korean extension types for a planned path (one relative path point, and a path with
 * optional start position and satellite status), two single-flag types and a message that wraps a
 * path, each packed to and from the aligned-or-unaligned PER bit form through the
 * Asn1PerEncodeBuffer and Asn1PerDecodeBuffer. Every SEQUENCE writes the same preamble: one
 * extension bit, then one presence bit per optional field, then the fields in declared order, then
 * any extension additions. Decode must read these in exactly the order Encode writes them, so
 * adding, removing or reordering a field has to be done in Decode, Encode, Print and the element
 * accessors together. Nested types are handled by calling their own Decode, Encode and Print, so
 * PersonalSafetyMessage_KOR reaches PathPlanned_KOR, which reaches PathPlannedPointList_KOR. Each
 * type's static constructor hands values from _AddGrpDValues to Asn1Type before the type is first
 * used.
 */
using System;
using Com.Objsys.Asn1.Runtime;


namespace AddGrpD {
//--------------------------------------
// TYPE DEFINITIONS
//--------------------------------------

// SEQUENCE
public class PathPlannedPoint_KOR: Asn1Seq {
    /// <summary>
    /// Declared with new, so it hides the base property and does not override it; code holding the
    /// object as an Asn1Type or Asn1Seq reference sees the base value, not "PathPlannedPoint-KOR".
    /// </summary>
    public new string AsnTypeName { get { return "PathPlannedPoint-KOR"; } }


/// <summary>
/// The first four fields are mandatory: Encode throws Asn1MissingRequiredException if any is null.
/// </summary>
public DSRC . OffsetLL_B18 latOffset;
public DSRC . OffsetLL_B18 lonOffset;
public DSRC . VertOffset_B12 elevationOffset;
public DSRC . TimeOffset timeOffset;
/// <summary>
/// positionalAccuracy and heading are optional; each one's null state becomes a presence bit in the
/// preamble.
/// </summary>
public DSRC . PositionalAccuracy positionalAccuracy;
public DSRC . CoarseHeading heading;

/// <summary>
/// Holds extension additions beyond the root fields, one slot per extension bit, with null slots
/// for absent ones; it stays null when the extension bit is clear.
/// </summary>
public Asn1OpenExt extElem1;



    /// <summary>
    /// Leaves every field null, which is the starting state Decode expects and rebuilds with Init
    /// anyway.
    /// </summary>
    public PathPlannedPoint_KOR () {
        Init();
    }

    /// <summary>
    /// Runs once before the first instance or static member access, so the runtime receives
    /// _AddGrpDValues._rtkey and _licLocation before any encode or decode of this type.
    /// </summary>
    static PathPlannedPoint_KOR() {
        Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
        Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    /// <summary>
    /// Fills all six root fields; extElem1 keeps its default null, so Encode writes a clear
    /// extension bit.
    /// </summary>
    public PathPlannedPoint_KOR(DSRC.OffsetLL_B18 latOffset_, DSRC.OffsetLL_B18 lonOffset_, DSRC.VertOffset_B12 elevationOffset_, DSRC.TimeOffset timeOffset_, DSRC.PositionalAccuracy positionalAccuracy_, DSRC.CoarseHeading heading_) {
           latOffset = latOffset_;
            
           lonOffset = lonOffset_;
            
           elevationOffset = elevationOffset_;
            
           timeOffset = timeOffset_;
            
           positionalAccuracy = positionalAccuracy_;
            
           heading = heading_;
            
    }

    /// <summary>
    /// Sets only the mandatory fields, so positionalAccuracy and heading stay null and Encode
    /// writes both presence bits as 0.
    /// </summary>
    public PathPlannedPoint_KOR(DSRC.OffsetLL_B18 latOffset_, DSRC.OffsetLL_B18 lonOffset_, DSRC.VertOffset_B12 elevationOffset_, DSRC.TimeOffset timeOffset_) {
           latOffset = latOffset_;
            
           lonOffset = lonOffset_;
            
           elevationOffset = elevationOffset_;
            
           timeOffset = timeOffset_;
            
    }

    /// <summary>
    /// Wraps raw numbers in their DSRC types; positionalAccuracy has no plain-number form and is
    /// taken as an object.
    /// </summary>
    public PathPlannedPoint_KOR(long latOffset_, long lonOffset_, long elevationOffset_, long timeOffset_, DSRC.PositionalAccuracy positionalAccuracy_, long heading_) {
           latOffset = new DSRC.OffsetLL_B18(latOffset_);
            
           lonOffset = new DSRC.OffsetLL_B18(lonOffset_);
            
           elevationOffset = new DSRC.VertOffset_B12(elevationOffset_);
            
           timeOffset = new DSRC.TimeOffset(timeOffset_);
            
           positionalAccuracy = positionalAccuracy_;
            
           heading = new DSRC.CoarseHeading(heading_);
            
    }

    /// <summary>
    /// Raw-number form of the mandatory-only constructor; the optional fields stay null.
    /// </summary>
    public PathPlannedPoint_KOR(long latOffset_, long lonOffset_, long elevationOffset_, long timeOffset_) {
           latOffset = new DSRC.OffsetLL_B18(latOffset_);
            
           lonOffset = new DSRC.OffsetLL_B18(lonOffset_);
            
           elevationOffset = new DSRC.VertOffset_B12(elevationOffset_);
            
           timeOffset = new DSRC.TimeOffset(timeOffset_);
            
    }

    /// <summary>
    /// Resets every field, including extElem1, so a reused object carries no values from an earlier
    /// decode.
    /// </summary>
    public void Init() {
        latOffset = null;
        lonOffset = null;
        elevationOffset = null;
        timeOffset = null;
        positionalAccuracy = null;
        heading = null;
        extElem1 = null;
    }

    /// <summary>
    /// Counts the six root fields plus the extension holder, so indexes 0 to 6 are valid for the
    /// accessors below.
    /// </summary>
    public override int GetElementCount() {
        return 7;
    }

    public override Object GetElementValue (int index){
        switch (index) {
            case 0 : 
                return latOffset;
            case 1 : 
                return lonOffset;
            case 2 : 
                return elevationOffset;
            case 3 : 
                return timeOffset;
            case 4 : 
                return positionalAccuracy;
            case 5 : 
                return heading;
            case 6 : 
                return extElem1;
            default : 
                return null;
       }
    }

    /// <summary>
    /// Index 6 is the extension holder and has no schema name, so it returns null like an
    /// out-of-range index.
    /// </summary>
    public override string GetElementName(int index) {
        switch (index) {
            case 0 : 
                return "latOffset";
            case 1 : 
                return "lonOffset";
            case 2 : 
                return "elevationOffset";
            case 3 : 
                return "timeOffset";
            case 4 : 
                return "positionalAccuracy";
            case 5 : 
                return "heading";
            case 6 : 
                return null;
            default : 
                return null;
       }
    }

    /// <summary>
    /// Reads the preamble, the four mandatory fields, the optional fields whose presence bits are
    /// set, then extension additions. StartElement and EndElement bracket each field so listeners
    /// on the event dispatcher see the nesting.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        Init();
        // Bit order is fixed: extension bit, then presence bits in the order positionalAccuracy,
        // heading. For example, bits 0,1,0 mean no extensions, positionalAccuracy present, heading
        // absent.
        bool extbit = buffer.DecodeBit("extbit");
        bool positionalAccuracyPresent = buffer.DecodeBit("positionalAccuracyPresent");
        bool headingPresent = buffer.DecodeBit("headingPresent");
        // Mandatory fields have no presence bit and are always read, in declared order.
        buffer.Context.EventDispatcher.StartElement("latOffset", -1);
        latOffset = new DSRC.OffsetLL_B18();
        latOffset.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("latOffset", -1);
        buffer.Context.EventDispatcher.StartElement("lonOffset", -1);
        lonOffset = new DSRC.OffsetLL_B18();
        lonOffset.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("lonOffset", -1);
        buffer.Context.EventDispatcher.StartElement("elevationOffset", -1);
        elevationOffset = new DSRC.VertOffset_B12();
        elevationOffset.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("elevationOffset", -1);
        buffer.Context.EventDispatcher.StartElement("timeOffset", -1);
        timeOffset = new DSRC.TimeOffset();
        timeOffset.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("timeOffset", -1);
        // An optional field is read only when its preamble bit was 1; otherwise nothing is
        // consumed from the buffer for it.
        if (positionalAccuracyPresent) {
            buffer.Context.EventDispatcher.StartElement("positionalAccuracy", -1);
            positionalAccuracy = new DSRC.PositionalAccuracy();
            positionalAccuracy.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("positionalAccuracy", -1);
        }
        else  {
            positionalAccuracy = null;            
        }
        if (headingPresent) {
            buffer.Context.EventDispatcher.StartElement("heading", -1);
            heading = new DSRC.CoarseHeading();
            heading.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("heading", -1);
        }
        else  {
            heading = null;            
        }
        // Extension additions begin with a small length giving how many extension bits follow,
        // then one presence bit per addition.
        if (extbit) {
            int extbits_len = buffer.DecodeSmallLength();
            int _i = 0;
            bool[] extbits = new bool[extbits_len];
            while (_i < extbits_len) {
                extbits[_i++] = buffer.DecodeBit ("unknown");
            }
            _i = 0;
            // This test is true whenever extbits_len is above 0; with a length of 0 no holder is
            // created and extElem1 stays null.
            if (_i < extbits_len) {
                extElem1 = new Asn1OpenExt();
                int num = 0;
                for (; _i < extbits_len; _i++) {
                    if (extbits[_i]) {
                        buffer.Context.EventDispatcher.StartElement("...", -1);
                        // Each present addition is read as an open type, and num advances with
                        // each bit so slot positions match bit positions.
                        extElem1.DecodeOpenType(buffer, true, num++);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    }
                    else {
                        // Absent additions still take a slot, holding null, so with bits 1,0,1 the
                        // holder has slots 0 and 2 filled and slot 1 null.
                        extElem1.SetOpenType (null, num++);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes in the same order Decode reads: extension bit, presence bits, mandatory fields,
    /// optional fields, then extension additions.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // An extension holder with zero entries counts as no extensions, so it encodes the same as
        // a null extElem1 and decodes back as null.
        bool hasExtElems = extElem1 != null && extElem1.mValue.Count != 0;
        buffer.EncodeBit(hasExtElems, "extbit");
        // Presence bits come from null checks, and Decode reads them back as
        // positionalAccuracyPresent and headingPresent.
        buffer.EncodeBit(positionalAccuracy != null, null);
        buffer.EncodeBit(heading != null, null);
        if (latOffset != null) {
            buffer.Context.EventDispatcher.StartElement("latOffset", -1);
            latOffset.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("latOffset", -1);
        }
        else {
            // Thrown after the preamble bits have already been written to the buffer.
            throw new Asn1MissingRequiredException("latOffset");            
        }
        if (lonOffset != null) {
            buffer.Context.EventDispatcher.StartElement("lonOffset", -1);
            lonOffset.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("lonOffset", -1);
        }
        else {
            throw new Asn1MissingRequiredException("lonOffset");            
        }
        if (elevationOffset != null) {
            buffer.Context.EventDispatcher.StartElement("elevationOffset", -1);
            elevationOffset.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("elevationOffset", -1);
        }
        else {
            throw new Asn1MissingRequiredException("elevationOffset");            
        }
        if (timeOffset != null) {
            buffer.Context.EventDispatcher.StartElement("timeOffset", -1);
            timeOffset.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("timeOffset", -1);
        }
        else {
            throw new Asn1MissingRequiredException("timeOffset");            
        }
        // Optional fields are written only when non-null, matching the presence bits written
        // above.
        if (positionalAccuracy != null) {
            buffer.Context.EventDispatcher.StartElement("positionalAccuracy", -1);
            positionalAccuracy.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("positionalAccuracy", -1);
        }
        if (heading != null) {
            buffer.Context.EventDispatcher.StartElement("heading", -1);
            heading.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("heading", -1);
        }
        // The extension length equals the number of slots in the holder, null slots included, so a
        // decoded holder with slots present, absent, present re-encodes with length 3.
        if (hasExtElems) {
            int extbits_len = 0;
            if (extElem1 != null) {
                extbits_len += extElem1.mValue.Count;
            }
            // The length goes before the bit map so Decode knows how many presence bits to read.
            buffer.EncodeSmallLength(extbits_len);
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                // Writes one presence bit per slot, in slot order.
                extElem1.EncodeExtBits(buffer);
            }
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                // Writes the contents of the extension slots after all of their presence bits.
                extElem1.Encode(buffer);
            }
        }
    }

    /// <summary>
    /// Writes a brace-delimited block, one level deeper per nesting, skipping null fields, so
    /// absent optional fields leave no line.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (latOffset != null) {
            latOffset.Print(_out, "latOffset", _level + 1);
        }
        if (lonOffset != null) {
            lonOffset.Print(_out, "lonOffset", _level + 1);
        }
        if (elevationOffset != null) {
            elevationOffset.Print(_out, "elevationOffset", _level + 1);
        }
        if (timeOffset != null) {
            timeOffset.Print(_out, "timeOffset", _level + 1);
        }
        if (positionalAccuracy != null) {
            positionalAccuracy.Print(_out, "positionalAccuracy", _level + 1);
        }
        if (heading != null) {
            heading.Print(_out, "heading", _level + 1);
        }
        if (extElem1 != null) {
            // The extension line gets its type name in parentheses when one is set and non-empty;
            // for a name X the label reads "extElem1 (X)", otherwise just "extElem1".
            string extElem1_curly = extElem1.AsnTypeName;
            if (extElem1_curly != null && !extElem1_curly.Equals("")) {
                extElem1_curly = " (" + extElem1_curly + ")";
            }
            else {
                extElem1_curly = "";
            }
            extElem1.Print(_out, "extElem1" + extElem1_curly, _level + 1);
        }
        Indent(_out, _level); _out.WriteLine("}");

    }
}

// SEQUENCE
public class PathPlanned_KOR: Asn1Seq {
    /// <summary>
    /// Hides the base property with new, like the other types here.
    /// </summary>
    public new string AsnTypeName { get { return "PathPlanned-KOR"; } }


/// <summary>
/// initialPosition and currGNSSstatue are optional and each gets a presence bit; the field name
/// currGNSSstatue is also the element name used in events and output.
/// </summary>
public DSRC.FullPositionVector initialPosition;
public DSRC.GNSSstatus currGNSSstatue;
/// <summary>
/// The only mandatory field; Encode throws Asn1MissingRequiredException when it is null.
/// </summary>
public PathPlannedPointList_KOR pathPlanned;

public Asn1OpenExt extElem1;



    public PathPlanned_KOR () {
        Init();
    }

    static PathPlanned_KOR() {
        Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
        Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    /// <summary>
    /// Sets all three root fields; extElem1 stays null, so no extension additions are written.
    /// </summary>
    public PathPlanned_KOR(DSRC.FullPositionVector initialPosition_, DSRC.GNSSstatus currGNSSstatue_, PathPlannedPointList_KOR pathPlanned_) {
           initialPosition = initialPosition_;
            
           currGNSSstatue = currGNSSstatue_;
            
           pathPlanned = pathPlanned_;
            
    }

    /// <summary>
    /// Mandatory-only form; both optional fields stay null and encode as 0 presence bits.
    /// </summary>
    public PathPlanned_KOR(PathPlannedPointList_KOR pathPlanned_) {
           pathPlanned = pathPlanned_;
            
    }

    public void Init() {
        initialPosition = null;
        currGNSSstatue = null;
        pathPlanned = null;
        extElem1 = null;
    }

    /// <summary>
    /// Three root fields plus the extension holder at index 3.
    /// </summary>
    public override int GetElementCount() {
        return 4;
    }

    public override Object GetElementValue (int index){
        switch (index) {
            case 0 : 
                return initialPosition;
            case 1 : 
                return currGNSSstatue;
            case 2 : 
                return pathPlanned;
            case 3 : 
                return extElem1;
            default : 
                return null;
       }
    }

    /// <summary>
    /// The extension holder at index 3 has no schema name, so it returns null.
    /// </summary>
    public override string GetElementName(int index) {
        switch (index) {
            case 0 : 
                return "initialPosition";
            case 1 : 
                return "currGNSSstatue";
            case 2 : 
                return "pathPlanned";
            case 3 : 
                return null;
            default : 
                return null;
       }
    }

    /// <summary>
    /// Both optional fields precede the mandatory list, so the presence bits are followed directly
    /// by whichever of them are present, then the list.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        Init();
        bool extbit = buffer.DecodeBit("extbit");
        // Presence bits in the order initialPosition, currGNSSstatue; bits 0,1,1 mean no
        // extensions, no initial position, GNSS status present.
        bool initialPositionPresent = buffer.DecodeBit("initialPositionPresent");
        bool currGNSSstatuePresent = buffer.DecodeBit("currGNSSstatuePresent");
        if (initialPositionPresent) {
            buffer.Context.EventDispatcher.StartElement("initialPosition", -1);
            initialPosition = new DSRC.FullPositionVector();
            initialPosition.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("initialPosition", -1);
        }
        else  {
            initialPosition = null;            
        }
        if (currGNSSstatuePresent) {
            buffer.Context.EventDispatcher.StartElement("currGNSSstatue", -1);
            currGNSSstatue = new DSRC.GNSSstatus();
            currGNSSstatue.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("currGNSSstatue", -1);
        }
        else  {
            currGNSSstatue = null;            
        }
        // The point list always follows the optional fields and is read by its own Decode.
        buffer.Context.EventDispatcher.StartElement("pathPlanned", -1);
        pathPlanned = new PathPlannedPointList_KOR();
        pathPlanned.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("pathPlanned", -1);
        // Same extension layout as in PathPlannedPoint_KOR: small length, one bit per addition,
        // open types for present slots, null for absent ones, then byte alignment.
        if (extbit) {
            int extbits_len = buffer.DecodeSmallLength();
            int _i = 0;
            bool[] extbits = new bool[extbits_len];
            while (_i < extbits_len) {
                extbits[_i++] = buffer.DecodeBit ("unknown");
            }
            _i = 0;
            if (_i < extbits_len) {
                extElem1 = new Asn1OpenExt();
                int num = 0;
                for (; _i < extbits_len; _i++) {
                    if (extbits[_i]) {
                        buffer.Context.EventDispatcher.StartElement("...", -1);
                        extElem1.DecodeOpenType(buffer, true, num++);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    }
                    else {
                        extElem1.SetOpenType (null, num++);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Mirrors Decode: preamble, optional fields when set, the mandatory list, then extension
    /// additions.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        bool hasExtElems = extElem1 != null && extElem1.mValue.Count != 0;
        buffer.EncodeBit(hasExtElems, "extbit");
        buffer.EncodeBit(initialPosition != null, null);
        buffer.EncodeBit(currGNSSstatue != null, null);
        if (initialPosition != null) {
            buffer.Context.EventDispatcher.StartElement("initialPosition", -1);
            initialPosition.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("initialPosition", -1);
        }
        if (currGNSSstatue != null) {
            buffer.Context.EventDispatcher.StartElement("currGNSSstatue", -1);
            currGNSSstatue.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("currGNSSstatue", -1);
        }
        // The list is checked only after the preamble and any optional fields have been written,
        // so a null list throws after partial output.
        if (pathPlanned != null) {
            buffer.Context.EventDispatcher.StartElement("pathPlanned", -1);
            pathPlanned.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pathPlanned", -1);
        }
        else {
            throw new Asn1MissingRequiredException("pathPlanned");            
        }
        // Entered only when the holder has at least one slot; the length written is its full slot
        // count.
        if (hasExtElems) {
            int extbits_len = 0;
            if (extElem1 != null) {
                extbits_len += extElem1.mValue.Count;
            }
            buffer.EncodeSmallLength(extbits_len);
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.EncodeExtBits(buffer);
            }
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.Encode(buffer);
            }
        }
    }

    /// <summary>
    /// Prints the optional fields only when present, then the list, then any extension holder,
    /// inside one indented block.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (initialPosition != null) {
            initialPosition.Print(_out, "initialPosition", _level + 1);
        }
        if (currGNSSstatue != null) {
            currGNSSstatue.Print(_out, "currGNSSstatue", _level + 1);
        }
        if (pathPlanned != null) {
            pathPlanned.Print(_out, "pathPlanned", _level + 1);
        }
        if (extElem1 != null) {
            string extElem1_curly = extElem1.AsnTypeName;
            if (extElem1_curly != null && !extElem1_curly.Equals("")) {
                extElem1_curly = " (" + extElem1_curly + ")";
            }
            else {
                extElem1_curly = "";
            }
            extElem1.Print(_out, "extElem1" + extElem1_curly, _level + 1);
        }
        Indent(_out, _level); _out.WriteLine("}");

    }
}

// BOOLEAN
public class PedestrianCall_KOR: Asn1Boolean {
    /// <summary>
    /// Hidden with new; the flag itself comes from the Asn1Boolean base.
    /// </summary>
    public new string AsnTypeName { get { return "PedestrianCall-KOR"; } }

    /// <summary>
    /// Hands the same _AddGrpDValues values to Asn1Type as the other types, once before first use.
    /// </summary>
    static PedestrianCall_KOR() {
        Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
        Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    public PedestrianCall_KOR() : base() {}
    public PedestrianCall_KOR(bool value_) : base(value_) {}
    /// <summary>
    /// Adds nothing to the base decode; encode, print and the stored value are all inherited from
    /// Asn1Boolean.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer);
    }
}

// BOOLEAN
public class PermissiveNonProtected_KOR: Asn1Boolean {
    /// <summary>
    /// Hidden with new, so only a reference typed as PermissiveNonProtected_KOR returns this name.
    /// </summary>
    public new string AsnTypeName { get { return "PermissiveNonProtected-KOR"; } }

    static PermissiveNonProtected_KOR() {
        Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
        Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    public PermissiveNonProtected_KOR() : base() {}
    public PermissiveNonProtected_KOR(bool value_) : base(value_) {}
    /// <summary>
    /// Delegates entirely to Asn1Boolean, so the flag is read exactly as the base reads it.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        base.Decode(buffer);
    }
}

// SEQUENCE
public class PersonalSafetyMessage_KOR: Asn1Seq {
    /// <summary>
    /// Hides the base name with new; the message has one optional root field and an extension
    /// holder.
    /// </summary>
    public new string AsnTypeName { get { return "PersonalSafetyMessage-KOR"; } }


/// <summary>
/// Optional, so an empty message is legal: it encodes as a clear extension bit and a clear presence
/// bit.
/// </summary>
public PathPlanned_KOR path;

public Asn1OpenExt extElem1;



    public PersonalSafetyMessage_KOR () {
        Init();
    }

    static PersonalSafetyMessage_KOR() {
        Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
        Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    /// <summary>
    /// Sets only path; extElem1 stays null, so Encode writes no extension additions.
    /// </summary>
    public PersonalSafetyMessage_KOR(PathPlanned_KOR path_) {
           path = path_;
            
    }

    public void Init() {
        path = null;
        extElem1 = null;
    }

    /// <summary>
    /// One root field plus the extension holder at index 1.
    /// </summary>
    public override int GetElementCount() {
        return 2;
    }

    public override Object GetElementValue (int index){
        switch (index) {
            case 0 : 
                return path;
            case 1 : 
                return extElem1;
            default : 
                return null;
       }
    }

    public override string GetElementName(int index) {
        switch (index) {
            case 0 : 
                return "path";
            case 1 : 
                return null;
            default : 
                return null;
       }
    }

    /// <summary>
    /// Reads the extension bit, then path's presence bit, then path and any extension additions in
    /// that order.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        Init();
        bool extbit = buffer.DecodeBit("extbit");
        // When this bit is 0 nothing is read for path and it stays null.
        bool pathPresent = buffer.DecodeBit("pathPresent");
        if (pathPresent) {
            buffer.Context.EventDispatcher.StartElement("path", -1);
            path = new PathPlanned_KOR();
            path.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("path", -1);
        }
        else  {
            path = null;            
        }
        // Same extension handling as the other sequences: the slot count comes from the small
        // length, and absent slots are kept as null.
        if (extbit) {
            int extbits_len = buffer.DecodeSmallLength();
            int _i = 0;
            bool[] extbits = new bool[extbits_len];
            while (_i < extbits_len) {
                extbits[_i++] = buffer.DecodeBit ("unknown");
            }
            _i = 0;
            if (_i < extbits_len) {
                extElem1 = new Asn1OpenExt();
                int num = 0;
                for (; _i < extbits_len; _i++) {
                    if (extbits[_i]) {
                        buffer.Context.EventDispatcher.StartElement("...", -1);
                        extElem1.DecodeOpenType(buffer, true, num++);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    }
                    else {
                        extElem1.SetOpenType (null, num++);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes the extension bit, path's presence bit and, when set, path itself; no field here is
    /// mandatory, so this Encode never throws Asn1MissingRequiredException.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        bool hasExtElems = extElem1 != null && extElem1.mValue.Count != 0;
        buffer.EncodeBit(hasExtElems, "extbit");
        // Presence bit from the null check, read back by Decode as pathPresent.
        buffer.EncodeBit(path != null, null);
        if (path != null) {
            buffer.Context.EventDispatcher.StartElement("path", -1);
            path.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("path", -1);
        }
        // Entered only when the holder has slots; the length is the total slot count, and it is
        // followed by the slot bits and then the slot contents.
        if (hasExtElems) {
            int extbits_len = 0;
            if (extElem1 != null) {
                extbits_len += extElem1.mValue.Count;
            }
            buffer.EncodeSmallLength(extbits_len);
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.EncodeExtBits(buffer);
            }
            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.Encode(buffer);
            }
        }
    }

    /// <summary>
    /// Prints path when present and any extension holder inside one brace block indented at _level.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (path != null) {
            path.Print(_out, "path", _level + 1);
        }
        if (extElem1 != null) {
            string extElem1_curly = extElem1.AsnTypeName;
            if (extElem1_curly != null && !extElem1_curly.Equals("")) {
                extElem1_curly = " (" + extElem1_curly + ")";
            }
            else {
                extElem1_curly = "";
            }
            extElem1.Print(_out, "extElem1" + extElem1_curly, _level + 1);
        }
        Indent(_out, _level); _out.WriteLine("}");

    }
}

} // end of namespace
