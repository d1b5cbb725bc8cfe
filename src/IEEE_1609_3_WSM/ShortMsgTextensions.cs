/*
 * Holds a list of ShortMsgTextension items in the public elements array and reads and writes it as
 * a length-prefixed sequence in both OER and PER. Both decoders collect items into a temporary
 * list and then replace elements with a new array of exactly that size.
 */
using System.IO;
using System;
using System.Collections;
using Com.Objsys.Asn1.Runtime;
using System.Collections.Generic;
namespace IEEE_1609_3_WSM
{
    public class ShortMsgTextensions : Asn1SeqOf
    {
        public ShortMsgTextension[] elements;

        public string AsnTypeName
        {
            get
            {
                return "ShortMsgTextensions";
            }
        }

        public ShortMsgTextensions()
        {
            elements = null;
        }
        public ShortMsgTextensions(int numRecords)
        {
            elements = new ShortMsgTextension[numRecords];
        }
        public ShortMsgTextensions(ShortMsgTextension[] elements_)
        {
            elements = elements_;
        }

        static ShortMsgTextensions() { Asn1Type._SetKey2(_IEEE_1609_3_WSMValues._rtkey); }

#region Encode/Decode
        /// <summary>
        /// Reads the item count first and then decodes exactly that many items one after another. A
        /// count of zero leaves elements as an empty array, not null.
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer) 
        {
            List<ShortMsgTextension> list = new List<ShortMsgTextension>();		 
			
            int i, len = buffer.DecodeQuantity();
            for (i = 0; i < len; i++) 
            {
                ShortMsgTextension elmnt = new ShortMsgTextension();
                elmnt.Decode(buffer);
                list.Add(elmnt);
            }
			
            elements = new ShortMsgTextension[list.Count];
            list.CopyTo(elements);
        }
		
        public override void Encode(Asn1OerEncodeBuffer buffer) 
        {
            buffer.EncodeQuantity(elements.Length);			
            for (int i = 0; i < elements.Length; i++) 
            {
                elements[i].Encode(buffer);			
            }			
        }		

        /// <summary>
        /// PER lengths may arrive in fragments: each length is followed by that many items, and a
        /// length of 0x4000 (16384) or more means another length follows. A zero length ends the
        /// loop at once, so an empty list gives an empty array.
        /// </summary>
        public override void Decode(Asn1PerDecodeBuffer buffer) {
        int len = 0, i;

        ArrayList list = new ArrayList();
        do {
            len = (int)buffer.DecodeUnconsLength();
            if (len == 0) break;			
						
            for (i = 0; i < len; i++) {
                buffer.Context.EventDispatcher.StartElement("elements", i);
                ShortMsgTextension elmnt = new ShortMsgTextension();
                elmnt.Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i);
                list.Add(elmnt);
            }			
        } while (len >= 0x4000);
        elements = new ShortMsgTextension[list.Count];
        list.CopyTo(elements);
    }

    /// <summary>
    /// Asks the buffer to write a length for the items still pending and writes as many items as
    /// that length announced. It repeats until every item is written and the last announced count
    /// was below 0x4000, at which point no further length follows.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {		
        long offset = 0;
        int fragSize;
        int i = 0;
        do {
            fragSize = (int)buffer.EncodeUnconsLength(elements.Length - offset);
            offset += fragSize;			
            for (; i < offset; i++) {
                buffer.Context.EventDispatcher.StartElement("elements", i);
                elements[i].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i);
            }
        } while (elements.Length != offset || fragSize >= 0x4000);
    }
#endregion
    public int getLength()
    {
        return elements.Length;
    }

    /// <summary>
    /// Returns the array itself, so callers see the same items and can change them.
    /// </summary>
    public override Asn1Type[] GetElementValues()	
    {
        Asn1Type[] elmntValues = elements;
	
        return elmntValues;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
		if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string s = _varName + " [" + i.ToString() + "]";
                elements[i].Print(_out, s, _level);
            }
		}
	}
    }

}
