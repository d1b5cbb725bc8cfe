/*
 * Holds a list of 1 to 256 detected objects and reads or writes it in packed binary form as a
 * length followed by each element in order. The same size bound is set on the buffer before the
 * length is decoded or encoded. Each element is handled by DetectedObjectData's own Decode or
 * Encode. Print names each element by its position and prints them all at the caller's indent
 * level.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    /// <summary>
    ///  SEQUENCE OF
    /// </summary>
    public class DetectedObjectList : Asn1SeqOf
    {
        public DetectedObjectData[] elements;
        
        public string AsnTypeName 
        {
            get { return "DetectedObjectList"; } 
        }

        static DetectedObjectList()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }


    
        /* Constructors */
        public DetectedObjectList()
        {
            elements = null;
        }

        /// <summary>
        /// Entries start as null and must each be set before Encode, which calls Encode on every
        /// entry.
        /// </summary>
        public DetectedObjectList(int numRecords)
        {
           elements = new DetectedObjectData[numRecords];
        }

        public DetectedObjectList(DetectedObjectData[] elements_)
        {
            elements = elements_;
        }
    
        public int getLength()
        {
            return elements.Length;
        }

        public override Asn1Type[] GetElementValues()
        {
            // Returns the field's own array through array covariance, so no copy is made and
            // changes made through the result reach this list.
            Asn1Type[] atArray = elements;
            return atArray;
        }


        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Binds the length that DecodeLength reads to the range 1 to 256. The array is sized
            // from that length, so after decoding it holds at least one element.
            buffer.SetSizeConstraint(1, 256);
            long elements_length = buffer.DecodeLength();
            
            /* Malloc space for array to hold components */
            elements = new DetectedObjectData[(int)elements_length];

            for (int elements_i = 0; elements_i < elements.Length; elements_i++)
            {
                buffer.Context.EventDispatcher.StartElement("elements", elements_i);
                elements[elements_i] = new DetectedObjectData();
                elements[elements_i].Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", elements_i);
            }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 256);
            buffer.EncodeLength(elements.Length);
            
            for (int elements_i = 0; elements_i < elements.Length; elements_i++) {
                buffer.Context.EventDispatcher.StartElement("elements", elements_i);
                elements[elements_i].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", elements_i);
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
                for (int i=0; i<elements.Length; i++) {
                    // With a variable name of "list", element 1 prints as "list [1]".
                    string elements_name = _varName + " [" + i.ToString() + "]";
                    elements[i].Print(_out, elements_name, _level);
                }
            }
        }


    }// END SEQUENCE OF DetectedObjectList
}
