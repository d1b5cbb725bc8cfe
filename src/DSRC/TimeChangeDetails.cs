/*
 * Holds the timing of a movement event: the required minimum end time and the optional start,
 * maximum end, likely and next times with the confidence of the likely time. The type has no
 * extension marker, so the preamble is just one presence bit per optional field in declaration
 * order.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// Fields are public and set directly. minEndTime is the only required one, so it has no presence
/// bit and Encode throws without it.
/// </summary>
public class TimeChangeDetails : Asn1Seq {
    public TimeMark                startTime;  // OPTIONAL
    public TimeMark                minEndTime;
    public TimeMark                maxEndTime;  // OPTIONAL
    public TimeMark                likelyTime;  // OPTIONAL
    public TimeIntervalConfidence  confidence;  // OPTIONAL
    public TimeMark                nextTime;  // OPTIONAL

    static TimeChangeDetails()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Leaves every field null, so minEndTime must be assigned before Encode.
    /// </summary>
    public TimeChangeDetails () {
        Init ();
    }

    /// <summary>
    /// Stores the passed references as they are. A null optional argument is encoded as absent,
    /// while a null minEndTime makes Encode throw.
    /// </summary>
    public TimeChangeDetails
    (TimeMark startTime_, 
    TimeMark minEndTime_, 
    TimeMark maxEndTime_, 
    TimeMark likelyTime_, 
    TimeIntervalConfidence confidence_, 
    TimeMark nextTime_)
    {
        startTime=startTime_;
        minEndTime=minEndTime_;
        maxEndTime=maxEndTime_;
        likelyTime=likelyTime_;
        confidence=confidence_;
        nextTime=nextTime_;
    }
    /// <summary>
    /// Sets only the required field and leaves the optional ones at their default null, so Encode
    /// writes the preamble 00000 before minEndTime.
    /// </summary>
    public TimeChangeDetails
    (TimeMark minEndTime_)
    {
        minEndTime=minEndTime_;
    }

    public string AsnTypeName {
        get {return "TimeChangeDetails"; }
    }

    /// <summary>
    /// Clears all six fields, including the required minEndTime, so an object after Init cannot be
    /// encoded until minEndTime is set again.
    /// </summary>
    public void Init ()
    {
        startTime= null;
        minEndTime= null;
        maxEndTime= null;
        likelyTime= null;
        confidence= null;
        nextTime= null;
    }

    /// <summary>
    /// Six matches the indexes 0..5 used by GetElementValue and GetElementName, which follow
    /// declaration order; the three methods must change together.
    /// </summary>
    public override int GetElementCount ()
    { return 6; }

    public override Object GetElementValue (int index)
    {
      // Any index outside 0..5 returns null, the same result as an absent optional field.
      switch (index)
      {
        case 0: return startTime;
        case 1: return minEndTime;
        case 2: return maxEndTime;
        case 3: return likelyTime;
        case 4: return confidence;
        case 5: return nextTime;
      }
      return null;
    }

    public override string GetElementName (int index)
    {
      // These names match the labels that Decode, Encode and Print pass to the event dispatcher
      // and the printer.
      switch (index)
      {
        case 0: return "startTime";
        case 1: return "minEndTime";
        case 2: return "maxEndTime";
        case 3: return "likelyTime";
        case 4: return "confidence";
        case 5: return "nextTime";
      }
      return null;
    }

    // Init runs first, so an object decoded again keeps nothing from an earlier decode.
    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        Init ();

        // All five presence bits are read before any field, in declaration order; with bits 1 0 1
        // 0 0 the stream then holds startTime, minEndTime and likelyTime in that order.
        bool startTimePresent = buffer.DecodeBit ("startTimePresent");
        bool maxEndTimePresent = buffer.DecodeBit ("maxEndTimePresent");
        bool likelyTimePresent = buffer.DecodeBit ("likelyTimePresent");
        bool confidencePresent = buffer.DecodeBit ("confidencePresent");
        bool nextTimePresent = buffer.DecodeBit ("nextTimePresent");

        if (startTimePresent) {
            // Each field's decode is bracketed by StartElement and EndElement with its name, so
            // listeners on the buffer's context see where each field begins and ends.
            buffer.Context.EventDispatcher.StartElement ("startTime", -1);
            startTime = new TimeMark();
            startTime.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("startTime", -1);
        }
        // minEndTime is decoded unconditionally, between startTime and maxEndTime, matching its
        // place in the encoding.
        buffer.Context.EventDispatcher.StartElement ("minEndTime", -1);
        minEndTime = new TimeMark();
        minEndTime.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("minEndTime", -1);
        if (maxEndTimePresent) {
            buffer.Context.EventDispatcher.StartElement ("maxEndTime", -1);
            maxEndTime = new TimeMark();
            maxEndTime.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("maxEndTime", -1);
        }
        if (likelyTimePresent) {
            buffer.Context.EventDispatcher.StartElement ("likelyTime", -1);
            likelyTime = new TimeMark();
            likelyTime.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("likelyTime", -1);
        }
        if (confidencePresent) {
            buffer.Context.EventDispatcher.StartElement ("confidence", -1);
            // confidence is the one field of a different type, and TimeIntervalConfidence's own
            // Decode reads it.
            confidence = new TimeIntervalConfidence();
            confidence.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("confidence", -1);
        }
        if (nextTimePresent) {
            buffer.Context.EventDispatcher.StartElement ("nextTime", -1);
            nextTime = new TimeMark();
            nextTime.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("nextTime", -1);
        }
    }

    // An optional field left null is left out: its presence bit is written as 0.
    public override void Encode (Asn1PerEncodeBuffer buffer) {
        // The bits are written in the same order that Decode reads them; reordering either side
        // shifts every later field.
        buffer.EncodeBit ((startTime != null), null);
        buffer.EncodeBit ((maxEndTime != null), null);
        buffer.EncodeBit ((likelyTime != null), null);
        buffer.EncodeBit ((confidence != null), null);
        buffer.EncodeBit ((nextTime != null), null);

        if (startTime != null) {
            buffer.Context.EventDispatcher.StartElement ("startTime", -1);
            startTime.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("startTime", -1);
        }
        if (minEndTime != null) {
            buffer.Context.EventDispatcher.StartElement ("minEndTime", -1);
            minEndTime.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("minEndTime", -1);
        } else {
            // When this throws, the presence bits and any startTime are already in the buffer, so
            // its contents are incomplete.
            throw new Asn1MissingRequiredException ("minEndTime");
        }
        if (maxEndTime != null) {
            buffer.Context.EventDispatcher.StartElement ("maxEndTime", -1);
            maxEndTime.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("maxEndTime", -1);
        }
        if (likelyTime != null) {
            buffer.Context.EventDispatcher.StartElement ("likelyTime", -1);
            likelyTime.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("likelyTime", -1);
        }
        if (confidence != null) {
            buffer.Context.EventDispatcher.StartElement ("confidence", -1);
            confidence.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("confidence", -1);
        }
        // Writing stops after nextTime, and no padding or trailing count is added here.
        if (nextTime != null) {
            buffer.Context.EventDispatcher.StartElement ("nextTime", -1);
            nextTime.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("nextTime", -1);
        }
    }

    /// <summary>
    /// Prints a brace block with each non-null field one level deeper; absent fields, including a
    /// null minEndTime, are simply left out.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (startTime != null) {
            startTime.Print (_out, "startTime", _level + 1);
        }
        if (minEndTime != null) {
            minEndTime.Print (_out, "minEndTime", _level + 1);
        }
        if (maxEndTime != null) {
            maxEndTime.Print (_out, "maxEndTime", _level + 1);
        }
        if (likelyTime != null) {
            likelyTime.Print (_out, "likelyTime", _level + 1);
        }
        if (confidence != null) {
            confidence.Print (_out, "confidence", _level + 1);
        }
        if (nextTime != null) {
            nextTime.Print (_out, "nextTime", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
