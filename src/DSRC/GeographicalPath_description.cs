/*
 * Holds one of three root alternatives (path, geometry or oldRegion) or an unknown extension
 * alternative, and converts the choice to and from PER bits. choiceID is one-based: 1 to 3 are
 * root alternatives, and 4 or more are extensions whose content is kept as an Asn1OpenType. Decode
 * and Encode both start with an extension bit, then write either a constrained root index or a
 * small extension index followed by byte-aligned open-type content. Print delegates to the chosen
 * element and labels it with ElemName.
 */
using System;

namespace DSRC
{
using System.IO;
using Com.Objsys.Asn1.Runtime;

public class GeographicalPath_description : Com.Objsys.Asn1.Runtime.Asn1Choice
{
/// <summary>
/// These values match the choiceID values used by ElemName, the setters and Encode.
/// </summary>
public const byte _PATH = 1;
public const byte _GEOMETRY = 2;
public const byte _OLDREGION = 3;
public const byte _EXTELEM1 = 4;

static GeographicalPath_description()
{
Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}


/// <summary>
/// Only IDs 1–4 have names; any other choiceID, including an extension index above 4, reads as
/// "UNDEFINED".
/// </summary>
public override System.String ElemName
{
get {
switch (choiceID)
{
case 1: return "path";
case 2: return "geometry";
case 3: return "oldRegion";
case 4: return "...";
default: return "UNDEFINED";
}
}
}
public GeographicalPath_description()
{
}

public GeographicalPath_description(byte choiceId_, Com.Objsys.Asn1.Runtime.Asn1Type element_)
{
SetElement(choiceId_, element_);
}

/// <summary>
/// Each setter fixes both the element and its choiceID, so the element's type always matches the
/// alternative that Encode casts to.
/// </summary>
public void Set_path(OffsetSystem value)
{
SetElement(1, value);
}

public void Set_geometry(GeometricProjection value)
{
SetElement(2, value);
}

public void Set_oldRegion(ValidRegion value)
{
SetElement(3, value);
}

public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
{
Asn1PerDecodeBuffer cbuf = null;
int choiceId;
bool extbit;
extbit = buffer.DecodeBit("extbit");
if (extbit == false)
{
// The wire index is zero-based while choiceID is one-based; for example, index 1 gives choiceID 2
// and a GeometricProjection. Any index outside 0–2 throws.
choiceId = (int) buffer.DecodeConsWholeNumber(3, "index");
choiceID = choiceId + 1;
buffer.Context.EventDispatcher.StartElement(ElemName, (-1));
switch (choiceId) {
case 0:
    OffsetSystem Path;
    Path = new OffsetSystem();
    Path.Decode(buffer);
    element = Path;
break;
case 1:
    GeometricProjection Geometry;
    Geometry = new GeometricProjection();
    Geometry.Decode(buffer);
    element = Geometry;
break;
case 2:
    ValidRegion oldRegion;
    oldRegion = new ValidRegion();
    oldRegion.Decode(buffer);
    element = oldRegion;
break;
default:
throw new Asn1InvalidChoiceOptionException(buffer, choiceId);
}
}
else {
int index2;
index2 = buffer.DecodeSmallNonNegWholeNumber();
// choiceID is set from the extension index before StartElement so that the event uses this
// alternative's name; index 0 gives choiceID 4 and the name "...".
choiceID = index2 + 4;
buffer.Context.EventDispatcher.StartElement(ElemName, (-1));
buffer.ByteAlign();
Asn1OpenType element2;
element2 = new Asn1OpenType();
element2.Decode(buffer);
element = element2;
}
buffer.Context.EventDispatcher.EndElement(ElemName, (-1));
if (cbuf != null)
{
    buffer = cbuf;
}
}

public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
// Encode closed type or open type extension bit.
bool extbit;
// Any choiceID above 3 is sent as an extension alternative.
extbit = choiceID > 3;
buffer.EncodeBit(extbit, "extbit");
if (extbit == false)
{
// choiceID 2 is written as index 1, the reverse of Decode's mapping; the cast in each case throws
// if element is not of that alternative's type.
buffer.EncodeConsWholeNumber(choiceID - 1, 3, "index");
buffer.Context.EventDispatcher.StartElement(ElemName, (-1));

switch (choiceID) {

case 1:
((OffsetSystem) element).Encode(buffer);
break;

case 2:
((GeometricProjection) element).Encode(buffer);
break;

case 3:
((ValidRegion) element).Encode(buffer);
break;

default:
throw new Asn1InvalidChoiceOptionException();
}
} else {
// For an extension, element must be an Asn1OpenType; its index is written as choiceID minus 4.
buffer.EncodeSmallNonNegWholeNumber(choiceID - 4);
buffer.Context.EventDispatcher.StartElement(ElemName, (-1));

Asn1OpenType element2;
element2 = (Asn1OpenType) element;
buffer.ByteAlign();

element2.Encode(buffer);
}
buffer.Context.EventDispatcher.EndElement(ElemName, (-1));
}

/// <summary>
/// Only the chosen element is printed inside the braces, labelled by ElemName; an unset element
/// leaves just the braces.
/// </summary>
public override void Print(TextWriter _out, string _varName, int _level)
{
Indent(_out, _level);
_out.WriteLine(_varName + " {");

if (element != null)
{
element.Print(_out, ElemName, _level+1);
}

Indent(_out, _level); _out.WriteLine("}");
}

public string AsnTypeName
{
get {
return "CHOICE";
}
}

}

}
