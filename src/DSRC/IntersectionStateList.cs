/*
 * Holds the list of one to 32 intersection states that a signal phase and timing message carries.
 * Decode reads a count constrained to 1..32, builds a new array of that size and fills it with
 * IntersectionState values read from the same buffer. Encode writes the count and then each
 * element in order, and Print writes each element under its index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class IntersectionStateList : Asn1SeqOf {
    /// <summary>
    /// Stays null until it is set or decoded; getLength and Encode read elements.Length directly.
    /// </summary>
    public IntersectionState[] elements;

    static IntersectionStateList()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public IntersectionStateList () {
        elements = null;
    }

    /// <summary>
    /// Creates numRecords empty slots; every slot must be filled before Encode, because Encode
    /// calls Encode on each element.
    /// </summary>
    public IntersectionStateList (int numRecords) {
        elements = new IntersectionState[numRecords];
    }

    public IntersectionStateList
    (IntersectionState[] elements_)
    {
        elements=elements_;
    }

    public string AsnTypeName {
        get {return "IntersectionStateList"; }
    }

    public int getLength () { return elements.Length; }

    public override Asn1Type[] GetElementValues() {return elements; }

    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        // SIZE (1 .. 32)
        buffer.SetSizeConstraint (1, 32);
        // Under SIZE(1..32) the count arrives as a five-bit offset from 1.
        int length = (int)buffer.DecodeLength ();
        elements = new IntersectionState[length];
        int i;
        for (i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement ("elements", i);
            elements[i] = new IntersectionState();
            elements[i].Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("elements", i);
        }
    }

    public override void Encode (Asn1PerEncodeBuffer buffer)
    {
        // SIZE (1 .. 32)
        buffer.SetSizeConstraint (1, 32);
        // The element count must lie in 1..32 to fit the constraint set on the line before.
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
        // name like "intersections [0]".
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
