/*
 * Holds a list of one to sixteen lane IDs. Decode reads a length within that range and then each
 * LaneID in order. Encode writes the count and the IDs back the same way, and Print shows each ID
 * with its position.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;


namespace DSRC
{
    public class EnabledLaneList : Asn1SeqOf 
    {

        public string AsnTypeName {
            get { return "EnabledLaneList"; }
        }

        /// <summary>
        /// Null until it is set by a constructor or by Decode; getLength and Encode both need it to
        /// be non-null.
        /// </summary>
        public LaneID[] elements;

        static EnabledLaneList() {
            Asn1Type._SetKey2(_DSRCValues._rtkey); 
            Asn1Type._SetLicLocation(_DSRCValues._licLocation); 
        }

        //Constructors

        public EnabledLaneList() {
            elements = null;
        }

        /// <summary>
        /// Allocates numRecords empty slots, and each slot must hold a LaneID before Encode runs.
        /// </summary>
        public EnabledLaneList(int numRecords) {
            this.elements = new LaneID[numRecords];
        }

        public EnabledLaneList(LaneID[] elements_) {
            this.elements = elements_;
        }

        public int getLength() {
            return elements.Length;
        }

        //Getter methods

        public override Asn1Type[] GetElementValues() {
            Asn1Type[] val = elements;
            return val;
        }

        //Encode/Decode methods

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Setting the constraint first bounds the length read that follows to between 1 and
            // 16.
            buffer.SetSizeConstraint(1, 16);
            int numRecords = (int)buffer.DecodeLength();
            elements = new LaneID[numRecords];

            for (int _i0 = 0; _i0 < elements.Length; _i0++) {
                buffer.Context.EventDispatcher.StartElement("elements", _i0);
                elements[_i0] = new LaneID();
                elements[_i0].Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", _i0);
            }
        }


        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 16);
            buffer.EncodeLength(elements.Length);

            for (int _i0 = 0; _i0 < elements.Length; _i0++) {
                buffer.Context.EventDispatcher.StartElement("elements", _i0);
                elements[_i0].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", _i0);
            } // _i0

        }


          
        /// <summary>
        /// Each ID is printed at the same level with its index, such as "lanes [2]" for a _varName
        /// of "lanes".
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
                for (int _i = 0; _i < this.elements.Length; _i++) {
                    string _label = _varName + " [" + _i + "]";
                    elements[_i].Print(_out, _label, _level);
                }
            }
        }
    }
}
