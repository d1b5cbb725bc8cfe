/*
 * Holds one intersection collision warning in public fields and moves it to and from a PER bit
 * stream. Decode first reads a preamble of one extension bit and five presence bits. It then reads
 * each required field and each flagged optional field in schema order, and finally any trailing
 * extensions into extElem1. Encode writes the same preamble from which fields are non-null, then
 * the fields in the same order, so the two methods must stay in step. Each field is wrapped in
 * StartElement/EndElement events on the buffer's dispatcher, and Print walks the same fields to
 * produce an indented text tree.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC;

/**
 * IntersectionCollision ::= SEQUENCE {
 *     msgCnt             MsgCount,
 *     id                 TemporaryID,
 *     timeStamp          MinuteOfTheYear OPTIONAL,
 *     partOne            BSMcoreData     OPTIONAL,
 *     path               PathHistory     OPTIONAL,
 *     pathPrediction     PathPrediction  OPTIONAL,
 *     intersectionID     IntersectionReferenceID,
 *     laneNumber         ApproachOrLane,
 *     eventFlag          VehicleEventFlags,
 *     regional           SEQUENCE SIZE(1..4) OF RegionalExtension OPTIONAL,
 *     ... 
 * } 
 **/
public class IntersectionCollision : Com.Objsys.Asn1.Runtime.Asn1Seq
{
    /// <summary>
    /// Required field; Encode throws if it is null. The same holds for id, intersectionID,
    /// laneNumber and eventFlag, which Decode always reads because they have no presence bit.
    /// </summary>
    public MsgCount msgCnt;
    public TemporaryID id;
    /// <summary>
    /// The optional fields timeStamp through pathPrediction, and regional, are each signalled by
    /// one preamble bit; null means absent.
    /// </summary>
    public MinuteOfTheYear timeStamp;
    public BSMcoreData partOne;
    public PathHistory path;
    public PathPrediction pathPrediction;
    public IntersectionReferenceID intersectionID;
    public ApproachOrLane laneNumber;
    public VehicleEventFlags eventFlag;
    public IntersectionCollision_regional regional;

    /// <summary>
    /// Holds extension values found after the known fields, one slot per extension position, with
    /// null in slots that were flagged absent. Encode emits an extension section only when this has
    /// at least one slot.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

    public string AsnTypeName
    {
        get { return "IntersectionCollision"; }
    }

    /// <summary>
    /// Runs once, before the type is first used, and hands the _DSRCValues settings to the runtime
    /// base class.
    /// </summary>
    static IntersectionCollision()
    {
        _SetKey2(_DSRCValues._rtkey);
        _SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Leaves every field null, so this instance cannot be encoded until the five required fields
    /// are set.
    /// </summary>
    public IntersectionCollision()
    {
        Init();
    }

    /// <summary>
    /// Stores the given objects as they are. Passing null for an optional argument makes that field
    /// absent on encode.
    /// </summary>
    public IntersectionCollision(
        MsgCount msgCnt_,
        TemporaryID id_,
        MinuteOfTheYear timeStamp_,
        BSMcoreData partOne_,
        PathHistory path_,
        PathPrediction pathPrediction_,
        IntersectionReferenceID intersectionID_,
        ApproachOrLane laneNumber_,
        VehicleEventFlags eventFlag_,
        IntersectionCollision_regional regional_)
    {
        this.msgCnt = msgCnt_;
        this.id = id_;
        this.timeStamp = timeStamp_;
        this.partOne = partOne_;
        this.path = path_;
        this.pathPrediction = pathPrediction_;
        this.intersectionID = intersectionID_;
        this.laneNumber = laneNumber_;
        this.eventFlag = eventFlag_;
        this.regional = regional_;
    }

    /// <summary>
    /// Sets only the required fields. All optional fields and extElem1 stay null, so Encode writes
    /// all-zero presence bits and no extension section.
    /// </summary>
    public IntersectionCollision(
        MsgCount msgCnt_,
        TemporaryID id_,
        IntersectionReferenceID intersectionID_,
        ApproachOrLane laneNumber_,
        VehicleEventFlags eventFlag_) 
    {
        this.msgCnt = msgCnt_;
        this.id = id_;
        this.intersectionID = intersectionID_;
        this.laneNumber = laneNumber_;
        this.eventFlag = eventFlag_;
    }

    /// <summary>
    /// Wraps the raw count, identifier bytes and minute value in their field types. timeStamp is
    /// always created here, so messages built this way always mark it present.
    /// </summary>
    public IntersectionCollision(
        long msgCnt_,
        byte[] id_,
        long timeStamp_,
        BSMcoreData partOne_,
        PathHistory path_,
        PathPrediction pathPrediction_,
        IntersectionReferenceID intersectionID_,
        ApproachOrLane laneNumber_,
        VehicleEventFlags eventFlag_,
        IntersectionCollision_regional regional_)
    {
        this.msgCnt = new MsgCount(msgCnt_);
        this.id = new TemporaryID(id_);
        this.timeStamp = new MinuteOfTheYear(timeStamp_);
        this.partOne = partOne_;
        this.path = path_;
        this.pathPrediction = pathPrediction_;
        this.intersectionID = intersectionID_;
        this.laneNumber = laneNumber_;
        this.eventFlag = eventFlag_;
        this.regional = regional_;
    }

    /// <summary>
    /// Variant of the required-fields constructor that takes the count and identifier as raw
    /// values; optional fields stay null.
    /// </summary>
    public IntersectionCollision(
        long msgCnt_,
        byte[] id_,
        IntersectionReferenceID intersectionID_,
        ApproachOrLane laneNumber_,
        VehicleEventFlags eventFlag_) 
    {
        this.msgCnt = new MsgCount(msgCnt_);
        this.id = new TemporaryID(id_);
        this.intersectionID = intersectionID_;
        this.laneNumber = laneNumber_;
        this.eventFlag = eventFlag_;
    }

    /// <summary>
    /// Clears every field, including extElem1. Decode calls this first, so no value from an earlier
    /// message survives into fields the new message leaves out.
    /// </summary>
    public void Init()
    {
        msgCnt = null;
        id = null;
        timeStamp = null;
        partOne = null;
        path = null;
        pathPrediction = null;
        intersectionID = null;
        laneNumber = null;
        eventFlag = null;
        regional = null;
        extElem1 = null;
    }

    /// <summary>
    /// Counts the ten schema fields plus the extension slot extElem1, matching positions 0 to 10 in
    /// GetElementValue.
    /// </summary>
    public override int  GetElementCount()
    {
        return 11;
    }

    /**
     * Allows the values of elements of this object to be accessed by position
     * When the element is not present/defined, null is returned.
     *     @param The element position
     *     @return The element value, or null
     */
    public override object GetElementValue(int index)
    {
        switch (index)
        {
            case 0:
                return msgCnt;
            case 1:
                return id;
            case 2:
                return timeStamp;
            case 3:
                return partOne;
            case 4:
                return path;
            case 5:
                return pathPrediction;
            case 6:
                return intersectionID;
            case 7:
                return laneNumber;
            case 8:
                return eventFlag;
            case 9:
                return regional;
            case 10:
                return extElem1;
            default:
                return null;
        }
    }

    /// <summary>
    /// Positions match GetElementValue, but index 10 (extElem1) has no name here and returns null,
    /// like an out-of-range index.
    /// </summary>
    public override string GetElementName(int index)
    {
        switch (index)
        {
            case 0:
                return "msgCnt";
            case 1:
                return "id";
            case 2:
                return "timeStamp";
            case 3:
                return "partOne";
            case 4:
                return "path";
            case 5:
                return "pathPrediction";
            case 6:
                return "intersectionID";
            case 7:
                return "laneNumber";
            case 8:
                return "eventFlag";
            case 9:
                return "regional";
            default:
                return null;
        }
    }

    public override void  Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
        Init();
        
        // The preamble order is fixed: the extension bit, then presence bits for timeStamp,
        // partOne, path, pathPrediction and regional, the same order Encode writes them. Reading
        // them in another order would shift every later field.
        bool extbit = buffer.DecodeBit("extbit");
        bool isTimeStampPresent = buffer.DecodeBit("timeStampPresent");
        bool ispartOnePresent = buffer.DecodeBit("partOnePresent");
        bool ispathPresent = buffer.DecodeBit("pathPresent");
        bool ispathPredictionPresent = buffer.DecodeBit("pathPredictionPresent");
        bool isregionalPresent = buffer.DecodeBit("regionalPresent");

        // Required fields are read unconditionally, each through its own type's Decode.
        buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
        msgCnt = new MsgCount();
        msgCnt.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("msgCnt", -1);

        buffer.Context.EventDispatcher.StartElement("id", -1);
        id = new TemporaryID();
        id.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("id", -1);

        // Optional fields are read only when their preamble bit was set. Otherwise the field stays
        // null and no bits are consumed.
        if (isTimeStampPresent)
        {
            buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
            timeStamp = new MinuteOfTheYear();
            timeStamp.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
        }
        else 
            timeStamp = null;

        if (ispartOnePresent)
        {
            buffer.Context.EventDispatcher.StartElement("partOne", -1);
            partOne = new BSMcoreData();
            partOne.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("partOne", -1);
        }
        else 
            partOne = null;

        if (ispathPresent)
        {
            buffer.Context.EventDispatcher.StartElement("path", -1);
            path = new PathHistory();
            path.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("path", -1);
        }
        else 
            path = null;

        if (ispathPredictionPresent)
        {
            buffer.Context.EventDispatcher.StartElement("pathPrediction", -1);
            pathPrediction = new PathPrediction();
            pathPrediction.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("pathPrediction", -1);
        }
        else 
            pathPrediction = null;

        buffer.Context.EventDispatcher.StartElement("intersectionID", -1);
        intersectionID = new IntersectionReferenceID();
        intersectionID.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("intersectionID", -1);

        buffer.Context.EventDispatcher.StartElement("laneNumber", -1);
        laneNumber = new ApproachOrLane();
        laneNumber.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("laneNumber", -1);

        buffer.Context.EventDispatcher.StartElement("eventFlag", -1);
        eventFlag = new VehicleEventFlags();
        eventFlag.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("eventFlag", -1);

        if (isregionalPresent)
        {
            buffer.Context.EventDispatcher.StartElement("regional", -1);
            regional = new IntersectionCollision_regional();
            regional.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", -1);
        }
        else 
            regional = null;

        // Extensions follow all root fields. The layout is a small length giving the count, then
        // one presence bit per extension, then each present extension as an open type.
        if (extbit)
        {
            int numExts = buffer.DecodeSmallLength(); 
            int i = 0;
            int bitOff = buffer.BitOffset;
            bool[] extAvail = new bool[numExts];
            // Example: a count of 3 followed by bits 1, 0, 1 gives extAvail {true, false, true}.
            while (i < numExts)
            {
                extAvail[i++] = buffer.DecodeBit("unknown");
            }

            // Every position gets a slot in extElem1, decoded or null, so slot numbers keep
            // matching extension positions. In the example, slots 0 and 2 hold decoded values and
            // slot 1 holds null.
            i = 0;
            if (i < numExts)
            {
                extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();
                int extCount = 0;
                while (i < numExts)
                {
                    if (extAvail[i])
                    {
                        buffer.Context.EventDispatcher.StartElement("...", -1);
                        extElem1.DecodeOpenType(buffer, true, extCount++);
                        buffer.Context.EventDispatcher.EndElement("...", -1);
                    }
                    else
                        extElem1.SetOpenType(null, extCount++);
                    i++;
                }
            }
        }
    }

    public override void  Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
        bool hasExtElems = false;
        int numExts;
        
        // An extElem1 with zero slots counts as no extensions, so the extension bit stays clear
        // and no length is written.
        hasExtElems = (extElem1 != null) && (extElem1.mValue.Count > 0);
        buffer.EncodeBit(hasExtElems, "extbit");

        // Presence bits come from null checks, in the same order Decode reads them.
        buffer.EncodeBit((timeStamp != null), null);

        buffer.EncodeBit((partOne != null), null);

        buffer.EncodeBit((path != null), null);

        buffer.EncodeBit((pathPrediction != null), null);

        buffer.EncodeBit((regional != null), null);

        // Required fields are checked only as they are reached. By then the preamble and any
        // earlier fields are already in the buffer, so a missing-field exception leaves partial
        // output behind.
        if (msgCnt != null)
        {
            buffer.Context.EventDispatcher.StartElement("msgCnt", -1);
            msgCnt.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("msgCnt", -1);
        }
        else
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("msgCnt");

        if (id != null)
        {
            buffer.Context.EventDispatcher.StartElement("id", -1);
            id.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("id", -1);
        }
        else
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("id");

        // An absent optional field writes nothing beyond its cleared presence bit.
        if (timeStamp != null)
        {
            buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
            timeStamp.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
        }

        if (partOne != null)
        {
            buffer.Context.EventDispatcher.StartElement("partOne", -1);
            partOne.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("partOne", -1);
        }

        if (path != null)
        {
            buffer.Context.EventDispatcher.StartElement("path", -1);
            path.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("path", -1);
        }

        if (pathPrediction != null)
        {
            buffer.Context.EventDispatcher.StartElement("pathPrediction", -1);
            pathPrediction.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("pathPrediction", -1);
        }

        if (intersectionID != null)
        {
            buffer.Context.EventDispatcher.StartElement("intersectionID", -1);
            intersectionID.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("intersectionID", -1);
        }
        else
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("intersectionID");

        if (laneNumber != null)
        {
            buffer.Context.EventDispatcher.StartElement("laneNumber", -1);
            laneNumber.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("laneNumber", -1);
        }
        else
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("laneNumber");

        if (eventFlag != null)
        {
            buffer.Context.EventDispatcher.StartElement("eventFlag", -1);
            eventFlag.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("eventFlag", -1);
        }
        else
            throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("eventFlag");

        if (regional != null)
        {
            buffer.Context.EventDispatcher.StartElement("regional", -1);
            regional.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", -1);
        }

        // Mirrors the extension layout in Decode: the count, then one bit per slot, then the slot
        // contents. The count is taken from extElem1's slot list, so it lines up with the bits
        // EncodeExtBits writes.
        if (hasExtElems)
        {
            numExts = 0;
            if (extElem1 != null)
            {
                numExts += extElem1.mValue.Count;
            }
            buffer.EncodeSmallLength(numExts);
            if ((extElem1 != null) && (extElem1.mValue.Count > 0))
                extElem1.EncodeExtBits(buffer);
            if ((extElem1 != null) && (extElem1.mValue.Count > 0))
                extElem1.Encode(buffer);
        }
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, each present field one level deeper, then
    /// the closing brace. Absent fields are left out rather than printed as empty.
    /// </summary>
    public override void Print(TextWriter _out, string _varName,
        int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (msgCnt != null)
        {
            msgCnt.Print(_out, "msgCnt", _level + 1);
        }

        if (id != null)
        {
            id.Print(_out, "id", _level + 1);
        }

        if (timeStamp != null)
        {
            timeStamp.Print(_out, "timeStamp", _level + 1);
        }

        if (partOne != null)
        {
            partOne.Print(_out, "partOne", _level + 1);
        }

        if (path != null)
        {
            path.Print(_out, "path", _level + 1);
        }

        if (pathPrediction != null)
        {
            pathPrediction.Print(_out, "pathPrediction", _level + 1);
        }

        if (intersectionID != null)
        {
            intersectionID.Print(_out, "intersectionID", _level + 1);
        }

        if (laneNumber != null)
        {
            laneNumber.Print(_out, "laneNumber", _level + 1);
        }

        if (eventFlag != null)
        {
            eventFlag.Print(_out, "eventFlag", _level + 1);
        }

        if (regional != null)
        {
            regional.Print(_out, "regional", _level + 1);
        }

        // The extension entry is labelled extElem1 followed by its type name in parentheses. When
        // AsnTypeName is null or empty, the label is just extElem1.
        if (extElem1 != null)
        {
            string s = extElem1.AsnTypeName;
            if ((s != null) && (! s.Equals("")))
                s = " (" + s + ")";
            else
                s = "";
            extElem1.Print(_out, "extElem1" + s, _level + 1);
        }
        
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
