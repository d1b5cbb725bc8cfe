/*
 * Holds a list of one to eight segment attribute codes and reads or writes it as a PER length
 * followed by each element in turn. Each element is handled by SegmentAttributeLL, and Print emits
 * one line per element, adding the element's index to the given name.
 */
namespace DSRC
{
    using System;
    using System.IO;
    using Com.Objsys.Asn1.Runtime;
    
    
    public class SegmentAttributeLLList : Asn1SeqOf
    {
        /// <summary>
        /// Public backing array. It is null after the parameterless constructor until Decode runs
        /// or a caller assigns it.
        /// </summary>
        public SegmentAttributeLL[] elements;
        
        static SegmentAttributeLLList()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        public SegmentAttributeLLList() : 
                base()
        {
            this.elements = null;
        }
        
        /// <summary>
        /// Creates an array of numRecords null slots. Each slot must be filled before Encode or
        /// Print, because both call a method on every entry.
        /// </summary>
        public SegmentAttributeLLList(int numRecords)
        {
            this.elements = new SegmentAttributeLL[numRecords];
        }
        
        /// <summary>
        /// Keeps the caller's array itself, so later changes to that array show through this list.
        /// </summary>
        public SegmentAttributeLLList(SegmentAttributeLL[] elements_)
        {
            this.elements = elements_;
        }
        
        /// <summary>
        /// Throws NullReferenceException while elements is null.
        /// </summary>
        public int getLength()
        {
            return this.elements.Length;
        }
        
        /// <summary>
        /// Returns the same array through array covariance. Storing a value of another Asn1Type in
        /// it throws ArrayTypeMismatchException.
        /// </summary>
        public override Asn1Type[] GetElementValues()
        {
            Asn1Type[] _retarr = this.elements;
            return _retarr;
        }
        
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The 1 to 8 bound is set before the length is read, so the length is decoded in its
            // constrained form. Encode sets the same bound.
            buffer.SetSizeConstraint(1, 8);
            int numElems = ((int)(buffer.DecodeLength()));
            this.elements = new SegmentAttributeLL[numElems];
            int i352;
            for (i352 = 0; (i352 < this.elements.Length); i352 = (i352 + 1))
            {
                buffer.Context.EventDispatcher.StartElement("elements", i352);
                int index;
                // An invalid root index throws out of this loop and leaves the remaining slots
                // null.
                index = SegmentAttributeLL.DecodeEnumValue(buffer);
                this.elements[i352] = SegmentAttributeLL.ValueOf(index);
                buffer.Context.EventDispatcher.EndElement("elements", i352);
            }
        }
        
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 8);
            buffer.EncodeLength(this.elements.Length);
            int i353;
            for (i353 = 0; (i353 < this.elements.Length); i353 = (i353 + 1))
            {
                buffer.Context.EventDispatcher.StartElement("elements", i353);
                this.elements[i353].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i353);
            }
        }
        
        /// <summary>
        /// A null array prints nothing. For a name such as attrs, the first line reads attrs [0] =
        /// curbOnLeft when element 0 holds code 5.
        /// </summary>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            if ((this.elements != null))
            {
                int i354;
                for (i354 = 0; (i354 < this.elements.Length); i354 = (i354 + 1))
                {
                    System.String _elemVarName = (_varName + (" [" + (i354 + "]")));
                    this.elements[i354].Print(_out, _elemVarName, _level);
                }
            }
        }
        
        public string AsnTypeName
        {
            get
            {
                return "SegmentAttributeLLList";
            }
        }
    }
}
