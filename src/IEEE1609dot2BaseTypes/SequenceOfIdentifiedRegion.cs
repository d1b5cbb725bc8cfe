/*
 * Holds an ordered list of IdentifiedRegion values in a plain array. Decode reads an element
 * count, decodes that many elements back to back, and only then replaces the array. Encode writes
 * the count and then the elements in array order, so a round trip keeps the order. Print writes
 * one entry per element with its index appended to the name, and no surrounding braces.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfIdentifiedRegion : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfIdentifiedRegion";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfIdentifiedRegion()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfIdentifiedRegion

        /// <summary>
        /// Null after the default constructor. getLength and Encode read its Length, so it must be
        /// assigned first.
        /// </summary>
        public IdentifiedRegion[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfIdentifiedRegion()
        {
            this.elements = null;
        }//SequenceOfIdentifiedRegion

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfIdentifiedRegion(int numRecords)
        {
            // Allocates numRecords empty slots. Every slot must be filled before Encode, which
            // calls Encode on each element.
            this.elements = new IdentifiedRegion[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfIdentifiedRegion(IdentifiedRegion[] elements_)
        {
            // Uses the caller's array itself, so edits to it afterwards change what this list
            // encodes and prints.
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
            List<IdentifiedRegion> v__ = new List<IdentifiedRegion>();
            // The count prefix tells how many elements follow. A count of 0 yields an empty array,
            // not null.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                IdentifiedRegion current_element_instance = new IdentifiedRegion();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // The array is built only after every element has decoded. If one throws, elements
            // keeps its previous value.
            elements = new IdentifiedRegion[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // The count goes first because Decode needs it to know how many elements to read.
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
                    // For example, _varName "regions" with two elements prints "regions [0]" and
                    // "regions [1]", each at the caller's level rather than one deeper.
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfIdentifiedRegion
}//IEEE1609dot2BaseTypes
