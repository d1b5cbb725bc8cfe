/*
 * Holds a relative offset along X and Y, with an optional Z, and converts it to and from the
 * packed encoding. A single presence bit for Z comes first, ahead of X and Y, and Decode reads it
 * first to decide whether a Z value follows at the end. Encode sets that bit from whether offsetZ
 * is null, so leaving offsetZ null is how a two-dimensional offset is expressed. Print lists
 * whichever fields are set inside a braced block.
 */
namespace DSRC;

using System;

public class PositionOffsetXYZ : Com.Objsys.Asn1.Runtime.Asn1Seq
{
    static PositionOffsetXYZ()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public PositionOffsetXYZ()
    {
        this.Init();
    }

    public PositionOffsetXYZ(ObjectDistance offsetX_, ObjectDistance offsetY_, ObjectDistance offsetZ_)
    {
        this.offsetX = offsetX_;
        this.offsetY = offsetY_;
        this.offsetZ = offsetZ_;
    }

    /// <summary>
    /// The two-argument forms leave offsetZ null, so Encode writes a false presence bit and no Z
    /// value.
    /// </summary>
    public PositionOffsetXYZ(ObjectDistance offsetX_, ObjectDistance offsetY_)
    {
        this.offsetX = offsetX_;
        this.offsetY = offsetY_;
    }

    /// <summary>
    /// Each long is wrapped in ObjectDistance; any range rule for the numbers lies with that type.
    /// </summary>
    public PositionOffsetXYZ(long offsetX_, long offsetY_, long offsetZ_)
    {
        this.offsetX = new ObjectDistance(offsetX_);
        this.offsetY = new ObjectDistance(offsetY_);
        this.offsetZ = new ObjectDistance(offsetZ_);
    }

    public PositionOffsetXYZ(long offsetX_, long offsetY_)
    {
        this.offsetX = new ObjectDistance(offsetX_);
        this.offsetY = new ObjectDistance(offsetY_);
    }

    public void Init()
    {
        this.offsetX = null;
        this.offsetY = null;
        this.offsetZ = null;
    }

    public override int GetElementCount()
    {
        return (3);
    }

    public override Object GetElementValue(int index)
    {
        switch (index) {
        case 0 : return offsetX;
        case 1 : return offsetY;
        case 2 : return offsetZ;
        default : return null;
        }
    }

    public override string GetElementName(int index)
    {
        switch (index) {
        case 0 : return "offsetX";
        case 1 : return "offsetY";
        case 2 : return "offsetZ";
        default : return null;
        }
    }

    public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        this.Init();

        // This bit must be read before X and Y because it comes before them in the encoding; for
        // example, a leading 0 bit means the data for this value ends after offsetY.
        bool offsetZPresent = buffer.DecodeBit("offsetZPresent");

        buffer.Context.EventDispatcher.StartElement("offsetX", -1);
        this.offsetX = new ObjectDistance();
        this.offsetX.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("offsetX", -1);

        buffer.Context.EventDispatcher.StartElement("offsetY", -1);
        this.offsetY = new ObjectDistance();
        this.offsetY.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("offsetY", -1);

        if (offsetZPresent) {
            buffer.Context.EventDispatcher.StartElement("offsetZ", -1);
            this.offsetZ = new ObjectDistance();
            this.offsetZ.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("offsetZ", -1);
        }
        else {
            // Keeps offsetZ null when the bit is clear, matching what Init already set, so a
            // reused object never keeps a Z from an earlier decode.
            this.offsetZ = null;
        }

    }

    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {

        // The bit is written before X and Y are checked, so a missing offsetX throws
        // Asn1MissingRequiredException after this bit is already in the buffer.
        buffer.EncodeBit((this.offsetZ != null), null);

        if (this.offsetX != null) {
            buffer.Context.EventDispatcher.StartElement("offsetX", -1);
            this.offsetX.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("offsetX", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("offsetX");
        }

        if (this.offsetY != null) {
            buffer.Context.EventDispatcher.StartElement("offsetY", -1);
            this.offsetY.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("offsetY", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("offsetY");
        }

        // There is no else branch because an absent Z is legal and has already been signalled by
        // the presence bit.
        if (this.offsetZ != null) {
            buffer.Context.EventDispatcher.StartElement("offsetZ", -1);
            this.offsetZ.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("offsetZ", -1);
        }

    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (this.offsetX != null) {
            this.offsetX.Print(_out, "offsetX", _level + 1);
        }

        if (this.offsetY != null) {
            this.offsetY.Print(_out, "offsetY", _level + 1);
        }

        if (this.offsetZ != null) {
            this.offsetZ.Print(_out, "offsetZ", _level + 1);
        }


        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public ObjectDistance offsetX;
    public ObjectDistance offsetY;
    public ObjectDistance offsetZ;

    public string AsnTypeName { 
        get {
            return "PositionOffsetXYZ";
        }
    }
}
