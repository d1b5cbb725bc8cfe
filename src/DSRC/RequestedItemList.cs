/*
 * Holds a list of one to thirty-two requested items and converts it to and from a packed-encoding
 * bit buffer and to text. Encode writes the list length under a size constraint of 1 to 32,
 * followed by each item encoded by RequestedItem itself. Decode reads the length, then reads each
 * item as an integer through RequestedItem.DecodeEnumValue and stores the instance
 * RequestedItem.ValueOf returns for that number.
 */
namespace DSRC {
    public class RequestedItemList : global::Com.Objsys.Asn1.Runtime.Asn1SeqOf
    {
        public  string AsnTypeName
		{
            get {
                return "RequestedItemList";
            }
        }
        
        static RequestedItemList()
        {
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
            global::Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }
        
        /// <summary>
        /// Null until built or decoded; getLength, Encode and GetElementValues all read it
        /// directly.
        /// </summary>
        public  global::DSRC.RequestedItem[] elements = null;
        
        public RequestedItemList()
        {
            elements = null;
        }
        
        public RequestedItemList(int numRecords)
        {
            elements = new global::DSRC.RequestedItem[numRecords];
        }
        
        public RequestedItemList(
            global::DSRC.RequestedItem[] elements_)
        {
            elements = elements_;
        }
        
        public  int getLength()
        {
            return elements.Length;
        }
        
        /// <summary>
        /// Returns the array itself, not a copy, so changes made through the result show in
        /// elements.
        /// </summary>
        public override global::Com.Objsys.Asn1.Runtime.Asn1Type[] GetElementValues()
        {
            global::Com.Objsys.Asn1.Runtime.Asn1Type[] elemArray = elements;
            return elemArray;
        }
        
        public override void Decode(global::Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
        {
            // The constraint must be set on the buffer before the length is read, so the length is
            // decoded within 1 to 32.
            buffer.SetSizeConstraint(1L, 32L);
            int numElements = (int)buffer.DecodeLength();
            // Replaces any previous array; its old contents are not kept.
            elements = new global::DSRC.RequestedItem[numElements];
            for (int i0 = 0; i0 < elements.Length; i0++) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i0);
                int val = global::DSRC.RequestedItem.DecodeEnumValue(buffer);
                elements[i0] = global::DSRC.RequestedItem.ValueOf(val);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i0);
            }
        }
        
        public override void Encode(global::Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
        {
            // Uses the same 1 to 32 constraint as Decode, set before the length is written.
            buffer.SetSizeConstraint(1L, 32L);
            buffer.EncodeLength(elements.Length);
            for (int i0 = 0; i0 < elements.Length; i0++) {
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i0);
                ((global::Com.Objsys.Asn1.Runtime.Asn1Type)elements[i0]).Encode(buffer);
                ((global::Com.Objsys.Asn1.Runtime.Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i0);
            }
        }
        
        /// <summary>
        /// Prints each item on its own line at the same level with no enclosing braces, named by
        /// index. For _varName "items", an element holding value 3 at index 0 prints as "items [0]
        /// = itemC". A null array prints nothing.
        /// </summary>
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
                for (int i0 = 0; i0 < elements.Length; i0++) {
                    string elemName = _varName + " [" + i0 + "]";
                    ((global::Com.Objsys.Asn1.Runtime.Asn1Type)elements[i0]).Print(_out, elemName, _level);
                }
            }
        }
    }
}
