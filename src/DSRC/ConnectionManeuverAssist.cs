/*
 * Holds the maneuver assistance for one lane connection: the required connection id, optional
 * queue and storage lengths, the wait-on-stop-line and pedestrian or bicycle flags, an optional
 * regional list, and any unknown extension additions.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// Its PER form starts with a preamble holding the extension bit and five presence bits. The
/// required connectionID follows, then each present optional member in field order, then the
/// extension block if the bit is set.
/// </summary>
public class ConnectionManeuverAssist : Asn1Seq {
    /// <summary>
    /// Required: Encode throws Asn1MissingRequiredException when it is null, and Decode always
    /// reads it.
    /// </summary>
    public LaneConnectionID                   connectionID;
    /// <summary>
    /// queueLength and availableStorageLength share the type ZoneLength. They are told apart only
    /// by their position and their presence bits.
    /// </summary>
    public ZoneLength                         queueLength;  // OPTIONAL
    public ZoneLength                         availableStorageLength;  // OPTIONAL
    public WaitOnStopline                     waitOnStop;  // OPTIONAL
    public PedestrianBicycleDetect            pedBicycleDetect;  // OPTIONAL
    public ConnectionManeuverAssist_regional  regional;  // OPTIONAL

    // Extension additions this type does not know, kept as open types; null when none came.
    public Asn1OpenExt                        extElem1;

    static ConnectionManeuverAssist()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public ConnectionManeuverAssist () {
        Init ();
    }

    /// <summary>
    /// Sets the six schema members. extElem1 keeps its default null, so an object built here
    /// encodes with a clear extension bit.
    /// </summary>
    public ConnectionManeuverAssist
    (LaneConnectionID connectionID_, 
    ZoneLength queueLength_, 
    ZoneLength availableStorageLength_, 
    WaitOnStopline waitOnStop_, 
    PedestrianBicycleDetect pedBicycleDetect_, 
    ConnectionManeuverAssist_regional regional_)
    {
        connectionID=connectionID_;
        queueLength=queueLength_;
        availableStorageLength=availableStorageLength_;
        waitOnStop=waitOnStop_;
        pedBicycleDetect=pedBicycleDetect_;
        regional=regional_;
    }
    /// <summary>
    /// All optional members stay null, so Encode writes every presence bit as 0 and sends only
    /// connectionID.
    /// </summary>
    public ConnectionManeuverAssist
    (LaneConnectionID connectionID_)
    {
        connectionID=connectionID_;
    }

    public string AsnTypeName {
        get {return "ConnectionManeuverAssist"; }
    }

    /// <summary>
    /// Resets all seven fields, extElem1 included.
    /// </summary>
    public void Init ()
    {
        connectionID= null;
        queueLength= null;
        availableStorageLength= null;
        waitOnStop= null;
        pedBicycleDetect= null;
        regional= null;
        extElem1= null;
    }

    /// <summary>
    /// The count includes extElem1, so indexes run 0..6 in field order.
    /// </summary>
    public override int GetElementCount ()
    { return 7; }

    public override Object GetElementValue (int index)
    {
      switch (index)
      {
        case 0: return connectionID;
        case 1: return queueLength;
        case 2: return availableStorageLength;
        case 3: return waitOnStop;
        case 4: return pedBicycleDetect;
        case 5: return regional;
        case 6: return extElem1;
      }
      return null;
    }

    /// <summary>
    /// Names exist for indexes 0..5. extElem1 at index 6 and any out-of-range index give null.
    /// </summary>
    public override string GetElementName (int index)
    {
      switch (index)
      {
        case 0: return "connectionID";
        case 1: return "queueLength";
        case 2: return "availableStorageLength";
        case 3: return "waitOnStop";
        case 4: return "pedBicycleDetect";
        case 5: return "regional";
      }
      return null;
    }

    // Init runs first, so an object decoded again keeps nothing from an earlier decode.
    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        Init ();

        // The extension bit comes first, then the presence bits in field order. Encode writes them
        // in this same order, and both sides must keep it.
        bool extbit = buffer.DecodeBit ("extbit");
        bool queueLengthPresent = buffer.DecodeBit ("queueLengthPresent");
        bool availableStorageLengthPresent = buffer.DecodeBit ("availableStorageLengthPresent");
        bool waitOnStopPresent = buffer.DecodeBit ("waitOnStopPresent");
        bool pedBicycleDetectPresent = buffer.DecodeBit ("pedBicycleDetectPresent");
        bool regionalPresent = buffer.DecodeBit ("regionalPresent");

        // connectionID has no presence bit and is always decoded first after the preamble.
        buffer.Context.EventDispatcher.StartElement ("connectionID", -1);
        connectionID = new LaneConnectionID();
        connectionID.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("connectionID", -1);
        // An optional member whose bit was clear keeps the null that Init set.
        if (queueLengthPresent) {
            buffer.Context.EventDispatcher.StartElement ("queueLength", -1);
            queueLength = new ZoneLength();
            queueLength.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("queueLength", -1);
        }
        if (availableStorageLengthPresent) {
            buffer.Context.EventDispatcher.StartElement ("availableStorageLength", -1);
            availableStorageLength = new ZoneLength();
            availableStorageLength.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("availableStorageLength", -1);
        }
        if (waitOnStopPresent) {
            buffer.Context.EventDispatcher.StartElement ("waitOnStop", -1);
            waitOnStop = new WaitOnStopline();
            waitOnStop.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("waitOnStop", -1);
        }
        if (pedBicycleDetectPresent) {
            buffer.Context.EventDispatcher.StartElement ("pedBicycleDetect", -1);
            pedBicycleDetect = new PedestrianBicycleDetect();
            pedBicycleDetect.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pedBicycleDetect", -1);
        }
        if (regionalPresent) {
            buffer.Context.EventDispatcher.StartElement ("regional", -1);
            regional = new ConnectionManeuverAssist_regional();
            regional.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("regional", -1);
        }
        // The extension block holds a count, then one presence bit per addition, then each present
        // addition as an open type; an absent addition keeps a null slot.
        if (extbit) {
            int mextlen_ = buffer.DecodeSmallLength();
            bool[] mpresent_ = new bool[mextlen_];
            for (int mi_ = 0; mi_ < mextlen_; mi_ ++) mpresent_[mi_] = buffer.DecodeBit("unknown");
            // With a count of 0, extElem1 stays null. For example, a count of 2 with bits 0 and 1
            // stores null in slot 0 and decodes slot 1.
            if (mextlen_ > 0) {
                extElem1 = new Asn1OpenExt();
                for (int mi_ = 0; mi_ < mextlen_; mi_ ++) {
                    if (mpresent_[mi_]) {
                        buffer.Context.EventDispatcher.StartElement ("...", -1);
                        extElem1.DecodeOpenType(buffer, true, mi_);
                        buffer.Context.EventDispatcher.EndElement ("...", -1);
                    } else {
                        extElem1.SetOpenType (null, mi_);
                    }
                }
            }
        }
    }

    // An optional field left null is left out: its presence bit is written as 0.
    public override void Encode (Asn1PerEncodeBuffer buffer) {
        // Only an extElem1 with at least one slot sets the bit. An empty one is handled like null,
        // and nothing of it is written.
        bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);

        buffer.EncodeBit (extbit, "extbit");
        buffer.EncodeBit ((queueLength != null), null);
        buffer.EncodeBit ((availableStorageLength != null), null);
        buffer.EncodeBit ((waitOnStop != null), null);
        buffer.EncodeBit ((pedBicycleDetect != null), null);
        buffer.EncodeBit ((regional != null), null);

        // This check runs after the preamble bits are written, so a missing connectionID throws
        // with those bits already in the buffer.
        if (connectionID != null) {
            buffer.Context.EventDispatcher.StartElement ("connectionID", -1);
            connectionID.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("connectionID", -1);
        } else {
            throw new Asn1MissingRequiredException ("connectionID");
        }
        // Optional members are written only when non-null, in the same order as their presence
        // bits.
        if (queueLength != null) {
            buffer.Context.EventDispatcher.StartElement ("queueLength", -1);
            queueLength.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("queueLength", -1);
        }
        if (availableStorageLength != null) {
            buffer.Context.EventDispatcher.StartElement ("availableStorageLength", -1);
            availableStorageLength.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("availableStorageLength", -1);
        }
        if (waitOnStop != null) {
            buffer.Context.EventDispatcher.StartElement ("waitOnStop", -1);
            waitOnStop.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("waitOnStop", -1);
        }
        if (pedBicycleDetect != null) {
            buffer.Context.EventDispatcher.StartElement ("pedBicycleDetect", -1);
            pedBicycleDetect.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pedBicycleDetect", -1);
        }
        if (regional != null) {
            buffer.Context.EventDispatcher.StartElement ("regional", -1);
            regional.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("regional", -1);
        }

        // The count, then the presence bits from EncodeExtBits, then the open-type values,
        // matching the order Decode reads them.
        if (extbit) {
            buffer.EncodeSmallLength (extElem1.mValue.Count);
            extElem1.EncodeExtBits (buffer);
            extElem1.Encode (buffer);
        }
    }

    /// <summary>
    /// Writes a braced block at _level, with each non-null member one level deeper in field order.
    /// Absent members are left out.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (connectionID != null) {
            connectionID.Print (_out, "connectionID", _level + 1);
        }
        if (queueLength != null) {
            queueLength.Print (_out, "queueLength", _level + 1);
        }
        if (availableStorageLength != null) {
            availableStorageLength.Print (_out, "availableStorageLength", _level + 1);
        }
        if (waitOnStop != null) {
            waitOnStop.Print (_out, "waitOnStop", _level + 1);
        }
        if (pedBicycleDetect != null) {
            pedBicycleDetect.Print (_out, "pedBicycleDetect", _level + 1);
        }
        if (regional != null) {
            regional.Print (_out, "regional", _level + 1);
        }
        if (extElem1 != null) {
            String atn_ = extElem1.AsnTypeName;
            // A non-empty type name is added in parentheses after the label extElem1. A null or
            // empty name adds nothing.
            atn_ = (atn_ != null && ! atn_.Equals("")) ? " (" + atn_ + ")" : "";
            extElem1.Print (_out, "extElem1" + atn_, _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
