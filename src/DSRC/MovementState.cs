/*
 * Holds one signal movement entry: an optional name, a required signal group number, a required
 * list of movement events with timing, optional maneuver assistance and regional lists, and any
 * extension additions this type does not know. Decode and Encode walk the fields in one fixed
 * order. First comes the extension bit, then one presence bit for each optional root field, then
 * the root fields in declaration order, then the extension block. Each nested type reads or writes
 * itself on the shared buffer, and the buffer's dispatcher gets a StartElement/EndElement pair
 * around each field. Print writes the present fields as an indented block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Xml;

namespace DSRC
{
public class MovementState : Asn1Seq {
    public DescriptiveName                      movementName;
    public SignalGroupID                        signalGroup;
    public MovementEventList                    state_time_speed;
    public ManeuverAssistList                   maneuverAssistList;
    public MovementState_regional               regional;

    /// <summary>
    /// Holds extension additions as open types, so they survive a decode followed by an encode; it
    /// stays null when the message carried none.
    /// </summary>
    public Asn1OpenExt                          extElem1;
    /// <summary>
    /// Runs once before the type is first used and passes the _DSRCValues values to the runtime, as
    /// every type in these files does.
    /// </summary>
    static MovementState()
    {
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// Leaves every field null; signalGroup and state_time_speed must be set before Encode, or it
    /// throws Asn1MissingRequiredException.
    /// </summary>
    public MovementState () {
        Init ();
    }

    public MovementState
    (DescriptiveName movementName_, 
    SignalGroupID signalGroup_, 
    MovementEventList state_time_speed_, 
    ManeuverAssistList maneuverAssistList_, 
    MovementState_regional regional_)
    {
        movementName=movementName_;
        signalGroup=signalGroup_;
        state_time_speed=state_time_speed_;
        maneuverAssistList=maneuverAssistList_;
        regional=regional_;
    }
    /// <summary>
    /// Sets only the two required fields, so the optional ones stay null and Encode writes their
    /// presence bits as 0.
    /// </summary>
    public MovementState
    (SignalGroupID signalGroup_, 
    MovementEventList state_time_speed_)
    {
        signalGroup=signalGroup_;
        state_time_speed=state_time_speed_;
    }
    /// <summary>
    /// Wraps the plain string and number in their field types; the list arguments are stored as the
    /// same references that were passed in.
    /// </summary>
    public MovementState
    (string movementName_, 
    long signalGroup_, 
    MovementEventList state_time_speed_, 
    ManeuverAssistList maneuverAssistList_, 
    MovementState_regional regional_)
    {
        movementName=new DescriptiveName(movementName_);
        signalGroup=new SignalGroupID(signalGroup_);
        state_time_speed=state_time_speed_;
        maneuverAssistList=maneuverAssistList_;
        regional=regional_;
    }
    public MovementState
    (long signalGroup_, 
    MovementEventList state_time_speed_)
    {
        signalGroup=new SignalGroupID(signalGroup_);
        state_time_speed=state_time_speed_;
    }

    public string AsnTypeName {
        get {return "MovementState"; }
    }

    public void Init ()
    {
        movementName= null;
        signalGroup= null;
        state_time_speed= null;
        maneuverAssistList= null;
        regional= null;
        extElem1= null;
    }

    /// <summary>
    /// The count includes the extElem1 slot at index 5, matching GetElementValue.
    /// </summary>
    public override int GetElementCount ()
    { return 6; }

    public override Object GetElementValue (int index)
    {
      switch (index)
      {
        case 0: return movementName;
        case 1: return signalGroup;
        case 2: return state_time_speed;
        case 3: return maneuverAssistList;
        case 4: return regional;
        case 5: return extElem1;
      }
      return null;
    }

    public override string GetElementName (int index)
    {
      switch (index)
      {
        case 0: return "movementName";
        case 1: return "signalGroup";
        case 2: return "state-time-speed";
        case 3: return "maneuverAssistList";
        case 4: return "regional";

      }
      return null;
    }

    /// <summary>
    /// Init runs first, so an object that is decoded again keeps nothing from an earlier decode; an
    /// optional field that is absent ends up null.
    /// </summary>
    public override void Decode (Asn1PerDecodeBuffer buffer)
    {
        Init ();

        // signalGroup and state_time_speed get no presence bit because they are always written;
        // the three bits follow the declaration order of the optional fields.
        bool extbit = buffer.DecodeBit ("extbit");

        bool movementNamePresent = buffer.DecodeBit ("movementNamePresent");
        bool maneuverAssistListPresent = buffer.DecodeBit ("maneuverAssistListPresent");
        bool regionalPresent = buffer.DecodeBit ("regionalPresent");

        if (movementNamePresent) {
            buffer.Context.EventDispatcher.StartElement ("movementName", -1);
            movementName = new DescriptiveName();
            movementName.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("movementName", -1);
        } else {
            movementName = null;
        }
        buffer.Context.EventDispatcher.StartElement ("signalGroup", -1);
        signalGroup = new SignalGroupID();
        signalGroup.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("signalGroup", -1);
        buffer.Context.EventDispatcher.StartElement ("state_time_speed", -1);
        state_time_speed = new MovementEventList();
        state_time_speed.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("state_time_speed", -1);
        if (maneuverAssistListPresent) {
            buffer.Context.EventDispatcher.StartElement ("maneuverAssistList", -1);
            maneuverAssistList = new ManeuverAssistList();
            maneuverAssistList.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("maneuverAssistList", -1);
        } else {
            maneuverAssistList = null;
        }
        if (regionalPresent) {
            buffer.Context.EventDispatcher.StartElement ("regional", -1);
            regional = new MovementState_regional();
            regional.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement ("regional", -1);
        } else {
            regional = null;
        }
        // The extension block holds a count, then one presence bit per addition, then each present
        // addition as an open type. An absent addition gets a null slot so that positions match
        // the bitmap: a count of 3 with bits 1,0,1 fills slots 0 and 2 and leaves slot 1 null.
        if (extbit) {
            int mextlen_ = buffer.DecodeSmallLength();
            int mi_ = 0;
            bool[] mpresent_ = new bool[mextlen_];
            while (mi_ < mextlen_) {
                mpresent_[mi_ ++] = buffer.DecodeBit("unknown");
            }
            mi_ = 0;
            if (mi_ < mextlen_) {
                extElem1 = new Asn1OpenExt();
                int ocnt_ = 0;
                for (; mi_ < mextlen_ ; mi_ ++) {
                    if (mpresent_[mi_]) {
                         buffer.Context.EventDispatcher.StartElement ("...", -1);
                         extElem1.DecodeOpenType(buffer, true, ocnt_ ++);
                         buffer.Context.EventDispatcher.EndElement ("...", -1);
                    } else {
                      extElem1.SetOpenType (null, ocnt_ ++);
                    }
                }
            }
        }

        
}
    /// <summary>
    /// extbit is set only when extElem1 holds at least one addition, so an empty Asn1OpenExt
    /// encodes the same as a null one.
    /// </summary>
    public override void Encode (Asn1PerEncodeBuffer buffer) {
        bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);

        buffer.EncodeBit (extbit, "extbit");
        // The presence bits come from null checks, so setting an optional field to null is how it
        // is left out; their order must match Decode.
        buffer.EncodeBit ((movementName != null), null);
        buffer.EncodeBit ((maneuverAssistList != null), null);
        buffer.EncodeBit ((regional != null), null);

        // encode root component list
        if (movementName != null) {
            buffer.Context.EventDispatcher.StartElement ("movementName", -1);
            movementName.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("movementName", -1);
        }
        // By the time a missing required field throws, the preamble bits have already been written
        // to the buffer.
        if (signalGroup != null) {
            buffer.Context.EventDispatcher.StartElement ("signalGroup", -1);
            signalGroup.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("signalGroup", -1);
        } else {
            throw new Asn1MissingRequiredException ("signalGroup");
        }
        if (state_time_speed != null) {
            buffer.Context.EventDispatcher.StartElement ("state_time_speed", -1);
            state_time_speed.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("state_time_speed", -1);
        } else {
            throw new Asn1MissingRequiredException ("state_time_speed");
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

        // encode extension components
        if (extbit) {
            int length = 0;

            if (extElem1 != null) length += extElem1.mValue.Count;
            buffer.EncodeSmallLength (length);

            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.EncodeExtBits (buffer);
            }

            if (extElem1 != null && extElem1.mValue.Count > 0) {
                extElem1.Encode (buffer);
            }

        }

    }

    /// <summary>
    /// Writes "name {" at _level, each non-null field one level deeper, then "}"; absent fields are
    /// skipped rather than printed empty.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (movementName != null) {
            movementName.Print (_out, "movementName", _level + 1);
        }
        if (signalGroup != null) {
            signalGroup.Print (_out, "signalGroup", _level + 1);
        }
        if (state_time_speed != null) {
            state_time_speed.Print (_out, "state_time_speed", _level + 1);
        }
        if (maneuverAssistList != null) {
            maneuverAssistList.Print (_out, "maneuverAssistList", _level + 1);
        }
        if (regional != null) {
            regional.Print (_out, "regional", _level + 1);
        }
        // Adds the extension's type name in parentheses when it has one, for example "extElem1
        // (X)"; otherwise it prints the bare name.
        if (extElem1 != null) {
            String atn_ = extElem1.AsnTypeName;
            if (atn_ != null && ! atn_.Equals("")) {
               atn_ = " (" + atn_ + ")";
            } else {
               atn_ = "";
            }
            extElem1.Print (_out, "extElem1" + atn_, _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
