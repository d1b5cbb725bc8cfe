/*
 * Holds a list of one to sixteen tire records and converts it to and from packed bits. Decode
 * reads a length within 1..16, sizes the array to that length and decodes each TireData in turn.
 * Encode writes the array length under the same limit, followed by each record. Print labels each
 * record with its index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class TireDataList : Asn1SeqOf {
    /// <summary>
    /// Null until it is decoded or set. getLength and Encode need it to be non-null, while Print
    /// checks for null first.
    /// </summary>
    public TireData[] elements;

    static TireDataList() {
        _SetKey2 (_DSRCValues._rtkey);
        _SetLicLocation (_DSRCValues._licLocation);
    }


    public String AsnTypeName { get { return "TireDataList"; } }
    public TireDataList() : base() {
        elements = null;
    }
    public TireDataList(int numRecords) : base() {
        elements = new TireData[numRecords];
    }

    public TireDataList(TireData[] elements_) : base() {
        elements = elements_;
    }

    public int getLength() {
        return elements.Length;
    }

    public override Asn1Type[] GetElementValues() {
        // Returns the same array, not a copy, so changes made through it alter this list.
        Asn1Type[] values = elements;
        return values;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
         {
        // constrained sequence-of
        buffer.SetSizeConstraint (1L, 16L);
        // The size constraint set just before lets the length be read within 1..16. It must match
        // the constraint in Encode.
        long elemCount = buffer.DecodeLength ();
        elements = new TireData [(int)elemCount];
        for (int loop0 = 0; loop0 < elements.Length; loop0++) {
            buffer.Context.EventDispatcher.StartElement ("elements", loop0);
            elements[loop0] = new TireData ();
            elements[loop0].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("elements", loop0);
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
         {
        // constrained sequence-of
        buffer.SetSizeConstraint (1L, 16L);
        // Every element must be non-null here, because each one is encoded in turn.
        buffer.EncodeLength ((long)elements.Length);
        for (int loop0 = 0; loop0 < elements.Length; loop0++) {
            buffer.Context.EventDispatcher.StartElement ("elements", loop0);
            elements[loop0].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement ("elements", loop0);
        }
    }

    public override void Print(TextWriter _out, String _varName, int _level) {
        if (elements != null) {
            for (int loop0 = 0; loop0 < elements.Length; loop0++) {
                // For a variable named tires, the labels read tires [0], tires [1] and so on, all
                // at the caller's indent level.
                String varName0 = _varName + " [" + loop0.ToString() + "]";
                elements[loop0].Print(_out, varName0, _level);
            }
        }
    }
} // TireDataList
} // DSRC
