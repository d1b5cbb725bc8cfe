/*
 * Holds a full position: optional UTC time, required longitude and latitude, then optional
 * elevation, heading, transmission and speed, accuracy and the time, position and speed
 * confidences, followed by any unknown extension additions. Decode and Encode walk the extension
 * bit, one presence bit per optional field in declaration order, the fields themselves and the
 * extension block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// The fields are public, and whichever ones are non-null at Encode time decide the presence bits,
/// so setting an optional field to null is how it is removed from the output.
/// </summary>
public class FullPositionVector : Asn1Seq {
    public DDateTime                             utcTime;  // OPTIONAL
    /// <summary>
    /// This field is required. Encode throws Asn1MissingRequiredException when it is null, and
    /// Decode always reads it with no presence bit.
    /// </summary>
    public Longitude                             long_;
    /// <summary>
    /// Required like long_ and read straight after it; neither field has a presence bit.
    /// </summary>
    public Latitude                              lat;
    /// <summary>
    /// Its presence bit is third among the leading bits, after the extension bit and the bit for
    /// utcTime.
    /// </summary>
    public Elevation                             elevation;  // OPTIONAL
    public Heading                               heading;  // OPTIONAL
    public TransmissionAndSpeed                  speed;  // OPTIONAL
    public PositionalAccuracy                    posAccuracy;  // OPTIONAL
    /// <summary>
    /// Unlike the other optional fields, this one is decoded through the static
    /// TimeConfidence.DecodeEnumValue and ValueOf rather than through an instance Decode.
    /// </summary>
    public TimeConfidence                        timeConfidence;  // OPTIONAL
    public PositionConfidenceSet                 posConfidence;  // OPTIONAL
    public SpeedandHeadingandThrottleConfidence  speedConfidence;  // OPTIONAL

    // Extension additions this type does not know, kept as open types; null when none came.
    public Asn1OpenExt                           extElem1;

    /// <summary>
    /// Runs once, before the type is first used, and passes two values from _DSRCValues to static
    /// setters on Asn1Type.
    /// </summary>
    static FullPositionVector()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Starts with every field null, so Encode fails until long_ and lat are set.
    /// </summary>
    public FullPositionVector () {
        Init ();
    }

    /// <summary>
    /// Takes every root field in declaration order. A null optional argument leaves that field
    /// absent, while a null long__ or lat_ makes Encode throw. extElem1 is not set here and stays
    /// null.
    /// </summary>
    public FullPositionVector
    (DDateTime utcTime_, 
    Longitude long__, 
    Latitude lat_, 
    Elevation elevation_, 
    Heading heading_, 
    TransmissionAndSpeed speed_, 
    PositionalAccuracy posAccuracy_, 
    TimeConfidence timeConfidence_, 
    PositionConfidenceSet posConfidence_, 
    SpeedandHeadingandThrottleConfidence speedConfidence_)
    {
        utcTime=utcTime_;
        long_=long__;
        lat=lat_;
        elevation=elevation_;
        heading=heading_;
        speed=speed_;
        posAccuracy=posAccuracy_;
        timeConfidence=timeConfidence_;
        posConfidence=posConfidence_;
        speedConfidence=speedConfidence_;
    }
    /// <summary>
    /// Sets only the two required fields. The optional fields and extElem1 keep their default null,
    /// so an immediate Encode writes all eight presence bits as 0.
    /// </summary>
    public FullPositionVector
    (Longitude long__, 
    Latitude lat_)
    {
        long_=long__;
        lat=lat_;
    }

    public string AsnTypeName {
        get {return "FullPositionVector"; }
    }

    /// <summary>
    /// Sets all eleven fields, including extElem1, back to null, so afterwards the object reads as
    /// having nothing set.
    /// </summary>
    public void Init ()
    {
        utcTime= null;
        long_= null;
        lat= null;
        elevation= null;
        heading= null;
        speed= null;
        posAccuracy= null;
        timeConfidence= null;
        posConfidence= null;
        speedConfidence= null;
        extElem1= null;
    }

    /// <summary>
    /// The count covers the ten root fields plus extElem1, which matches indexes 0..10 in
    /// GetElementValue.
    /// </summary>
    public override int GetElementCount ()
    { return 11; }

    /// <summary>
    /// Index 10 returns extElem1 even though GetElementName gives it no name. Any index outside
    /// 0..10 yields null.
    /// </summary>
    public override Object GetElementValue (int index)
    {
      switch (index)
      {
        case 0: return utcTime;
        case 1: return long_;
        case 2: return lat;
        case 3: return elevation;
        case 4: return heading;
        case 5: return speed;
        case 6: return posAccuracy;
        case 7: return timeConfidence;
        case 8: return posConfidence;
        case 9: return speedConfidence;
        case 10: return extElem1;
      }
      return null;
    }

    /// <summary>
    /// Index 1 is named "long", not after the field long_. Index 10 (extElem1) has no name, so it
    /// returns null like any index out of range.
    /// </summary>
    public override string GetElementName (int index)
    {
      switch (index)
      {
        case 0: return "utcTime";
        case 1: return "long";
        case 2: return "lat";
        case 3: return "elevation";
        case 4: return "heading";
        case 5: return "speed";
        case 6: return "posAccuracy";
        case 7: return "timeConfidence";
        case 8: return "posConfidence";
        case 9: return "speedConfidence";
      }
      return null;
    }

    // Init runs first, so an object decoded again keeps nothing from an earlier decode.
    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        Init ();

        // These are the nine leading bits, in the order Encode writes them: the extension bit,
        // then one presence bit for each of the eight optional fields; long_ and lat have none.
        // For example, a vector with only elevation and heading and no extension starts with 0 0 1
        // 1 0 0 0 0 0.
        bool extbit = buffer.DecodeBit ("extbit");
        bool utcTimePresent = buffer.DecodeBit ("utcTimePresent");
        bool elevationPresent = buffer.DecodeBit ("elevationPresent");
        bool headingPresent = buffer.DecodeBit ("headingPresent");
        bool speedPresent = buffer.DecodeBit ("speedPresent");
        bool posAccuracyPresent = buffer.DecodeBit ("posAccuracyPresent");
        bool timeConfidencePresent = buffer.DecodeBit ("timeConfidencePresent");
        bool posConfidencePresent = buffer.DecodeBit ("posConfidencePresent");
        bool speedConfidencePresent = buffer.DecodeBit ("speedConfidencePresent");

        // The values follow in declaration order, and each is read only when its presence bit was
        // set. This order must match Encode exactly, because PER carries no tags that could
        // realign a misread field.
        if (utcTimePresent) {
            buffer.Context.EventDispatcher.StartElement ("utcTime", -1);
            utcTime = new DDateTime();
            utcTime.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("utcTime", -1);
        }
        // The event name here is long_, while GetElementName reports long.
        buffer.Context.EventDispatcher.StartElement ("long_", -1);
        long_ = new Longitude();
        long_.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("long_", -1);
        buffer.Context.EventDispatcher.StartElement ("lat", -1);
        lat = new Latitude();
        lat.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("lat", -1);
        // Elevation, heading, speed and posAccuracy each get a fresh object before decoding, so no
        // instance is shared with an earlier decode.
        if (elevationPresent) {
            buffer.Context.EventDispatcher.StartElement ("elevation", -1);
            elevation = new Elevation();
            elevation.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("elevation", -1);
        }
        if (headingPresent) {
            buffer.Context.EventDispatcher.StartElement ("heading", -1);
            heading = new Heading();
            heading.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("heading", -1);
        }
        if (speedPresent) {
            buffer.Context.EventDispatcher.StartElement ("speed", -1);
            speed = new TransmissionAndSpeed();
            speed.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("speed", -1);
        }
        if (posAccuracyPresent) {
            buffer.Context.EventDispatcher.StartElement ("posAccuracy", -1);
            posAccuracy = new PositionalAccuracy();
            posAccuracy.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("posAccuracy", -1);
        }
        if (timeConfidencePresent) {
            buffer.Context.EventDispatcher.StartElement ("timeConfidence", -1);
            timeConfidence = TimeConfidence.ValueOf (TimeConfidence.DecodeEnumValue (buffer));
            buffer.Context.EventDispatcher.EndElement ("timeConfidence", -1);
        }
        if (posConfidencePresent) {
            buffer.Context.EventDispatcher.StartElement ("posConfidence", -1);
            posConfidence = new PositionConfidenceSet();
            posConfidence.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("posConfidence", -1);
        }
        if (speedConfidencePresent) {
            buffer.Context.EventDispatcher.StartElement ("speedConfidence", -1);
            speedConfidence = new SpeedandHeadingandThrottleConfidence();
            speedConfidence.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("speedConfidence", -1);
        }
        // The extension block holds a count, then one presence bit per addition, then each present
        // addition as an open type; an absent addition keeps a null slot.
        if (extbit) {
            // A count of zero leaves extElem1 null, so such a vector re-encodes with the extension
            // bit set to 0.
            int mextlen_ = buffer.DecodeSmallLength();
            bool[] mpresent_ = new bool[mextlen_];
            for (int mi_ = 0; mi_ < mextlen_; mi_ ++) mpresent_[mi_] = buffer.DecodeBit("unknown");
            if (mextlen_ > 0) {
                // The holder is created only once the count is known to be positive, so an empty
                // extension never yields an empty holder.
                extElem1 = new Asn1OpenExt();
                for (int mi_ = 0; mi_ < mextlen_; mi_ ++) {
                    if (mpresent_[mi_]) {
                        buffer.Context.EventDispatcher.StartElement ("...", -1);
                        extElem1.DecodeOpenType(buffer, true, mi_);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    } else {
                        // The null slot keeps each later addition at the index it had in the
                        // message.
                        extElem1.SetOpenType (null, mi_);
                    }
                }
            }
        }
    }

    // An optional field left null is left out: its presence bit is written as 0.
    public override void Encode (Asn1PerEncodeBuffer buffer) {
        // An extElem1 that exists but holds no entries counts as no extension, so the whole
        // extension block is left out.
        bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);

        buffer.EncodeBit (extbit, "extbit");
        // Only the optional fields get presence bits, and they must stay in the same order as the
        // reads in Decode.
        buffer.EncodeBit ((utcTime != null), null);
        buffer.EncodeBit ((elevation != null), null);
        buffer.EncodeBit ((heading != null), null);
        buffer.EncodeBit ((speed != null), null);
        buffer.EncodeBit ((posAccuracy != null), null);
        buffer.EncodeBit ((timeConfidence != null), null);
        buffer.EncodeBit ((posConfidence != null), null);
        buffer.EncodeBit ((speedConfidence != null), null);

        if (utcTime != null) {
            buffer.Context.EventDispatcher.StartElement ("utcTime", -1);
            utcTime.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("utcTime", -1);
        }
        // The required checks run after the leading bits and any utcTime are already in the
        // buffer, so a missing long_ or lat throws with the buffer partly written.
        if (long_ != null) {
            buffer.Context.EventDispatcher.StartElement ("long_", -1);
            long_.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("long_", -1);
        } else {
            throw new Asn1MissingRequiredException ("long_");
        }
        if (lat != null) {
            buffer.Context.EventDispatcher.StartElement ("lat", -1);
            lat.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("lat", -1);
        } else {
            throw new Asn1MissingRequiredException ("lat");
        }
        if (elevation != null) {
            buffer.Context.EventDispatcher.StartElement ("elevation", -1);
            elevation.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("elevation", -1);
        }
        if (heading != null) {
            buffer.Context.EventDispatcher.StartElement ("heading", -1);
            heading.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("heading", -1);
        }
        if (speed != null) {
            buffer.Context.EventDispatcher.StartElement ("speed", -1);
            speed.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("speed", -1);
        }
        if (posAccuracy != null) {
            buffer.Context.EventDispatcher.StartElement ("posAccuracy", -1);
            posAccuracy.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("posAccuracy", -1);
        }
        if (timeConfidence != null) {
            buffer.Context.EventDispatcher.StartElement ("timeConfidence", -1);
            timeConfidence.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("timeConfidence", -1);
        }
        if (posConfidence != null) {
            buffer.Context.EventDispatcher.StartElement ("posConfidence", -1);
            posConfidence.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("posConfidence", -1);
        }
        if (speedConfidence != null) {
            buffer.Context.EventDispatcher.StartElement ("speedConfidence", -1);
            speedConfidence.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("speedConfidence", -1);
        }

        // Writes the addition count first and then hands the bits and the values to extElem1, in
        // the order Decode reads them back.
        if (extbit) {
            buffer.EncodeSmallLength (extElem1.mValue.Count);
            extElem1.EncodeExtBits (buffer);
            extElem1.Encode (buffer);
        }
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        // Each set field prints one level deeper than the braces, and a null field is skipped, so
        // an absent optional field leaves no line.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (utcTime != null) {
            utcTime.Print (_out, "utcTime", _level + 1);
        }
        if (long_ != null) {
            // Printed under the label long_, the same name the decode events use.
            long_.Print (_out, "long_", _level + 1);
        }
        if (lat != null) {
            lat.Print (_out, "lat", _level + 1);
        }
        if (elevation != null) {
            elevation.Print (_out, "elevation", _level + 1);
        }
        if (heading != null) {
            heading.Print (_out, "heading", _level + 1);
        }
        if (speed != null) {
            speed.Print (_out, "speed", _level + 1);
        }
        if (posAccuracy != null) {
            posAccuracy.Print (_out, "posAccuracy", _level + 1);
        }
        if (timeConfidence != null) {
            timeConfidence.Print (_out, "timeConfidence", _level + 1);
        }
        if (posConfidence != null) {
            posConfidence.Print (_out, "posConfidence", _level + 1);
        }
        if (speedConfidence != null) {
            speedConfidence.Print (_out, "speedConfidence", _level + 1);
        }
        if (extElem1 != null) {
            String atn_ = extElem1.AsnTypeName;
            // The type name is added in parentheses only when it is non-null and non-empty;
            // otherwise the label is just extElem1.
            atn_ = (atn_ != null && ! atn_.Equals("")) ? " (" + atn_ + ")" : "";
            extElem1.Print (_out, "extElem1" + atn_, _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
