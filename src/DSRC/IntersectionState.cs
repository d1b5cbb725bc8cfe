/*
 * Holds the signal state of one intersection in a signal phase and timing message: optional name,
 * required reference id, revision and status, optional minute of the year, second stamp and
 * enabled lanes, the required movement list, optional maneuver assistance and regional lists, and
 * any unknown extension additions.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
/// <summary>
/// Member order on the wire is the field order below, and the six optional members are announced by
/// presence bits before any member is coded.
/// </summary>
public class IntersectionState : Asn1Seq {
    /// <summary>
    /// Optional members stay null when absent; id, revision, status and states are required, and
    /// Encode throws if any of them is null.
    /// </summary>
    public DescriptiveName             name;  // OPTIONAL
    public IntersectionReferenceID     id;
    public MsgCount                    revision;
    public IntersectionStatusObject    status;
    public MinuteOfTheYear             moy;  // OPTIONAL
    public DSecond                     timeStamp;  // OPTIONAL
    public EnabledLaneList             enabledLanes;  // OPTIONAL
    public MovementList                states;
    public ManeuverAssistList          maneuverAssistList;  // OPTIONAL
    public IntersectionState_regional  regional;  // OPTIONAL

    // Extension additions this type does not know, kept as open types; null when none came.
    public Asn1OpenExt                 extElem1;

    /// <summary>
    /// Runs once, before the first use of this type, and hands the same two _DSRCValues settings to
    /// the runtime as the other types do.
    /// </summary>
    static IntersectionState()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    public IntersectionState () {
        Init ();
    }

    /// <summary>
    /// Sets every member except extElem1, which stays null, so Encode writes the extension bit as
    /// 0.
    /// </summary>
    public IntersectionState
    (DescriptiveName name_, 
    IntersectionReferenceID id_, 
    MsgCount revision_, 
    IntersectionStatusObject status_, 
    MinuteOfTheYear moy_, 
    DSecond timeStamp_, 
    EnabledLaneList enabledLanes_, 
    MovementList states_, 
    ManeuverAssistList maneuverAssistList_, 
    IntersectionState_regional regional_)
    {
        name=name_;
        id=id_;
        revision=revision_;
        status=status_;
        moy=moy_;
        timeStamp=timeStamp_;
        enabledLanes=enabledLanes_;
        states=states_;
        maneuverAssistList=maneuverAssistList_;
        regional=regional_;
    }
    /// <summary>
    /// Sets only the four required members; the optional ones keep the default null, so Encode
    /// marks them all absent and writes no extension block.
    /// </summary>
    public IntersectionState
    (IntersectionReferenceID id_, 
    MsgCount revision_, 
    IntersectionStatusObject status_, 
    MovementList states_)
    {
        id=id_;
        revision=revision_;
        status=status_;
        states=states_;
    }

    public string AsnTypeName {
        get {return "IntersectionState"; }
    }

    /// <summary>
    /// Clears all eleven slots, extElem1 included.
    /// </summary>
    public void Init ()
    {
        name= null;
        id= null;
        revision= null;
        status= null;
        moy= null;
        timeStamp= null;
        enabledLanes= null;
        states= null;
        maneuverAssistList= null;
        regional= null;
        extElem1= null;
    }

    /// <summary>
    /// Eleven entries: the ten members at indexes 0..9 and extElem1 at index 10.
    /// </summary>
    public override int GetElementCount ()
    { return 11; }

    /// <summary>
    /// Any index outside 0..10 falls through to null.
    /// </summary>
    public override Object GetElementValue (int index)
    {
      switch (index)
      {
        case 0: return name;
        case 1: return id;
        case 2: return revision;
        case 3: return status;
        case 4: return moy;
        case 5: return timeStamp;
        case 6: return enabledLanes;
        case 7: return states;
        case 8: return maneuverAssistList;
        case 9: return regional;
        case 10: return extElem1;
      }
      return null;
    }

    /// <summary>
    /// Names cover indexes 0..9 only; index 10 and every other index give null.
    /// </summary>
    public override string GetElementName (int index)
    {
      switch (index)
      {
        case 0: return "name";
        case 1: return "id";
        case 2: return "revision";
        case 3: return "status";
        case 4: return "moy";
        case 5: return "timeStamp";
        case 6: return "enabledLanes";
        case 7: return "states";
        case 8: return "maneuverAssistList";
        case 9: return "regional";
      }
      return null;
    }

    // Init runs first, so an object decoded again keeps nothing from an earlier decode.
    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        Init ();

        // The preamble is the extension bit, then presence bits for name, moy, timeStamp,
        // enabledLanes, maneuverAssistList and regional. For example, 0 0 1 1 0 0 0 means no
        // extension block, with moy and timeStamp present and the rest absent. Encode writes the
        // bits in this same order.
        bool extbit = buffer.DecodeBit ("extbit");
        bool namePresent = buffer.DecodeBit ("namePresent");
        bool moyPresent = buffer.DecodeBit ("moyPresent");
        bool timeStampPresent = buffer.DecodeBit ("timeStampPresent");
        bool enabledLanesPresent = buffer.DecodeBit ("enabledLanesPresent");
        bool maneuverAssistListPresent = buffer.DecodeBit ("maneuverAssistListPresent");
        bool regionalPresent = buffer.DecodeBit ("regionalPresent");

        if (namePresent) {
            buffer.Context.EventDispatcher.StartElement ("name", -1);
            name = new DescriptiveName();
            name.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("name", -1);
        }
        // id, revision and status have no presence bit and are read unconditionally, right after
        // the optional name.
        buffer.Context.EventDispatcher.StartElement ("id", -1);
        id = new IntersectionReferenceID();
        id.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("id", -1);
        buffer.Context.EventDispatcher.StartElement ("revision", -1);
        revision = new MsgCount();
        revision.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("revision", -1);
        buffer.Context.EventDispatcher.StartElement ("status", -1);
        status = new IntersectionStatusObject();
        status.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("status", -1);
        if (moyPresent) {
            buffer.Context.EventDispatcher.StartElement ("moy", -1);
            moy = new MinuteOfTheYear();
            moy.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("moy", -1);
        }
        if (timeStampPresent) {
            buffer.Context.EventDispatcher.StartElement ("timeStamp", -1);
            timeStamp = new DSecond();
            timeStamp.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("timeStamp", -1);
        }
        if (enabledLanesPresent) {
            buffer.Context.EventDispatcher.StartElement ("enabledLanes", -1);
            enabledLanes = new EnabledLaneList();
            enabledLanes.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("enabledLanes", -1);
        }
        // states is required and is read between enabledLanes and maneuverAssistList, matching
        // member order.
        buffer.Context.EventDispatcher.StartElement ("states", -1);
        states = new MovementList();
        states.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("states", -1);
        if (maneuverAssistListPresent) {
            buffer.Context.EventDispatcher.StartElement ("maneuverAssistList", -1);
            maneuverAssistList = new ManeuverAssistList();
            maneuverAssistList.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("maneuverAssistList", -1);
        }
        if (regionalPresent) {
            buffer.Context.EventDispatcher.StartElement ("regional", -1);
            regional = new IntersectionState_regional();
            regional.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("regional", -1);
        }
        // The extension block holds a count, then one presence bit per addition, then each present
        // addition as an open type; an absent addition keeps a null slot.
        if (extbit) {
            // This count sizes the presence array; with a count of 0 no presence bits are read and
            // extElem1 stays null.
            int mextlen_ = buffer.DecodeSmallLength();
            bool[] mpresent_ = new bool[mextlen_];
            for (int mi_ = 0; mi_ < mextlen_; mi_ ++) mpresent_[mi_] = buffer.DecodeBit("unknown");
            if (mextlen_ > 0) {
                extElem1 = new Asn1OpenExt();
                for (int mi_ = 0; mi_ < mextlen_; mi_ ++) {
                    if (mpresent_[mi_]) {
                        buffer.Context.EventDispatcher.StartElement ("...", -1);
                        // For example, with a count of 3 and presence bits 1 0 1, slots 0 and 2
                        // get decoded values and slot 1 is set to null.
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
        // An extElem1 that exists but holds no entries codes the same as a null one: the extension
        // bit is 0 and no block follows.
        bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);

        buffer.EncodeBit (extbit, "extbit");
        // These six bits must stay in the order Decode reads them, name, moy, timeStamp,
        // enabledLanes, maneuverAssistList, regional; null is passed as the bit name.
        buffer.EncodeBit ((name != null), null);
        buffer.EncodeBit ((moy != null), null);
        buffer.EncodeBit ((timeStamp != null), null);
        buffer.EncodeBit ((enabledLanes != null), null);
        buffer.EncodeBit ((maneuverAssistList != null), null);
        buffer.EncodeBit ((regional != null), null);

        if (name != null) {
            buffer.Context.EventDispatcher.StartElement ("name", -1);
            name.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("name", -1);
        }
        // A null id stops encoding with Asn1MissingRequiredException naming the member, after the
        // preamble and the optional name are already written; revision, status and states are
        // checked the same way.
        if (id != null) {
            buffer.Context.EventDispatcher.StartElement ("id", -1);
            id.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("id", -1);
        } else {
            throw new Asn1MissingRequiredException ("id");
        }
        if (revision != null) {
            buffer.Context.EventDispatcher.StartElement ("revision", -1);
            revision.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("revision", -1);
        } else {
            throw new Asn1MissingRequiredException ("revision");
        }
        if (status != null) {
            buffer.Context.EventDispatcher.StartElement ("status", -1);
            status.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("status", -1);
        } else {
            throw new Asn1MissingRequiredException ("status");
        }
        if (moy != null) {
            buffer.Context.EventDispatcher.StartElement ("moy", -1);
            moy.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("moy", -1);
        }
        if (timeStamp != null) {
            buffer.Context.EventDispatcher.StartElement ("timeStamp", -1);
            timeStamp.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("timeStamp", -1);
        }
        if (enabledLanes != null) {
            buffer.Context.EventDispatcher.StartElement ("enabledLanes", -1);
            enabledLanes.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("enabledLanes", -1);
        }
        // states sits between enabledLanes and maneuverAssistList, the same place where Decode
        // reads it.
        if (states != null) {
            buffer.Context.EventDispatcher.StartElement ("states", -1);
            states.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("states", -1);
        } else {
            throw new Asn1MissingRequiredException ("states");
        }
        if (maneuverAssistList != null) {
            buffer.Context.EventDispatcher.StartElement ("maneuverAssistList", -1);
            maneuverAssistList.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("maneuverAssistList", -1);
        }
        if (regional != null) {
            buffer.Context.EventDispatcher.StartElement ("regional", -1);
            regional.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("regional", -1);
        }

        if (extbit) {
            // The count, then the presence bits, then the additions: the order in which Decode
            // reads the extension block.
            buffer.EncodeSmallLength (extElem1.mValue.Count);
            extElem1.EncodeExtBits (buffer);
            extElem1.Encode (buffer);
        }
    }

    /// <summary>
    /// Writes an opening brace line at _level, prints each non-null member one level deeper under
    /// its member name, and closes at _level; absent members leave no line.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (name != null) {
            name.Print (_out, "name", _level + 1);
        }
        if (id != null) {
            id.Print (_out, "id", _level + 1);
        }
        if (revision != null) {
            revision.Print (_out, "revision", _level + 1);
        }
        if (status != null) {
            status.Print (_out, "status", _level + 1);
        }
        if (moy != null) {
            moy.Print (_out, "moy", _level + 1);
        }
        if (timeStamp != null) {
            timeStamp.Print (_out, "timeStamp", _level + 1);
        }
        if (enabledLanes != null) {
            enabledLanes.Print (_out, "enabledLanes", _level + 1);
        }
        if (states != null) {
            states.Print (_out, "states", _level + 1);
        }
        if (maneuverAssistList != null) {
            maneuverAssistList.Print (_out, "maneuverAssistList", _level + 1);
        }
        if (regional != null) {
            regional.Print (_out, "regional", _level + 1);
        }
        if (extElem1 != null) {
            // A non-null, non-empty type name is appended in parentheses after "extElem1";
            // otherwise the plain label is used.
            String atn_ = extElem1.AsnTypeName;
            atn_ = (atn_ != null && ! atn_.Equals("")) ? " (" + atn_ + ")" : "";
            extElem1.Print (_out, "extElem1" + atn_, _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
