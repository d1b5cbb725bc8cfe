/*
 * Holds a list of one to sixteen axle weight sets and codes it as a length count followed by each
 * set in order. Decode replaces the elements array with a fresh one sized from the stream. Encode
 * and Print walk that same array.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class AxleWeightList : Asn1SeqOf {

    public AxleWeightSet[] elements;

    public string AsnTypeName {
        get {
            return "AxleWeightList";
        }
    }

    static AxleWeightList() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public AxleWeightList() : base() {
        elements = null;
    }

    public AxleWeightList(int numRecords) : base() {
        elements = new AxleWeightSet[numRecords];
    }

    public AxleWeightList(AxleWeightSet[] elements_) : base() {
        elements = elements_;
    }

    public int getLength() {
        return elements.Length;
    }

    public override Asn1Type[] GetElementValues() {
        Asn1Type[] retVal = elements;
        return retVal;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // The size constraint must be set before the length is read. With bounds 1 to 16 the count
        // is a four-bit number offset by the lower bound, so three elements appear as the value 2.
        buffer.SetSizeConstraint(1, 16);
        int numRecords = unchecked((int) buffer.DecodeLength());
        elements = new AxleWeightSet[numRecords];
        for (int i = 0; i < elements.Length; i++) {
            // Each element is bracketed by start and end events carrying its index, letting
            // listeners track position within the list.
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new AxleWeightSet();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        buffer.SetSizeConstraint(1, 16);
        buffer.EncodeLength(elements.Length);
        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string _newVarName = _varName + " [" + 
                    (i).ToString() + "]";
                // Every element prints at the same level with its index appended, as in "list
                // [0]".
                elements[i].Print(_out, _newVarName, _level);
            }
        }
    }
}

}
