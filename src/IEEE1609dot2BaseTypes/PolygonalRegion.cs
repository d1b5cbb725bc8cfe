/*
 * A list of at least three DOT2TwoDLocation points. On the wire it is an OER quantity followed by
 * each point in order. Decode reads all the points into a List before copying them into the array,
 * and it checks the minimum only at the end. Encode checks the minimum before writing anything.
 * Print writes each point at the caller's level, without enclosing braces.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using System.IO;
using System.Collections.Generic;

namespace IEEE1609dot2BaseTypes {

public class PolygonalRegion : Asn1SeqOf {
    // elements declarations
    public DOT2TwoDLocation[] elements;


    #region Constructors

    static PolygonalRegion()  {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
    }

    // Constructor
    public PolygonalRegion () {
        // initialize elements
        elements = null;
    }

    /// <summary>
    /// Creates an array of nulls. Every slot must be filled before Encode, because Encode calls
    /// Encode on each element in turn.
    /// </summary>
    public PolygonalRegion (int numRecords) {
        // create the right number of elements
        elements = new DOT2TwoDLocation[numRecords];
    }

    public PolygonalRegion (DOT2TwoDLocation[] elements_) {
        // Initialize elemebts
        elements = elements_;
    }

    #endregion

    /// <summary>
    /// Reads elements.Length, so elements must not be null, which it is after the parameterless
    /// constructor.
    /// </summary>
    public int getLength () {
        return elements.Length;
    }

    public string AsnTypeName {
        get {
            return ("PolygonalRegion");
        }
    }



    public override Asn1Type[] GetElementValues () {
        // Array covariance lets the typed array be returned as Asn1Type[] without copying, so the
        // caller sees the same array.
        Asn1Type[] ret = elements;
        return ret;
    }




    #region Encode/Decode

    public override void Decode (Asn1OerDecodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        /* Decode number of elements */
        int quantity0 = buffer.DecodeQuantity();


        var elementsList = new List<DOT2TwoDLocation>();


        // Each point decodes itself straight from the buffer, one after another. No separator is
        // read between them.
        for (int i0 = 0; i0 < quantity0; i0++) {

            DOT2TwoDLocation value = new DOT2TwoDLocation();
            value.Decode(buffer);
            elementsList.Add(value);
        }
        elements = new DOT2TwoDLocation[elementsList.Count];
        elementsList.CopyTo(elements);
        // All points are read before this check. For example, a quantity of 2 consumes both points
        // and then throws.
        if (elements.Length  < 3) {
            throw new Asn1ConsVioException("elements.Length" , elements.Length);
        }

    }





    public override void  Encode (Asn1OerEncodeBuffer buffer) {

        buffer.SetCanonicalMode(true);

        // Checked before the quantity is written, so a two-point region throws without writing any
        // byte.
        if (elements.Length < 3) {
            throw new Asn1ConsVioException("elements.Length", elements.Length );
        }


        /* Encode Quantity */
        buffer.EncodeQuantity(elements.Length);

        for (int i0 = 0; i0 < elements.Length; i0++) {

            elements[i0].Encode(buffer);
        }
    }
    #endregion

    #region Print

    public override void Print(TextWriter _out, string _varName, int _level) {
        if (elements != null)
        {
            for (var i = 0; i < elements.Length; i++)
            {
                // The points are named after their index, e.g. "region [0]", "region [1]" for a
                // _varName of "region".
                string elemName = (_varName + " [" + i.ToString() + "]");
                elements[i].Print(_out, elemName, _level);
            }
        }
    }
    #endregion
}
}
