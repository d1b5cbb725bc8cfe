/*
 * Holds an ordered list of RectangularRegion values. Decode reads a count and then decodes that
 * many rectangles, each as two corner locations, before replacing the array. Encode writes the
 * count and then each rectangle in array order, the inverse of Decode. Print lists the rectangles
 * under indexed names, and each rectangle prints its own braced block.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfRectangularRegion : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfRectangularRegion";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfRectangularRegion()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfRectangularRegion

        /// <summary>
        /// Null after the default constructor. getLength and Encode need it assigned, since both
        /// read its Length.
        /// </summary>
        public RectangularRegion[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfRectangularRegion()
        {
            this.elements = null;
        }//SequenceOfRectangularRegion

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfRectangularRegion(int numRecords)
        {
            // Allocates numRecords empty entries. Each must hold a rectangle with both corners set
            // before Encode.
            this.elements = new RectangularRegion[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfRectangularRegion(RectangularRegion[] elements_)
        {
            // Keeps a reference to the caller's array; no copy.
            this.elements = elements_;
        }

        /// <summary>
        /// getLength
        /// </summary>
        public int getLength()
        {
            return elements.Length;
        }//getLength

        /// <summary>
        /// GetElementValues method
        /// </summary>
        public override Asn1Type[] GetElementValues() { return elements; }

        /// 
        /// Decode method
        /// 
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            List<RectangularRegion> v__ = new List<RectangularRegion>();
            // The element count read from the buffer. Each rectangle that follows has no length
            // prefix of its own.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                RectangularRegion current_element_instance = new RectangularRegion();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // Filled only once every rectangle has decoded, so a failure keeps the earlier list. A
            // zero count gives an empty array.
            elements = new RectangularRegion[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // The count precedes the rectangles, matching Decode. For example, one rectangle
            // encodes as count 1 followed by its two corners.
            buffer.EncodeQuantity(this.elements.Length);

             for (int i = 0; i < this.elements.Length; i++) {
            this.elements[i].Encode(buffer);
            }
        }//Encode
          

          
        /// <summary>
        /// Print method
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if (elements != null)
            {
                for (int index = 0; index < elements.Length; index++)
                {
                    // For example, "rects [0]" and "rects [1]" for _varName "rects". Each entry
                    // then opens its own braced block at this level.
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfRectangularRegion
}//IEEE1609dot2BaseTypes
