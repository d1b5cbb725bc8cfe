/*
 * Holds a path description made of nine optional parts plus a slot for extension additions, and
 * converts it to and from PER bits. Decode reads an extension bit and then nine presence bits,
 * then decodes each present part in the same fixed order and sets absent ones to null. Encode
 * writes the same bits from null checks, so a part is sent exactly when its field is non-null.
 * Extension additions follow the root parts and are kept as open types in extElem1. Each part is
 * wrapped in StartElement/EndElement events on the buffer's dispatcher, and Print writes the
 * non-null parts as an indented tree.
 */
using System;

namespace DSRC
{
using System.IO;
using Com.Objsys.Asn1.Runtime;

public class GeographicalPath : Com.Objsys.Asn1.Runtime.Asn1Seq
{
    /// <summary>
    /// Passes the module's runtime key and licence location to the runtime once per type, before
    /// any instance is encoded or decoded.
    /// </summary>
    static GeographicalPath()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}


/// <summary>
/// Ten covers the nine root parts plus the extElem1 slot at index 9.
/// </summary>
public override int GetElementCount()
{
return 10;}

/// <summary>
/// Indexes follow declaration order, matching GetElementName; any index outside 0–9 yields null.
/// </summary>
public override object GetElementValue(int index)
{
switch (index) {
case 0:
    return name;
case 1:
    return id;
case 2:
    return anchor;
case 3:
    return laneWidth;
case 4:
    return directionality;
case 5:
    return closedPath;
case 6:
    return direction;
case 7:
    return description;
case 8:
    return regional;
case 9:
    return extElem1;
default:
    return null;
}
}

/// <summary>
/// Index 9 has no name, so a caller pairing names with values from GetElementValue gets null as the
/// name for extElem1.
/// </summary>
public override string GetElementName(int index)
{
switch (index) {
case 0:
    return "name";
case 1:
    return "id";
case 2:
    return "anchor";
case 3:
    return "laneWidth";
case 4:
    return "directionality";
case 5:
    return "closedPath";
case 6:
    return "direction";
case 7:
    return "description";
case 8:
    return "regional";
case 9:
    return null;
default:
    return null;
}
}

public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
{
// Clearing first means a reused instance keeps nothing from an earlier decode; extElem1 in
// particular is only set again when the extension bit is 1.
Init();
bool extbit;
// The extension bit comes first in the encoding and says whether extension additions follow the
// root parts.
extbit = buffer.DecodeBit("extbit");
bool namePresent;
bool idPresent;
bool anchorPresent;
bool laneWidthPresent;
bool directionalityPresent;
bool closedPathPresent;
bool directionPresent;
bool descriptionPresent;
bool regionalPresent;
// All nine presence bits are read before any part's content, in the same order the parts are
// decoded below; for example, bits 1,0,1,0,0,0,0,0,0 mean only name and anchor follow.
namePresent = buffer.DecodeBit("namePresent");
idPresent = buffer.DecodeBit("idPresent");
anchorPresent = buffer.DecodeBit("anchorPresent");
laneWidthPresent = buffer.DecodeBit("laneWidthPresent");
directionalityPresent = buffer.DecodeBit("directionalityPresent");
closedPathPresent = buffer.DecodeBit("closedPathPresent");
directionPresent = buffer.DecodeBit("directionPresent");
descriptionPresent = buffer.DecodeBit("descriptionPresent");
regionalPresent = buffer.DecodeBit("regionalPresent");
if (namePresent)
{
buffer.Context.EventDispatcher.StartElement("name", (-1));
name = new DescriptiveName();
name.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("name", (-1));
} else {
name = null;
}

if (idPresent)
{
buffer.Context.EventDispatcher.StartElement("id", (-1));
id = new RoadSegmentReferenceID();
id.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("id", (-1));
} else {
id = null;
}

if (anchorPresent)
{
buffer.Context.EventDispatcher.StartElement("anchor", (-1));
anchor = new Position3D();
anchor.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("anchor", (-1));
} else {
anchor = null;
}

if (laneWidthPresent)
{
buffer.Context.EventDispatcher.StartElement("laneWidth", (-1));
laneWidth = new LaneWidth();
laneWidth.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("laneWidth", (-1));
} else {
laneWidth = null;
}

if (directionalityPresent)
{
buffer.Context.EventDispatcher.StartElement("directionality", (-1));
int enumValue;
// The enumerated value arrives as an index, which ValueOf maps to a DirectionOfUse instance.
enumValue = DirectionOfUse.DecodeEnumValue(buffer);
DirectionOfUse enumbuf;
enumbuf = DirectionOfUse.ValueOf(enumValue);
directionality = enumbuf;
buffer.Context.EventDispatcher.EndElement("directionality", (-1));
} else {
directionality = null;
}
if (closedPathPresent)
{
buffer.Context.EventDispatcher.StartElement("closedPath", (-1));
closedPath = new Com.Objsys.Asn1.Runtime.Asn1Boolean();
closedPath.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("closedPath", (-1));
} else {
closedPath = null;
}
if (directionPresent)
{
buffer.Context.EventDispatcher.StartElement("direction", (-1));
direction = new HeadingSlice();
direction.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("direction", (-1));
} else {
direction = null;
}
if (descriptionPresent)
{
buffer.Context.EventDispatcher.StartElement("description", (-1));
description = new GeographicalPath_description();
description.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("description", (-1));
} else {
description = null;
}
if (regionalPresent)
{
buffer.Context.EventDispatcher.StartElement("regional", (-1));
regional = new GeographicalPath_regional();
regional.Decode(buffer);
buffer.Context.EventDispatcher.EndElement("regional", (-1));
} else {
regional = null;
}

if (extbit)
{
// Decode number of extension bits
int nsmallzero;
// The number of extension additions is read as a normally small length.
nsmallzero = buffer.DecodeSmallLength();

// Decode extbits
int i5;
int bitOffset;
i5 = 0;
bitOffset = buffer.BitOffset;
bool[] _extbits;
_extbits = new bool[nsmallzero];
// One presence bit per addition is read before any addition's content, because the bitmap comes
// ahead of the open types.
while (i5 < nsmallzero)
{
 _extbits[i5++] = buffer.DecodeBit("unknown");
}
// Decode extension
i5 = 0;
// With a count of zero, extElem1 stays null from Init.
if (i5 < nsmallzero)
{
extElem1 = new Asn1OpenExt();

int j7;
j7 = 0;
while (i5 < nsmallzero)
{
// Position j7 advances for absent additions too, with a null entry, so entries in extElem1 stay
// lined up with the bitmap; for example, bits 1,0,1 give entries [value, null, value].
if (_extbits[i5])
{
buffer.Context.EventDispatcher.StartElement("...", (-1));
extElem1.DecodeOpenType(buffer, true, j7++);
buffer.Context.EventDispatcher.EndElement("...", (-1));
} else {
extElem1.SetOpenType(null, j7++);
}
i5++;
}
}
}

}

/// <summary>
/// Writes fields in exactly the order Decode reads them; reordering any step would make the output
/// unreadable by Decode.
/// </summary>
public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
// Determine whether or not extension elements are present.
bool extbit;
// An extElem1 that is non-null but has no entries counts as having no extensions, so no extension
// block is written.
extbit = (extElem1 != null && extElem1.mValue.Count != 0);
// Encode ext bit.
buffer.EncodeBit(extbit, "extbit");

// Encode optional bit fields for top-level elements.

buffer.EncodeBit((name != null ? true : false), null);
// Together with the name bit, these are the nine presence bits in Decode's order; each is 1
// exactly when its field is non-null, so setting a field to null is how it is left out.
buffer.EncodeBit((id != null ? true : false), null);
buffer.EncodeBit((anchor != null ? true : false), null);
buffer.EncodeBit((laneWidth != null ? true : false), null);
buffer.EncodeBit((directionality != null ? true : false), null);
buffer.EncodeBit((closedPath != null ? true : false), null);
buffer.EncodeBit((direction != null ? true : false), null);
buffer.EncodeBit((description != null ? true : false), null);
buffer.EncodeBit((regional != null ? true : false), null);

// Encode all defined elements
if (name != null)
{
buffer.Context.EventDispatcher.StartElement("name", (-1));
name.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("name", (-1));
}

if (id != null)
{
buffer.Context.EventDispatcher.StartElement("id", (-1));
id.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("id", (-1));
}

if (anchor != null)
{
buffer.Context.EventDispatcher.StartElement("anchor", (-1));
anchor.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("anchor", (-1));
}

if (laneWidth != null)
{
buffer.Context.EventDispatcher.StartElement("laneWidth", (-1));
laneWidth.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("laneWidth", (-1));
}

if (directionality != null)
{
buffer.Context.EventDispatcher.StartElement("directionality", (-1));
// The enumerated value encodes itself; Decode reads it back through
// DirectionOfUse.DecodeEnumValue.
directionality.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("directionality", (-1));
}

if (closedPath != null)
{
buffer.Context.EventDispatcher.StartElement("closedPath", (-1));
closedPath.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("closedPath", (-1));
}

if (direction != null)
{
buffer.Context.EventDispatcher.StartElement("direction", (-1));
direction.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("direction", (-1));
}

if (description != null)
{
buffer.Context.EventDispatcher.StartElement("description", (-1));
description.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("description", (-1));
}

if (regional != null)
{
buffer.Context.EventDispatcher.StartElement("regional", (-1));
regional.Encode(buffer);
buffer.Context.EventDispatcher.EndElement("regional", (-1));
}


// If extensions present, encode them
if (extbit)
{
// The count written is the number of extElem1 entries, null entries included, so it matches the
// bitmap length Decode expects.
int numExtensions;
numExtensions = 0;

if (extElem1 != null)
{
numExtensions += extElem1.mValue.Count;
}

// Encode length determinant.
buffer.EncodeSmallLength(numExtensions);
// Encode extension presence bits
if ((extElem1 != null) && (extElem1.mValue.Count > 0))
{
// The presence bitmap must come before the open-type contents, the same order Decode reads them.
extElem1.EncodeExtBits(buffer);
}
// Encode extensions
if ((extElem1 != null) && (extElem1.mValue.Count > 0))
{
extElem1.Encode(buffer);
}
}
}

/// <summary>
/// Writes "name {" at the given indent, each non-null part one level deeper, then the closing brace
/// at the original level.
/// </summary>
public override void Print(TextWriter _out, string _varName, int _level)
{
Indent(_out, _level);
_out.WriteLine(_varName + " {");

if (name != null)
{
name.Print(_out, "name", _level+1);
}

if (id != null)
{
id.Print(_out, "id", _level+1);
}

if (anchor != null)
{
anchor.Print(_out, "anchor", _level+1);
}

if (laneWidth != null)
{
laneWidth.Print(_out, "laneWidth", _level+1);
}

if (directionality != null)
{
directionality.Print(_out, "directionality", _level+1);
}

if (closedPath != null)
{
closedPath.Print(_out, "closedPath", _level+1);
}

if (direction != null)
{
direction.Print(_out, "direction", _level+1);
}

if (description != null)
{
description.Print(_out, "description", _level+1);
}

if (regional != null)
{
regional.Print(_out, "regional", _level+1);
}

if (extElem1 != null)
{
string _typeInfo;
// A non-empty type name is added to the label in parentheses, for example "extElem1 (T)";
// otherwise the bare label is used.
_typeInfo = extElem1.AsnTypeName;
if (_typeInfo != null && !_typeInfo.Equals(""))
{
    _typeInfo = " (" + _typeInfo + ")";
}
else
{
    _typeInfo = "";
}
extElem1.Print(_out, "extElem1" + _typeInfo, _level+1);
}

Indent(_out, _level); _out.WriteLine("}");
}

public string AsnTypeName
{
get {
return "GeographicalPath";
}
}



// Write Constructors.

public GeographicalPath()
{
// Initialize instance variables to null.
Init();
}


/// <summary>
/// Assigns each argument to its field as given; a null argument leaves that part absent, and
/// extElem1 keeps its default null.
/// </summary>
public GeographicalPath(DescriptiveName name_, RoadSegmentReferenceID id_, Position3D anchor_, LaneWidth laneWidth_, DirectionOfUse directionality_, Com.Objsys.Asn1.Runtime.Asn1Boolean closedPath_, HeadingSlice direction_, GeographicalPath_description description_, GeographicalPath_regional regional_)
{
name = name_;
id = id_;
anchor = anchor_;
laneWidth = laneWidth_;
directionality = directionality_;
closedPath = closedPath_;
direction = direction_;
description = description_;
regional = regional_;
}


/// <summary>
/// Wraps the string, number and bool in their ASN.1 types, so name, laneWidth and closedPath are
/// always non-null here and are always encoded as present.
/// </summary>
public GeographicalPath(string name_, RoadSegmentReferenceID id_, Position3D anchor_, Int64 laneWidth_, DirectionOfUse directionality_, bool closedPath_, HeadingSlice direction_, GeographicalPath_description description_, GeographicalPath_regional regional_)
{
name = new DescriptiveName(name_);
id = id_;
anchor = anchor_;
laneWidth = new LaneWidth(laneWidth_);
directionality = directionality_;
closedPath = new Com.Objsys.Asn1.Runtime.Asn1Boolean(closedPath_);
direction = direction_;
description = description_;
regional = regional_;
}
/// <summary>
/// Null is the "absent" state for every part, so after Init an encode writes all presence bits as 0
/// and no extension block.
/// </summary>
public void Init()
{
name = null;
id = null;
anchor = null;
laneWidth = null;
directionality = null;
closedPath = null;
direction = null;
description = null;
regional = null;

extElem1 = null;
}

/// <summary>
/// For each public field, null means absent; Encode derives the presence bits directly from these
/// fields.
/// </summary>
public DescriptiveName name;
public RoadSegmentReferenceID id;
public Position3D anchor;
public LaneWidth laneWidth;
public DirectionOfUse directionality;
public Com.Objsys.Asn1.Runtime.Asn1Boolean closedPath;
public HeadingSlice direction;
public GeographicalPath_description description;
public GeographicalPath_regional regional;
/// <summary>
/// Holds extension additions by position, with null entries for additions whose presence bit was 0.
/// </summary>
public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
}

}
