/*
 * Holds an ordered list of PsidSsp values. Decode takes an element count from the buffer, decodes
 * each PsidSsp in turn, and swaps in a fresh array only at the end. Encode mirrors that by writing
 * the count and then each element in array order. Print has no header line of its own and prints
 * each element at the caller's indent level under an indexed name.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfPsidSsp : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfPsidSsp";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfPsidSsp()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfPsidSsp

        /// <summary>
        /// Null after the default constructor. Reading getLength or calling Encode before assigning
        /// it throws NullReferenceException.
        /// </summary>
        public PsidSsp[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfPsidSsp()
        {
            this.elements = null;
        }//SequenceOfPsidSsp

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfPsidSsp(int numRecords)
        {
            // Pre-sizes the array with numRecords null entries, all of which need values before
            // Encode.
            this.elements = new PsidSsp[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfPsidSsp(PsidSsp[] elements_)
        {
            // Stores the caller's array reference as is.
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
            List<PsidSsp> v__ = new List<PsidSsp>();
            // The number of PsidSsp entries that follow. With 0, the loop is skipped and elements
            // becomes an empty array.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                PsidSsp current_element_instance = new PsidSsp();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // Replaced only after every entry decoded, so a failure midway keeps the old list
            // intact.
            elements = new PsidSsp[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Readers depend on this count to stop, so it must equal the number of elements
            // written below.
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
                    // For example, _varName "ssps" with three entries produces "ssps [0]" through
                    // "ssps [2]".
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfPsidSsp
}//IEEE1609dot2BaseTypes
