/*
 * Holds an ordered list of Uint16 values, used for example as the subregion list of a
 * RegionAndSubregions. Decode reads an element count, decodes that many Uint16 values in sequence,
 * and then replaces the array. Encode writes the count and then each value in array order, so
 * order is preserved. Print writes each value under an indexed name at the caller's level, with no
 * header line of its own.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfUint16 : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfUint16";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfUint16()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfUint16

        /// <summary>
        /// Null after the default constructor. getLength and Encode read its Length, so it must be
        /// assigned first.
        /// </summary>
        public Uint16[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfUint16()
        {
            this.elements = null;
        }//SequenceOfUint16

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfUint16(int numRecords)
        {
            // Allocates numRecords null slots. Each needs a Uint16 before Encode calls Encode on
            // every element.
            this.elements = new Uint16[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfUint16(Uint16[] elements_)
        {
            // Keeps the caller's array as is, so it is shared, not copied.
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
            List<Uint16> v__ = new List<Uint16>();
            // Number of values that follow. For example, a count of 3 makes the loop decode three
            // Uint16 values in a row.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                Uint16 current_element_instance = new Uint16();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // Created after the loop so a failed value decode leaves elements unchanged. Zero
            // values give an empty array.
            elements = new Uint16[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Count first, then the values, mirroring Decode.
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
                    // For example, _varName "subregions" with two values prints "subregions [0]"
                    // and "subregions [1]".
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfUint16
}//IEEE1609dot2BaseTypes
