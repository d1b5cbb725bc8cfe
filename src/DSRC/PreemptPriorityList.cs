/*
 * Holds a list of SignalControlZone entries, between 1 and 32 of them in the encoding, and
 * converts it to and from the packed form. Decode and Encode both set the 1 to 32 size range on
 * the buffer before handling the length, then process the entries in array order with per-index
 * events. Print writes each entry separately under an indexed name.
 */
namespace DSRC;

using System;

public class PreemptPriorityList : Com.Objsys.Asn1.Runtime.Asn1SeqOf
{
    static PreemptPriorityList()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public PreemptPriorityList()
    {
        this.elements = null;
    }

    /// <summary>
    /// Creates an array of numRecords null slots, each of which must be filled before Encode or
    /// Print, since both call into every entry.
    /// </summary>
    public PreemptPriorityList(int numRecords)
    {
        this.elements = new SignalControlZone[numRecords];
    }

    public PreemptPriorityList(SignalControlZone[] elements_)
    {
        this.elements = elements_;
    }

    /// <summary>
    /// Requires elements to be set; the default constructor leaves it null.
    /// </summary>
    public int getLength()
    {
        return elements.Length;
    }

    public override Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues()
    {
        // Returns the list's own array, not a copy, so changes made through the result change this
        // list.
        Com.Objsys.Asn1.Runtime.Asn1Type[] values = elements;
        return (values);
    }

    public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {

        buffer.SetSizeConstraint(1, 32);

        // The array is sized from the decoded count and filled in order, so each entry lands at
        // the same index it was written from.
        int len = (int)buffer.DecodeLength();
        this.elements = new SignalControlZone[len];
        for (int i = 0; i < this.elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            this.elements[i] = new SignalControlZone();
            this.elements[i].Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }

    }

    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {

        buffer.SetSizeConstraint(1, 32);

        buffer.EncodeLength((long)this.elements.Length);
        for (int i = 0; i < this.elements.Length; i++) {
            buffer.Context.EventDispatcher.StartElement("elements", i);
            this.elements[i].Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }

    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        if (this.elements != null) {
            for (int i = 0; i < this.elements.Length; i++) {
                // For _varName "zones" the entries print as "zones [0]", "zones [1]" and so on,
                // all at the same level and with no surrounding braces.
                String tmp = _varName + " [" + i + "]";
                this.elements[i].Print(_out, tmp, _level);
            }
        }
    }

    public SignalControlZone[] elements;

    public string AsnTypeName { 
        get {
            return "PreemptPriorityList";
        }
    }
}
