/*
 * Holds an accuracy value made of three parts: semi-major axis, semi-minor axis, and the
 * orientation of the major axis. It converts that value to and from the packed encoding. Decode
 * and Encode walk the three fields in the same fixed order with no presence bits, since all three
 * are required, and wrap each field in start and end events on the buffer's dispatcher. Print
 * writes a braced block with each non-null field one level deeper. The index accessors expose the
 * same three fields in encoding order for code that walks elements generically.
 */
namespace DSRC;

using System;

public class PositionalAccuracy : Com.Objsys.Asn1.Runtime.Asn1Seq
{
    static PositionalAccuracy()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public PositionalAccuracy()
    {
        this.Init();
    }

    /// <summary>
    /// Stores the given objects as they are; a null passed here is accepted but makes Encode throw
    /// Asn1MissingRequiredException.
    /// </summary>
    public PositionalAccuracy(SemiMajorAxisAccuracy semiMajor_, SemiMinorAxisAccuracy semiMinor_, SemiMajorAxisOrientation orientation_)
    {
        this.semiMajor = semiMajor_;
        this.semiMinor = semiMinor_;
        this.orientation = orientation_;
    }

    /// <summary>
    /// Wraps each number in its field type; any range rule for the numbers lies with those types.
    /// </summary>
    public PositionalAccuracy(long semiMajor_, long semiMinor_, long orientation_)
    {
        this.semiMajor = new SemiMajorAxisAccuracy(semiMajor_);
        this.semiMinor = new SemiMinorAxisAccuracy(semiMinor_);
        this.orientation = new SemiMajorAxisOrientation(orientation_);
    }

    public void Init()
    {
        this.semiMajor = null;
        this.semiMinor = null;
        this.orientation = null;
    }

    /// <summary>
    /// Indexes 0 to 2 of GetElementValue and GetElementName follow the encoding order, and any
    /// other index gives null.
    /// </summary>
    public override int GetElementCount()
    {
        return (3);
    }

    public override Object GetElementValue(int index)
    {
        switch (index) {
        case 0 : return semiMajor;
        case 1 : return semiMinor;
        case 2 : return orientation;
        default : return null;
        }
    }

    public override string GetElementName(int index)
    {
        switch (index) {
        case 0 : return "semiMajor";
        case 1 : return "semiMinor";
        case 2 : return "orientation";
        default : return null;
        }
    }

    public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        // Init clears all three fields first, so if one field fails to decode, the fields after it
        // are left null rather than holding values from an earlier decode.
        this.Init();


        buffer.Context.EventDispatcher.StartElement("semiMajor", -1);
        this.semiMajor = new SemiMajorAxisAccuracy();
        this.semiMajor.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("semiMajor", -1);

        buffer.Context.EventDispatcher.StartElement("semiMinor", -1);
        this.semiMinor = new SemiMinorAxisAccuracy();
        this.semiMinor.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("semiMinor", -1);

        buffer.Context.EventDispatcher.StartElement("orientation", -1);
        this.orientation = new SemiMajorAxisOrientation();
        this.orientation.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("orientation", -1);

    }

    /// <summary>
    /// Each field is checked just before it is written, so when only semiMinor is null, the
    /// semiMajor bits are already in the buffer when the exception naming semiMinor is thrown.
    /// </summary>
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {

        if (this.semiMajor != null) {
            buffer.Context.EventDispatcher.StartElement("semiMajor", -1);
            this.semiMajor.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("semiMajor", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("semiMajor");
        }

        if (this.semiMinor != null) {
            buffer.Context.EventDispatcher.StartElement("semiMinor", -1);
            this.semiMinor.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("semiMinor", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("semiMinor");
        }

        if (this.orientation != null) {
            buffer.Context.EventDispatcher.StartElement("orientation", -1);
            this.orientation.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("orientation", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("orientation");
        }

    }

    /// <summary>
    /// Unlike Encode, this skips null fields silently, so a partly filled object still prints; with
    /// _varName "acc" and _level 0 the output opens with "acc {" and closes with "}".
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (this.semiMajor != null) {
            this.semiMajor.Print(_out, "semiMajor", _level + 1);
        }

        if (this.semiMinor != null) {
            this.semiMinor.Print(_out, "semiMinor", _level + 1);
        }

        if (this.orientation != null) {
            this.orientation.Print(_out, "orientation", _level + 1);
        }


        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public SemiMajorAxisAccuracy semiMajor;
    public SemiMinorAxisAccuracy semiMinor;
    public SemiMajorAxisOrientation orientation;

    public string AsnTypeName { 
        get {
            return "PositionalAccuracy";
        }
    }
}
