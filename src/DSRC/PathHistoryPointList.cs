/*
 * Holds a path history of 1 to 23 PathHistoryPoint entries and reads or writes it as a length
 * followed by each point in order; Print lists each point under an indexed name.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    public class PathHistoryPointList:Asn1SeqOf {
        /// <summary>
        /// Null after the parameterless constructor; getLength and Encode read elements.Length and
        /// throw NullReferenceException until it is set.
        /// </summary>
        public PathHistoryPoint[] elements;
        public string AsnTypeName {
            get { return "PathHistoryPointList"; }
        }
        static PathHistoryPointList() {
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
        }
        public PathHistoryPointList() : base () {
            elements = null;
        }
        /// <summary>
        /// Creates numRecords empty slots, and each one must be filled before Encode, which calls
        /// Encode on every slot.
        /// </summary>
        public PathHistoryPointList( int numRecords) : base () {
            elements =  new PathHistoryPoint[numRecords];
        }
        public PathHistoryPointList( PathHistoryPoint[] elements_) : base () {
            elements = elements_;
        }
        public int getLength() {
            return elements.Length;
        }
        /// <summary>
        /// Returns the array itself rather than a copy, so a change made through the result also
        /// changes this list.
        /// </summary>
        public override Asn1Type[] GetElementValues() {
            Asn1Type[] l = elements;
            return l;
        }
        public override void Decode( Asn1PerDecodeBuffer buffer) {
            // The size range must be set before the length is read because PER codes a bounded
            // length relative to it: 1 to 23 is sent as the count minus 1 in 5 bits, so 4 points
            // arrive as 3.
            buffer.SetSizeConstraint ((long)1, (long)23);
            long len = buffer.DecodeLength ( );
            int idx = 0;
            elements =  new  PathHistoryPoint[(int)len];
            for ( ; idx < elements.Length; ++idx ) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", idx);
                elements[idx] = new PathHistoryPoint();
                elements[idx].Decode( buffer); 
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", idx);
            }
        }
        public override void Encode( Asn1PerEncodeBuffer buffer) {
            int numRecords = elements.Length;
            buffer.SetSizeConstraint ((long)1, (long)23);
            buffer.EncodeLength ((long)numRecords);
            for ( int i = 0 ; i < numRecords ; ++i ) {
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.StartElement("elements", i);
                elements[i].Encode( buffer);
                ((Asn1MessageBufferBase)buffer).Context.EventDispatcher.EndElement("elements", i);
            }
        }
        public override void Print(TextWriter _out, string _varName, int _level) {
            if (elements != null) {
                int i = 0;
                for ( ; i < elements.Length ; ++i ) {
                    // Points print at the same level as the list, each named after it with its
                    // index; for example, a name of path gives path [0], path [1] and so on.
                    string elementName = _varName + "" + " [" + (i).ToString() + "]";
                    elements[i].Print ( _out, elementName, _level );
                }
            }
        }
    }
    /*************************************************************
         * End of PathHistoryPointList Sequence of
    *************************************************************/
}
