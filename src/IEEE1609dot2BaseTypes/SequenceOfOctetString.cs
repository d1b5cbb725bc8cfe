/*
 * Holds an ordered list of Asn1OctetString values. Decode reads an element count, decodes that
 * many strings back to back into a temporary list, and copies them into an array of exactly that
 * size. Encode writes the count and then each string in array order, mirroring Decode, so order
 * survives a round trip. Print lists the strings one after another under indexed names. The
 * runtime key is set once by the static constructor before any instance is built.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfOctetString : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfOctetString";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfOctetString()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfOctetString

        /// <summary>
        /// Null after the default constructor. It must be assigned before getLength or Encode,
        /// which both read its Length.
        /// </summary>
        public Asn1OctetString[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfOctetString()
        {
            this.elements = null;
        }//SequenceOfOctetString

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfOctetString(int numRecords)
        {
            // Slots start null and must each hold a string before Encode, since every element is
            // encoded in turn.
            this.elements = new Asn1OctetString[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfOctetString(Asn1OctetString[] elements_)
        {
            // Keeps the caller's array by reference rather than copying it.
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
            List<Asn1OctetString> v__ = new List<Asn1OctetString>();
            // Reads how many strings follow. Each string then decodes its own length and bytes, so
            // the strings may differ in size.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                // A fresh object per entry, so entries never share state.
                Asn1OctetString current_element_instance = new Asn1OctetString();
                current_element_instance.Decode(buffer);
                                if (current_element_instance.Length < 0) { throw new Asn1ConsVioException("current_element_instance.Length", current_element_instance.Length); }
                v__.Add(current_element_instance);
            }

            // Built only after the whole loop finishes. A string that fails to decode leaves the
            // previous elements untouched. An empty list decodes to a zero-length array rather
            // than null.
            elements = new Asn1OctetString[v__.Count];
            v__.CopyTo(elements);
                        if (elements.Length < 0) { throw new Asn1ConsVioException("elements.Length", elements.Length); }
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
                        if (elements.Length < 0) { throw new Asn1ConsVioException("elements.Length", elements.Length); }
            // Written before any string so the reader knows how many to expect. For example, three
            // strings produce a count of 3 followed by the three encodings.
            buffer.EncodeQuantity(this.elements.Length);

             for (int i = 0; i < this.elements.Length; i++) {
                            if (this.elements[i].Length < 0) { throw new Asn1ConsVioException("this.elements[i].Length", this.elements[i].Length); }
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
                    // For example, _varName "data" yields "data [0]", "data [1]" and so on, all at
                    // the caller's level.
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfOctetString
}//IEEE1609dot2BaseTypes
