/*
 * Holds a list of one to four regional extensions and codes it as a length count followed by each
 * extension in order. Decode replaces elements with a fresh array sized from the stream and lets
 * each extension decode itself. Encode writes the count and then each element through the same
 * buffer.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Common;

namespace DSRC {
public class BasicSafetyMessage_regional : Asn1SeqOf {

    public RegionalExtension[] elements;

    public string AsnTypeName {
        get {
            return "SEQUENCE OF";
        }
    }

    static BasicSafetyMessage_regional() {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    public BasicSafetyMessage_regional() : base() {
        elements = null;
    }

    public BasicSafetyMessage_regional(int numRecords) : base() {
        elements = new RegionalExtension[numRecords];
    }

    public BasicSafetyMessage_regional(RegionalExtension[] elements_) : base() {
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
        // With bounds 1 to 4 the count is a two-bit number offset by the lower bound, so four
        // extensions appear as 3. Setting the constraint first tells the buffer how many bits to
        // read.
        buffer.SetSizeConstraint(1, 4);
        int numRecords = unchecked((int) buffer.DecodeLength());
        elements = new RegionalExtension[numRecords];
        for (int i = 0; i < elements.Length; i++) {
            // Start and end events around each item carry its index for listeners on the buffer's
            // context.
            buffer.Context.EventDispatcher.StartElement("elements", i);
            elements[i] = new RegionalExtension();
            elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
        buffer.SetSizeConstraint(1, 4);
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
                // Elements print at the caller's level, each label followed by its index in
                // brackets.
                elements[i].Print(_out, _newVarName, _level);
            }
        }
    }
}

}
