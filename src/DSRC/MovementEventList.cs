/*
 * Holds an ordered list of one to sixteen movement events and converts it to and from
 * packed-encoding-rules bits. Decode reads a length constrained to 1..16, allocates the array and
 * decodes each MovementEvent in order. Encode writes the length under the same constraint and then
 * each element. Elements are bracketed by indexed StartElement and EndElement calls on the
 * buffer's event dispatcher. Print writes every element at the list's own indent, labelled with
 * its index.
 */
namespace DSRC {
#region Using directives

using Com.Objsys.Asn1.Runtime;

#endregion

/**
 *
 *
 * This class corresponds to the ASN.1 SEQUENCE OF type
 * `MovementEventList`.
 */
public class MovementEventList : Asn1SeqOf {
    /**
     * @return string The value of the AsnType constant
     */
    public string AsnTypeName {
        get {
            return "MovementEventList";
        }
    }
    
    /**
     *
     * This static code initialization method is invoked before any
     * methods of this class are executed.
     */
    static MovementEventList () {
        /* Initialize runtime for this class */
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    
    /* 0 */
    /**
     *
     * SEQUENCE OF element at index `i` is stored, beginning at index 0, in
     * `elements[i]`.
     * ASN.1 type constraints:
     * It is an error to assign `null` to any element of this array.
     */
    public MovementEvent[] elements;

    /**
     *
     * Constructor.  Sets `elements` to its default value (`null`).
     *
     */
    public MovementEventList () {
        // With elements null, getLength and Encode throw a NullReferenceException, while Print
        // writes nothing.
        elements = null;
    }
    
    /**
     *
     * Constructor. Sets `elements` to its default value
     * with the specified number of descendants.
     * `elements` will contain
     * `length` non-`null` elements, each of which may
     * be initialized to their default values.
     *
     * @param[in] numRecords
     * Sets the number of descendants in this sequence to
     * `length`.
     *
     */
    public MovementEventList (int numRecords) {

        /* init elements to default with length = numRecords */
        elements = new MovementEvent[numRecords];
    }

    /**
     *
     * Constructor.  Sets `elements` to the specified value.
     *
     * @param[in] elements_
     * Sets `elements` in this `MovementEventList`
     * to the specified value.
     *
     */
    public MovementEventList (MovementEvent[] elements_) {
        // The array is stored as given, without a copy, so later changes to it are seen by this
        // list.
        this.elements = elements_;
    }


    /**
     *
     * Returns count of elements encoded in this `MovementEventList` instance.
     *
     * @return The count of the elements
     */
    public int getLength() {
        // Returns the array length. It throws when elements is null and counts null slots too.
        return (elements.Length);
    }

    /**
     *
     * This method provides access to the SEQUENCE OF element values.
     *
     * @return List of Asn1Type instances representing the value of the
     *         SEQUENCE OF.  Returns null if sequence has no elements.
     */
    public override Asn1Type[] GetElementValues() {
        // Reinterprets the event array as an array of the base type. This is the same array, not a
        // copy, and it is null when elements is null.
        Asn1Type[] _elements = (Asn1Type[])elements;
        return _elements;
    }
    

    /**
     *
     * Decodes `MovementEventList` from the specified
     * `Asn1PerDecodeBuffer`.
     *
     * @param buffer
     * Decode buffer from which to decode the value.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        

        {
            // The size constraint has to be set before DecodeLength, because it decides how the
            // count is read. A range of 1 to 16 takes four bits under PER. For example, four bits
            // holding 2 mean three events.
            buffer.SetSizeConstraint(1, 16);
            int _arrayCount = (int)buffer.DecodeLength();
            // The array is sized from the decoded count and then filled slot by slot below.
            elements = new MovementEvent[_arrayCount];
        }

        // Each event is read in wire order, and a failure in one event stops the decode with the
        // later slots left null.
        for (int i = 0; i < elements.Length; i++) {

            buffer.Context.EventDispatcher.StartElement("elements", i);
            {

                // Every slot gets a fresh MovementEvent, whose Decode then clears and fills it.
                elements[i] = new MovementEvent();

                ((Asn1Type)elements[i]).Decode(buffer);
            }
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }

    }
    



    /**
     *
     * Encodes `MovementEventList` and appends encoded content
     * to the specified `Asn1PerEncodeBuffer`.
     *
     * @param buffer
     * Encode buffer to which to append encoded content.
     */
    public override void Encode(Asn1PerEncodeBuffer buffer) {

        {
            // Must match the decode constraint, so the count is written in the same four-bit form
            // that Decode reads.
            buffer.SetSizeConstraint(1, 16);
            // Requires a non-null elements array. Every slot must also be non-null, or encoding
            // that element throws.
            buffer.EncodeLength(elements.Length);

            // Elements are written in array order, which is the order Decode rebuilds them in.
            for (int i = 0; i < elements.Length; i++) {

                buffer.Context.EventDispatcher.StartElement("elements", i);

                ((Asn1Type)elements[i]).Encode(buffer);

                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        }

    }
    

    /**
     *
     * Print `MovementEventList` value in XML to the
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

        // A null list prints nothing. Otherwise each element prints at the list's own level.
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                // Each element is labelled with its index, for example "events [0]", "events [1]".
                string _arrayVarName = _varName + " [" + i + "]";
                ((Asn1Type)elements[i]).Print(
                        _out, _arrayVarName, _level);
            }
        }
    }
}
/* ------ BEGIN USER CODE: Add additional usings here ------ */

/* ------ END USER CODE: Add additional usings here ------ */

}
