/*
 * Holds the list of one to four regional extensions attached to an intersection state. Decode
 * reads a constrained count, builds a new array of that size and fills it with RegionalExtension
 * values read from the same buffer. Encode writes the count and then each element in order, and
 * Print writes each element under its index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class IntersectionState_regional : Asn1SeqOf {
    /// <summary>
    /// Stays null until it is set or decoded; getLength and Encode read elements.Length directly.
    /// </summary>
    public RegionalExtension[] elements;

    static IntersectionState_regional()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public IntersectionState_regional () {
        elements = null;
    }

    /// <summary>
    /// Creates numRecords empty slots; every slot must be filled before Encode, because Encode
    /// calls Encode on each element.
    /// </summary>
    public IntersectionState_regional (int numRecords) {
        elements = new RegionalExtension[numRecords];
    }

    public IntersectionState_regional
    (RegionalExtension[] elements_)
    {
        elements=elements_;
    }

    public string AsnTypeName {
        get {return "SEQUENCE OF"; }
    }

    public int getLength () { return elements.Length; }

    public override Asn1Type[] GetElementValues() {return elements; }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        // SIZE (1 .. 4)
        buffer.SetSizeConstraint (1, 4);
        // Under SIZE(1..4) the count arrives as a two-bit offset from 1; for example, bits 10 mean
        // 3 elements.
        int length = (int)buffer.DecodeLength ();
        elements = new RegionalExtension[length];
        int i;
        for (i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement ("elements", i);
            elements[i] = new RegionalExtension();
            elements[i].Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("elements", i);
        }
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        // SIZE (1 .. 4)
        buffer.SetSizeConstraint (1, 4);
        // The element count must lie in 1..4 to fit the constraint set on the line before.
        buffer.EncodeLength (elements.Length);
        int i;
        for (i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement ("elements", i);
            elements[i].Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("elements", i);
        }
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        int i;

        // Prints nothing when elements is null; each element is printed at the same level with a
        // name like "regional [0]".
        if (elements != null) {
            for (i = 0; i < elements.Length; i++)
            {
                string ename = _varName + " [" + Convert.ToString(i) + "]";
                elements[i].Print (_out, ename, _level);
            }
        }
    }
}

}
