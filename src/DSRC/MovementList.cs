/*
 * Holds the list of one to 255 movement states and converts it to and from packed-encoding-rules
 * bits. Decode reads a length constrained to 1..255, allocates the array and decodes each
 * MovementState in order. Encode writes the length under the same constraint and then each
 * element. Elements are bracketed by indexed StartElement and EndElement calls on the buffer's
 * event dispatcher. Print writes each element with its index.
 */
namespace DSRC {
#region Using directives

using Com.Objsys.Asn1.Runtime;

#endregion

/**
 *
 *
 * This class corresponds to the ASN.1 SEQUENCE OF type
 * `MovementList`.
 */
public class MovementList : Asn1SeqOf {
    /**
     * @return string The value of the AsnType constant
     */
    public string AsnTypeName {
        get {
            return "MovementList";
        }
    }
    
    /**
     *
     * This static code initialization method is invoked before any
     * methods of this class are executed.
     */
    static MovementList () {
        /* Initialize runtime for this class */
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        // The runtime key and licence location are registered before any instance is built or
        // decoded.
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
    public MovementState[] elements;

    /**
     *
     * Constructor.  Sets `elements` to its default value (`null`).
     *
     */
    public MovementList () {
        // elements starts null. getLength and Encode throw on this state until an array is
        // assigned, and Print writes nothing.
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
    public MovementList (int numRecords) {

        /* init elements to default with length = numRecords */
        elements = new MovementState[numRecords];
    }

    /**
     *
     * Constructor.  Sets `elements` to the specified value.
     *
     * @param[in] elements_
     * Sets `elements` in this `MovementList`
     * to the specified value.
     *
     */
    public MovementList (MovementState[] elements_) {
        // The given array is kept by reference, so changes the caller makes to it later are seen
        // by this list.
        this.elements = elements_;
    }


    /**
     *
     * Returns count of elements encoded in this `MovementList` instance.
     *
     * @return The count of the elements
     */
    public int getLength() {
        // Counts null slots as well, and throws when elements is null.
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
        // The same array, viewed as the base type and not copied, or null when elements is null.
        Asn1Type[] _elements = (Asn1Type[])elements;
        return _elements;
    }
    

    /**
     *
     * Decodes `MovementList` from the specified
     * `Asn1PerDecodeBuffer`.
     *
     * @param buffer
     * Decode buffer from which to decode the value.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        

        {
            // The size constraint of 1 to 255 has to be set before DecodeLength. Under PER the 255
            // possible counts take eight bits; for example, a field holding 9 means ten movement
            // states.
            buffer.SetSizeConstraint(1, 255);
            int _arrayCount = (int)buffer.DecodeLength();
            // The array is sized from the decoded count, which is always between 1 and 255 here.
            elements = new MovementState[_arrayCount];
        }

        // States are decoded in wire order. If one fails, the rest of the array stays null.
        for (int i = 0; i < elements.Length; i++) {

            buffer.Context.EventDispatcher.StartElement("elements", i);
            {

                // Each slot gets a new MovementState before it reads its content from the buffer.
                elements[i] = new MovementState();

                ((Asn1Type)elements[i]).Decode(buffer);
            }
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }

    }
    



    /**
     *
     * Encodes `MovementList` and appends encoded content
     * to the specified `Asn1PerEncodeBuffer`.
     *
     * @param buffer
     * Encode buffer to which to append encoded content.
     */
    public override void Encode(Asn1PerEncodeBuffer buffer) {

        {
            // Uses the same 1 to 255 constraint as Decode, so the eight-bit count round-trips.
            buffer.SetSizeConstraint(1, 255);
            // elements must be non-null, and each slot must be non-null for its encode call below.
            buffer.EncodeLength(elements.Length);

            // Elements are written in array order, which is the order Decode restores them in.
            for (int i = 0; i < elements.Length; i++) {

                buffer.Context.EventDispatcher.StartElement("elements", i);

                ((Asn1Type)elements[i]).Encode(buffer);

                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        }

    }
    

    /**
     *
     * Print `MovementList` value in XML to the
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

        // A null array prints nothing. Otherwise every state prints at the list's own level with
        // an index label.
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                // Each element is labelled with the variable name and its index in brackets, for
                // example "states [4]".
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
