/*
 * Holds the list of one to four regional extensions attached to an emergency vehicle alert. Decode
 * reads a length under that size limit and then decodes each RegionalExtension in turn. Encode
 * writes the length and the elements the same way.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;


namespace DSRC
{
    public class EmergencyVehicleAlert_regional : Asn1SeqOf 
    {

        public string AsnTypeName {
            get { return "SEQUENCE OF"; }
        }

        /// <summary>
        /// Null until it is set by a constructor or by Decode; getLength and Encode both need it to
        /// be non-null.
        /// </summary>
        public RegionalExtension[] elements;

        static EmergencyVehicleAlert_regional() {
            Asn1Type._SetKey2(_DSRCValues._rtkey); 
            Asn1Type._SetLicLocation(_DSRCValues._licLocation); 
        }

        //Constructors

        public EmergencyVehicleAlert_regional() {
            elements = null;
        }

        /// <summary>
        /// Allocates numRecords empty slots, and each slot must be filled before Encode.
        /// </summary>
        public EmergencyVehicleAlert_regional(int numRecords) {
            this.elements = new RegionalExtension[numRecords];
        }

        public EmergencyVehicleAlert_regional(RegionalExtension[] elements_) {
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
            // The size constraint must be set before the length call so the length is read within
            // the 1 to 4 range.
            buffer.SetSizeConstraint(1, 4);
            int numRecords = (int)buffer.DecodeLength();
            elements = new RegionalExtension[numRecords];

            for (int _i0 = 0; _i0 < elements.Length; _i0++) {
                buffer.Context.EventDispatcher.StartElement("elements", _i0);
                elements[_i0] = new RegionalExtension();
                elements[_i0].Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", _i0);
            }
        }


        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 4);
            buffer.EncodeLength(elements.Length);

            for (int _i0 = 0; _i0 < elements.Length; _i0++) {
                buffer.Context.EventDispatcher.StartElement("elements", _i0);
                elements[_i0].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", _i0);
            } // _i0

        }


          
        /// <summary>
        /// Prints each element at the same level with an indexed label, such as "regional [0]", and
        /// prints nothing when elements is null.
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
