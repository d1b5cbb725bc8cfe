/*
 * Holds a list of one to eight part II content items and codes it as a length count followed by
 * each item in turn. Decode replaces the elements array with one sized from the stream, and each
 * item decodes itself from the same buffer position.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class BasicSafetyMessage_partII : Asn1SeqOf {

    public PartIIcontent[] elements;

    /// <summary>
    /// Reports the generic "SEQUENCE OF" rather than a named type.
    /// </summary>
    public string AsnTypeName {
        get {
            return "SEQUENCE OF";
        }
    }

    static BasicSafetyMessage_partII() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public BasicSafetyMessage_partII() : base() {
        elements = null;
    }

    public BasicSafetyMessage_partII(int numRecords) : base() {
        elements = new PartIIcontent[numRecords];
    }

    public BasicSafetyMessage_partII(PartIIcontent[] elements_) : base() {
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
        // The constraint must be set before the length is read. With bounds 1 to 8 the count is a
        // three-bit number offset by the lower bound, so five items appear as 4.
        buffer.SetSizeConstraint(1, 8);
        int numRecords = unchecked((int) buffer.DecodeLength());
        elements = new PartIIcontent[numRecords];
        for (int i = 0; i < elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new PartIIcontent();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        buffer.SetSizeConstraint(1, 8);
        // Encode expects elements to be set and within the same bounds that Decode applies.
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
                // Items print at the caller's level, labelled with their index, as in "partII
                // [1]".
                elements[i].Print(_out, _newVarName, _level);
            }
        }
    }
}

}
