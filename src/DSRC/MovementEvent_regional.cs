/*
 * Holds the list of one to four regional extensions attached to a movement event and converts it
 * to and from packed-encoding-rules bits. Decode reads a length constrained to 1..4, allocates the
 * array and decodes each RegionalExtension in order. Encode writes the length under the same
 * constraint and then each element. Elements are bracketed by indexed StartElement and EndElement
 * calls on the buffer's event dispatcher. Print writes the elements with index labels.
 */
namespace DSRC {
#region Using directives

using Com.Objsys.Asn1.Runtime;

#endregion

/**
 *
 *
 * This class corresponds to the ASN.1 SEQUENCE OF type
 * `MovementEvent_regional`.
 */
public class MovementEvent_regional : Asn1SeqOf {
    /**
     * @return string The value of the AsnType constant
     */
    public string AsnTypeName {
        // This type reports the generic name SEQUENCE OF rather than a name of its own.
        get {
            return "SEQUENCE OF";
        }
    }
    
    /**
     *
     * This static code initialization method is invoked before any
     * methods of this class are executed.
     */
    static MovementEvent_regional () {
        /* Initialize runtime for this class */
        Asn1Type._SetKey2(_DSRCValues._rtkey);
        // The runtime key and licence location are registered before any instance is used.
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
    public RegionalExtension[] elements;

    /**
     *
     * Constructor.  Sets `elements` to its default value (`null`).
     *
     */
    public MovementEvent_regional () {
        // A list built this way has no array. getLength and Encode throw until elements is set,
        // and Print writes nothing.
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
    public MovementEvent_regional (int numRecords) {

        /* init elements to default with length = numRecords */
        elements = new RegionalExtension[numRecords];
    }

    /**
     *
     * Constructor.  Sets `elements` to the specified value.
     *
     * @param[in] elements_
     * Sets `elements` in this `MovementEvent_regional`
     * to the specified value.
     *
     */
    public MovementEvent_regional (RegionalExtension[] elements_) {
        // Keeps a reference to the caller's array, so later changes to that array are seen by this
        // list.
        this.elements = elements_;
    }


    /**
     *
     * Returns count of elements encoded in this `MovementEvent_regional` instance.
     *
     * @return The count of the elements
     */
    public int getLength() {
        // Counts every slot, including null ones, and throws when elements is null.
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
        // Returns the same array viewed as the base type, not a copy, or null when elements is
        // null.
        Asn1Type[] _elements = (Asn1Type[])elements;
        return _elements;
    }
    

    /**
     *
     * Decodes `MovementEvent_regional` from the specified
     * `Asn1PerDecodeBuffer`.
     *
     * @param buffer
     * Decode buffer from which to decode the value.
     */
    public override void Decode(Asn1PerDecodeBuffer buffer) {
        

        {
            // The constraint of one to four elements has to be set before DecodeLength. Under PER
            // the count takes two bits; for example, the bits 10 mean three extensions.
            buffer.SetSizeConstraint(1, 4);
            int _arrayCount = (int)buffer.DecodeLength();
            // The array length comes straight from the decoded count, so it is always between 1
            // and 4 here.
            elements = new RegionalExtension[_arrayCount];
        }

        // Extensions are read in wire order. If one fails, the slots after it stay null.
        for (int i = 0; i < elements.Length; i++) {

            buffer.Context.EventDispatcher.StartElement("elements", i);
            {

                // Each slot gets a new RegionalExtension, which then reads its own content from
                // the buffer.
                elements[i] = new RegionalExtension();

                ((Asn1Type)elements[i]).Decode(buffer);
            }
            buffer.Context.EventDispatcher.EndElement("elements", i);
        }

    }
    



    /**
     *
     * Encodes `MovementEvent_regional` and appends encoded content
     * to the specified `Asn1PerEncodeBuffer`.
     *
     * @param buffer
     * Encode buffer to which to append encoded content.
     */
    public override void Encode(Asn1PerEncodeBuffer buffer) {

        {
            // Uses the same one-to-four constraint as Decode, so the two-bit count round-trips.
            buffer.SetSizeConstraint(1, 4);
            // elements must be non-null, and each of its slots must be non-null for the element
            // encode below.
            buffer.EncodeLength(elements.Length);

            // Elements are written in array order, matching the order Decode fills them.
            for (int i = 0; i < elements.Length; i++) {

                buffer.Context.EventDispatcher.StartElement("elements", i);

                ((Asn1Type)elements[i]).Encode(buffer);

                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        }

    }
    

    /**
     *
     * Print `MovementEvent_regional` value in XML to the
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

        // Each regional extension prints at the list's own level, and a null array prints nothing.
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                // Each element is labelled with the variable name and its index in brackets, for
                // example "regional [0]".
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
