/*
 * Holds an ordered list of PsidSspRange values. Decode reads a count prefix, decodes that many
 * ranges one after another into a temporary list, then copies them into a right-sized array.
 * Encode writes the count and then every range in array order, so the same bytes come back on a
 * round trip of a decoded value. Print writes each range under an indexed name at the caller's
 * level.
 */
using System;
using System.Collections.Generic;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class SequenceOfPsidSspRange : Asn1SeqOf
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "SequenceOfPsidSspRange";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key is set before instantiations)
        /// </summary>
        static SequenceOfPsidSspRange()
        {
                       _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
                       _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//SequenceOfPsidSspRange

        /// <summary>
        /// Null after the default constructor. It must be set before getLength or Encode, both of
        /// which read its Length.
        /// </summary>
        public PsidSspRange[] elements;

        /// <summary>
        /// default constructor
        /// </summary>
        public SequenceOfPsidSspRange()
        {
            this.elements = null;
        }//SequenceOfPsidSspRange

        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfPsidSspRange(int numRecords)
        {
            // Makes numRecords null slots. Each needs a PsidSspRange before Encode calls Encode on
            // it.
            this.elements = new PsidSspRange[numRecords];
        }
    
        /// <summary>
        /// constructor
        /// </summary>
        public SequenceOfPsidSspRange(PsidSspRange[] elements_)
        {
            // Holds the caller's array directly, so outside changes are seen here.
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
            List<PsidSspRange> v__ = new List<PsidSspRange>();
            // Tells how many ranges follow. Each range decodes its own contents, so no per-element
            // length is read here.
            int len = buffer.DecodeQuantity();

            for (int i = 0; i < len; i++)
            {
                PsidSspRange current_element_instance = new PsidSspRange();
                current_element_instance.Decode(buffer);
                v__.Add(current_element_instance);
            }

            // Built after the loop, so an exception from any range leaves elements as it was. Zero
            // ranges give an empty array.
            elements = new PsidSspRange[v__.Count];
            v__.CopyTo(elements);
        }//Decode

        
        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Count first, so Decode can size its loop. For example, two ranges are written as
            // count 2, then range 0, then range 1.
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
                    // For example, "ranges [0]", "ranges [1]" for _varName "ranges", each at the
                    // same level as the caller.
                    String indexedVarName = _varName + " [" + index + "]";
                    this.elements[index].Print(_out, indexedVarName, _level);
                }
            }
        }//Print

    }//SequenceOfPsidSspRange
}//IEEE1609dot2BaseTypes
