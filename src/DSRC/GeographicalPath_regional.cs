/*
 * Holds the regional extensions of a path as an array of RegionalExtension and converts it to and
 * from PER bits. Both directions apply a size constraint of 1 to 4 before the length, then handle
 * each element in array order with per-index dispatcher events.
 */
using System;

namespace DSRC
{
using System.IO;
using Com.Objsys.Asn1.Runtime;

public class GeographicalPath_regional : Com.Objsys.Asn1.Runtime.Asn1SeqOf
{
    static GeographicalPath_regional()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
}

/// <summary>
/// elements starts null here; getLength and Encode use elements directly and need it set first,
/// while Print skips a null array.
/// </summary>
public GeographicalPath_regional()
{
elements = null;
}

/// <summary>
/// The array's slots start null and must all be filled before Encode, which calls Encode on every
/// slot.
/// </summary>
public GeographicalPath_regional(int numRecords)
{
elements = new RegionalExtension[numRecords];
}

public GeographicalPath_regional(RegionalExtension [] elements_)
{
elements = elements_;
}

public int getLength()
{
return elements.Length;
}

/// <summary>
/// Returns the array held in elements itself, not a new one.
/// </summary>
public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues()
{
Com.Objsys.Asn1.Runtime.Asn1Type[] arr;
arr = elements;
return arr;
}

public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
{
// The size constraint is set before the length is decoded so that the length is read within the
// range 1 to 4.
buffer.SetSizeConstraint(1,4);
int numRecords;
numRecords = (int) buffer.DecodeLength();
elements = new RegionalExtension[numRecords];
int i1;
i1 = 0;
while (i1 < elements.Length)
{
buffer.Context.EventDispatcher.StartElement("elements", i1);
elements[i1] = new RegionalExtension();
elements[i1].Decode(buffer);
buffer.Context.EventDispatcher.EndElement("elements", i1);
i1++;
}
}

public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
{
// The same 1–4 constraint as Decode, so the array length must fall in that range for the output to
// match what Decode reads.
buffer.SetSizeConstraint(1,4);
buffer.EncodeLength(elements.Length);
int i1;
i1 = 0;
while (i1 < elements.Length)
{
buffer.Context.EventDispatcher.StartElement("elements", i1);
elements[i1].Encode(buffer);
buffer.Context.EventDispatcher.EndElement("elements", i1);
i1++;
}
}

/// <summary>
/// Prints each element at the caller's level under an indexed name such as "regional [0]", with no
/// braces of its own.
/// </summary>
public override void Print(TextWriter _out, string _varName, int _level)
{
if (elements != null)
{
for (int i1 = 0; i1 < elements.Length; i1++)
{
string tempVarName;
tempVarName = (_varName + " [" + Convert.ToString(i1) + "]");
elements[i1].Print(_out, tempVarName, _level);
}
}
}

public string AsnTypeName
{
get {
return "SEQUENCE OF";
}
}

public RegionalExtension [] elements;

}

}
