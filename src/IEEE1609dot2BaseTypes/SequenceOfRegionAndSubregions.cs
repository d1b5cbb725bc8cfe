/*
 * Holds an ordered list of RegionAndSubregions values. Decode reads a count, decodes each entry
 * (its region number and then its own subregion list), and installs a new array once all succeed.
 * Encode writes the count and then each entry in array order, so the nested structure is written
 * back exactly as it was read. Print writes each entry under an indexed name, and each entry
 * prints its own braced block.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfRegionAndSubregions : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfRegionAndSubregions";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfRegionAndSubregions()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfRegionAndSubregions

        /// <summary>
        /// Null after the default constructor. It must be assigned before getLength or Encode
        /// dereference it.
        /// </summary>
        public RegionAndSubregions[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfRegionAndSubregions()
        {
            this.elements = null;
        }//SequenceOfRegionAndSubregions

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfRegionAndSubregions(int numRecords)
        {
            // Creates numRecords null slots to fill. Encode calls each slot's Encode, so none may
            // be left null.
            this.elements = new RegionAndSubregions[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfRegionAndSubregions(RegionAndSubregions[] elements_)
        {
            // Uses the caller's array reference directly.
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
            List<RegionAndSubregions> v__ = new List<RegionAndSubregions>();
            // The outer count. Each entry also carries its own subregion count, so counts are
            // nested two levels deep.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                RegionAndSubregions current_element_instance = new RegionAndSubregions();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // Assigned only after all entries decoded, so a failing nested decode leaves the
            // previous elements. A count of 0 gives an empty array.
            elements = new RegionAndSubregions[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Written first so a reader knows how many entries follow. For example, two entries
            // encode as 2, entry 0, entry 1.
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
                    // For example, "regions [0]" then "regions [1]" at the caller's level, each
                    // followed by that entry's braced fields.
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfRegionAndSubregions
}//IEEE1609dot2BaseTypes
