/*
 * Holds one timed signal-phase event and converts it to and from packed-encoding-rules bits.
 * eventState is mandatory; timing, speeds and regional are optional; and extElem1 collects any
 * extension additions as opaque open types. Decode and Encode must walk the same order. That order
 * is an extension bit, three presence bits for the optional fields, then eventState, timing,
 * speeds and regional, and finally the extension additions. Each field is bracketed by
 * StartElement and EndElement calls on the buffer's event dispatcher. GetElementCount,
 * GetElementValue and GetElementName let generic code walk the five slots by index, and Print
 * writes an indented text tree.
 */
namespace DSRC {
#region Using directives

using System;
using Com.Objsys.Asn1.Runtime;

#endregion

/**
 *
 *
 * This class corresponds to the ASN.1 Sequence type
 * `MovementEvent`.
 */
public class MovementEvent : Asn1Seq {
    /**
     * @return string The value of the AsnType constant
     */
    public string AsnTypeName {
        get {
            return "MovementEvent";
        }
    }
    
    /**
     *
     * This static code initialization method is invoked before any
     * methods of this class are executed.
     */
    static MovementEvent () {
        /* Initialize runtime for this class */
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        // The runtime key and licence location are registered before any instance is built or
        // decoded.
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    
    /* 0 */
    /**
     *
     * `eventState` element.
     */
    public MovementPhaseState eventState;
    
    /* 1 */
    /**
     *
     * `timing` element.
     */
    public TimeChangeDetails timing;
    
    /* 2 */
    /**
     *
     * `speeds` element.
     */
    public AdvisorySpeedList speeds;
    
    /* 3 */
    /**
     *
     * `regional` element.
     */
    public MovementEvent_regional regional;
    
    /* 4 */
    /**
     *
     * `...` element.
     */
    public Asn1OpenExt extElem1;
    
    /**
     *
     * Constructor.  Sets all elements to their default values.
     *
     */
    public MovementEvent () {
        // Clears all five slots to null, so a new event has no state and no optional fields
        // present.
        Init();
    }
    
    /**
     *
     * Constructs `MovementEvent` with the specified optional values.
     *
     */
    public MovementEvent (
        MovementPhaseState eventState_
        ,
        TimeChangeDetails timing_
        ,
        AdvisorySpeedList speeds_
        ,
        MovementEvent_regional regional_
        ) {

        // Any argument may be null. A null optional field is encoded as absent, but a null
        // eventState makes Encode throw.
        this.eventState = eventState_;
        this.timing = timing_;
        this.speeds = speeds_;
        this.regional = regional_;
    }

    /**
     *
     * Constructs \ `MovementEvent` with the specified required values.
     *
     * @param[in] eventState_
     *
     * Sets the `eventState` element in this instance to the specified values.
     */
    public MovementEvent (
        MovementPhaseState eventState_
    ) {
        // Only the mandatory field is set. The other fields keep their default null, so Encode
        // marks them all absent.
        this.eventState = eventState_;
    }

    /**
     *
     * Initializes elements within this `MovementEvent` instance to their
     * default values.
     */
    public void Init() {
        // Also clears extElem1. Decode relies on this so that a reused instance does not carry
        // extension additions from an earlier message.
        eventState = null;
        timing = null;
        speeds = null;
        regional = null;
        extElem1 = null;
    }
        
    /**
     *
     * Returns count of elements encoded in this `MovementEvent` instance.
     *
     * @return The count of the elements
     */
    public override int GetElementCount() {
        // The count includes the extension slot at index 4, so it is always 5 whether or not any
        // field is present.
        return 5;
    }

    /**
     *
     * Gets the specified `MovementEvent` element.
     *
     * @param index
     * the element index
     *
     * @return The `Asn1Type` instance containing the value
     * of the specified `MovementEvent` element.  Returns `null`
     * if element is optional and is not present or if `index`
     * is an invalid index.
     */
    public override object GetElementValue(int index) {

        // Index 4 returns the extension container. Any index outside 0 to 4 returns null, the same
        // as an absent optional field.
        switch(index) {
            case 0: /* eventState */
                return eventState;
            case 1: /* timing */
                return timing;
            case 2: /* speeds */
                return speeds;
            case 3: /* regional */
                return regional;
            case 4: /* extElem1 */
                return extElem1;

            default:
                break;
        }
        return null;
    }
    /**
     * Gets the name of the specified `MovementEvent` element.
     *
     * @param index
     * The element index.
     *
     * @return The element name.  Returns `null`
     * if `index` is an invalid index.
     */
    public override string GetElementName(int index) {
        switch(index) {
            case 0: /* eventState */
                return "eventState";

            case 1: /* timing */
                return "timing";

            case 2: /* speeds */
                return "speeds";

            case 3: /* regional */
                return "regional";

            case 4: /* extElem1 */
                // The extension slot has no ASN.1 name, so both it and an invalid index return
                // null.
                return null;

            default:
                return null;
        }
    }
    /**
     *
     * Decodes `MovementEvent` from the specified `Asn1PerDecodeBuffer`.
     *
     * @param buffer
     * Decode buffer from which to decode the value.
     *
     */
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        // Resets every field first, so a field that is absent from this message never keeps a
        // value from a previous decode.
        Init();

        // The preamble is read in a fixed order: extension bit, then one bit each for timing,
        // speeds and regional. For example, the bits 1,0,1,0 mean extensions follow, timing is
        // absent, speeds is present and regional is absent.
        bool _extbit = buffer.DecodeBit("extbit");
        bool _timingPresent = buffer.DecodeBit("timingPresent");
        bool _speedsPresent = buffer.DecodeBit("speedsPresent");
        bool _regionalPresent = buffer.DecodeBit("regionalPresent");


        /* decode eventState */
        buffer.Context.EventDispatcher.StartElement("eventState", -1);
        {
            // eventState has no presence bit because it is mandatory. Its enum index is read and
            // mapped to a shared instance, and an unknown index throws.
            int _index =
                MovementPhaseState.DecodeEnumValue(buffer);
            eventState = MovementPhaseState.ValueOf(_index);

        }
        buffer.Context.EventDispatcher.EndElement("eventState", -1);


        /* decode timing */
        if (_timingPresent) {
            // A new TimeChangeDetails is created and filled from the buffer only when its presence
            // bit was set; otherwise the field stays null.
            buffer.Context.EventDispatcher.StartElement("timing", -1);
            timing = new TimeChangeDetails();

            ((Asn1Type)timing).Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("timing", -1);

        } else {
            timing = null;
        }


        /* decode speeds */
        if (_speedsPresent) {
            buffer.Context.EventDispatcher.StartElement("speeds", -1);
            speeds = new AdvisorySpeedList();

            ((Asn1Type)speeds).Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("speeds", -1);

        } else {
            speeds = null;
        }


        /* decode regional */
        if (_regionalPresent) {
            buffer.Context.EventDispatcher.StartElement("regional", -1);
            regional = new MovementEvent_regional();

            ((Asn1Type)regional).Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", -1);

        } else {
            regional = null;
        }

        // The extension additions come after every root field, so they are only reached once the
        // root fields have been fully consumed.
        if (_extbit) {
            // Decode number of extension additions
            int _numArgs = buffer.DecodeSmallLength();
            // The loop below first reads one presence bit per extension addition. The count of
            // additions comes from the small length decoded just above.
            int i1;

            int _bitOffset = buffer.BitOffset;
            // One flag per addition, in wire order. A set flag means that addition's encoding
            // follows later in the buffer.
            bool[] _unknown = new bool[_numArgs];
            for (i1 = 0; i1 < _numArgs; ) {
                _unknown[i1++] = buffer.DecodeBit("unknown");
            }

            i1 = 0;
            // i1 was just reset to 0, so this test is true whenever the count is positive, and
            // extElem1 is created only in that case.
            if (i1 < _numArgs) {
                extElem1 = new Asn1OpenExt();
                for (int _i = 0; i1 < _numArgs; i1++, _i++) {
                    // No extension additions are known to this type, so every present one is kept
                    // as an undecoded open type at its position _i.
                    if (_unknown[i1]) {
                        buffer.Context.EventDispatcher.StartElement("...", -1);
                        // Decode until extensibility
                        extElem1.DecodeOpenType(buffer, true, _i);
                        buffer.Context.EventDispatcher.EndElement("...", -1);
                    } else {
                        // An absent addition still takes a slot, holding null, so the positions in
                        // extElem1 match the wire positions.
                        extElem1.SetOpenType(null, _i);
                    }
                }
            }
        }
    }
    


    /**
     *
     * Encodes `MovementEvent` and appends encoded content
     * to the specified `Asn1PerEncodeBuffer`.
     *
     * @param buffer
     * Encode buffer to which to append encoded content.
     *
     */
    public override void Encode(Asn1PerEncodeBuffer buffer) {
        // The extension bit is set only when extElem1 exists and holds at least one entry. An
        // empty container encodes the same as having none.
        bool _extbit = (extElem1 != null) && (extElem1.mValue.Count > 0);
        // The presence bits are written in the same order Decode reads them. They come from null
        // checks, so a null field is written as absent.
        buffer.EncodeBit(_extbit, "extbit");
        buffer.EncodeBit(timing != null, null);
        buffer.EncodeBit(speeds != null, null);
        buffer.EncodeBit(regional != null, null);

        /* encode eventState */
        if (eventState != null) {
            buffer.Context.EventDispatcher.StartElement("eventState", -1);
            ((Asn1Type)eventState).Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("eventState", -1);

        } else {
            // A missing mandatory eventState stops encoding with an exception after the preamble
            // bits have already been appended.
            throw new Asn1MissingRequiredException("eventState");
        }


        /* encode timing */
        if (timing != null) {
            buffer.Context.EventDispatcher.StartElement("timing", -1);
            ((Asn1Type)timing).Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("timing", -1);

        }


        /* encode speeds */
        if (speeds != null) {
            buffer.Context.EventDispatcher.StartElement("speeds", -1);
            ((Asn1Type)speeds).Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("speeds", -1);

        }


        /* encode regional */
        if (regional != null) {
            buffer.Context.EventDispatcher.StartElement("regional", -1);
            ((Asn1Type)regional).Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("regional", -1);
        }

        /* Encode extension fragment */
        if (_extbit) {
            // The count includes every slot of extElem1, including null placeholders, so absent
            // additions keep their positions.
            int _extCount = 0;
            if (extElem1 != null) {
                _extCount += extElem1.mValue.Count;
            }

            // The count comes first, then the presence bitmap, then the open-type encodings, which
            // is the order Decode reads them in.
            buffer.EncodeSmallLength(_extCount);

            if (extElem1 != null) {
                if (extElem1.mValue.Count > 0) {
                    // Writes the presence bitmap for the extension additions, one bit per slot.
                    extElem1.EncodeExtBits(buffer);
                }
            }


            if (extElem1 != null) {
                if (extElem1.mValue.Count > 0) {
                    ((Asn1Type)extElem1).Encode(buffer);
                }
            }

        }
    }
   
    /**
     *
     * Print `MovementEvent` value in XML to the
     * specified text writer.
     *
     * @param _out
     * The `TextWriter`.
     * @param _varName
     * The variable name to use in the XML generated.
     * @param _level
     * Current indenting level for pretty-printing.
     */
    public override void Print(System.IO.TextWriter _out,
            string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");


        /* print eventState */

        if(eventState != null) {
            ((Asn1Type)eventState).Print(
                   _out, "eventState", _level + 1);
        }


        /* print timing */

        if(timing != null) {
            ((Asn1Type)timing).Print(
                   _out, "timing", _level + 1);
        }


        /* print speeds */

        if(speeds != null) {
            ((Asn1Type)speeds).Print(
                   _out, "speeds", _level + 1);
        }


        /* print regional */

        if(regional != null) {
            ((Asn1Type)regional).Print(
                   _out, "regional", _level + 1);
        }

        // The extension slot's label gets its type name in parentheses when that name is
        // non-empty, for example "extElem1 (X)".
        if(extElem1 != null) {
            String _extName = ((Asn1Type)extElem1).AsnTypeName;
            if(_extName != null && !(_extName.Equals(""))) {
                _extName = " (" + _extName + ")";
            } else {
                _extName = "";
            }
            ((Asn1Type)extElem1).Print(
                _out, "extElem1" + _extName, _level + 1);
        }

        // The closing brace goes at the event's own level, while fields print one level deeper.
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
/* ------ BEGIN USER CODE: Add additional usings here ------ */

/* ------ END USER CODE: Add additional usings here ------ */

}
