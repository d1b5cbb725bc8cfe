/*
 * Pairs a horizontal position confidence with an elevation confidence and converts the pair to and
 * from the packed encoding. Both fields are required enumerated values, so Decode reads them back
 * to back with no presence bits and looks each one up as a shared instance. Encode writes them in
 * the same order. Print writes them as a braced block, one line per field.
 */
namespace DSRC;

using System;

public class PositionConfidenceSet : Com.Objsys.Asn1.Runtime.Asn1Seq
{
    static PositionConfidenceSet()
    {
        Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
        Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public PositionConfidenceSet()
    {
        this.Init();
    }

    /// <summary>
    /// Stores the given values directly; a null left here makes Encode throw
    /// Asn1MissingRequiredException for that field.
    /// </summary>
    public PositionConfidenceSet(PositionConfidence pos_, ElevationConfidence elevation_)
    {
        this.pos = pos_;
        this.elevation = elevation_;
    }

    public void Init()
    {
        this.pos = null;
        this.elevation = null;
    }

    public override int GetElementCount()
    {
        return (2);
    }

    public override Object GetElementValue(int index)
    {
        switch (index) {
        case 0 : return pos;
        case 1 : return elevation;
        default : return null;
        }
    }

    public override string GetElementName(int index)
    {
        switch (index) {
        case 0 : return "pos";
        case 1 : return "elevation";
        default : return null;
        }
    }

    /// <summary>
    /// Decodes each field through the type's static DecodeEnumValue and ValueOf rather than a new
    /// instance, so pos ends up as one of the cached PositionConfidence objects. An unknown index
    /// throws from DecodeEnumValue before any lookup is made.
    /// </summary>
    public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        this.Init();


        buffer.Context.EventDispatcher.StartElement("pos", -1);
        Int32 posTmp = PositionConfidence.DecodeEnumValue(buffer);
        this.pos = PositionConfidence.ValueOf(posTmp);
        buffer.Context.EventDispatcher.EndElement("pos", -1);

        buffer.Context.EventDispatcher.StartElement("elevation", -1);
        Int32 elevationTmp = ElevationConfidence.DecodeEnumValue(buffer);
        this.elevation = ElevationConfidence.ValueOf(elevationTmp);
        buffer.Context.EventDispatcher.EndElement("elevation", -1);

    }

    /// <summary>
    /// The order must match Decode: pos first, then elevation. If only elevation is null, pos is
    /// already in the buffer when the exception is thrown.
    /// </summary>
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {

        if (this.pos != null) {
            buffer.Context.EventDispatcher.StartElement("pos", -1);
            this.pos.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("pos", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("pos");
        }

        if (this.elevation != null) {
            buffer.Context.EventDispatcher.StartElement("elevation", -1);
            this.elevation.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("elevation", -1);
        }
        else {
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("elevation");
        }

    }

    /// <summary>
    /// Null fields are left out of the block instead of causing an error, so an unfilled set prints
    /// as empty braces.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (this.pos != null) {
            this.pos.Print(_out, "pos", _level + 1);
        }

        if (this.elevation != null) {
            this.elevation.Print(_out, "elevation", _level + 1);
        }


        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public PositionConfidence pos;
    public ElevationConfidence elevation;

    public string AsnTypeName { 
        get {
            return "PositionConfidenceSet";
        }
    }
}
