/*
 * Holds an ordered list of Psid values. Decode reads a count, decodes that many Psid values in
 * sequence, and replaces the array only when all of them succeed. Encode writes the count and then
 * each Psid in array order, the exact reverse path. Print emits each element under an indexed name
 * with no enclosing block, and the static constructor sets the runtime key before first use.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfPsid : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfPsid";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfPsid()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfPsid

        /// <summary>
        /// Null until decoded or assigned. getLength and Encode dereference it, so a
        /// default-constructed list must be filled before either call.
        /// </summary>
        public Psid[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfPsid()
        {
            this.elements = null;
        }//SequenceOfPsid

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfPsid(int numRecords)
        {
            // Creates numRecords null slots to be filled by the caller. An unfilled slot cannot be
            // encoded.
            this.elements = new Psid[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfPsid(Psid[] elements_)
        {
            // Shares the caller's array; no copy is made.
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
            List<Psid> v__ = new List<Psid>();
            // The count prefix fixes the loop bound. A count of 0 leaves an empty array.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                Psid current_element_instance = new Psid();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // Assigned after the loop so a failing element decode does not leave a half-filled
            // array in elements.
            elements = new Psid[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Count first, then elements, matching the read order in Decode.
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
                    // For example, two Psid values under "psids" print as "psids [0]" then "psids
                    // [1]".
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfPsid
}//IEEE1609dot2BaseTypes
