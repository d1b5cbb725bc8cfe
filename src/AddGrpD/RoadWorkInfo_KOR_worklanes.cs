/*
 * Holds the list of lanes affected by road work, sent as a count from 1 to 16 followed by each
 * lane value in order. Decode sizes the array from the count it reads and fills it element by
 * element, Encode writes the array length and then each element, and Print lists each element on
 * its own indexed line.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
    public class RoadWorkInfo_KOR_worklanes : Asn1SeqOf {

        /// <summary>
        /// Backing array, null until a constructor or Decode sets it.
        /// </summary>
        public DSRC.LaneID[] elements;

        static RoadWorkInfo_KOR_worklanes () {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }
        public RoadWorkInfo_KOR_worklanes () {
            this.elements = null;
        }
        /// <summary>
        /// Creates an array of the given size whose entries are all null, so each entry must be
        /// filled before Encode.
        /// </summary>
        public RoadWorkInfo_KOR_worklanes
        (
            int numRecords
        )
        {
            this.elements = 
                new DSRC.LaneID [numRecords];
        }
        public RoadWorkInfo_KOR_worklanes
        (
            DSRC.LaneID[] elements_
        )
        {
            this.elements = elements_;
        }

        public int getLength ()
        {
            return this.elements.Length;
        }

        /**
         * Return the elements within this SEQUENCE OF.
         * @return the elements within this SEQUENCE OF
         */
        public override Asn1Type[] GetElementValues()
        {
            // Returns the backing array itself, not a copy, so changes made through the result
            // change this list.
            Asn1Type[] v = this.elements;
            return v;
        }
        
        public override void Decode (Asn1PerDecodeBuffer buffer) {

            // The 1 to 16 bound is set before the length is read so the count is decoded in
            // constrained form; under PER a count of 3 travels as its offset 2 above the minimum
            // of 1, in 4 bits.
            buffer.SetSizeConstraint (1, 16);

            int n1 = (int)buffer.DecodeLength();

            this.elements = new
                DSRC.LaneID [n1];

            for (int i1 = 0; i1 < this.elements.Length; i1++) {
            buffer.Context.EventDispatcher.StartElement("elements", i1);
this.elements [i1] = new DSRC.LaneID ();
                             this.elements [i1].Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("elements", i1);
            }
        }

        /**
         * Encodes this SEQUENCE OF using PER.
         * @param buffer Buffer to write encoded bytes into
         */
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Same bound as Decode; the length written is the array length, which must lie between
            // 1 and 16.
            buffer.SetSizeConstraint (1, 16);
            buffer.EncodeLength (this.elements.Length);
            for (int i1 = 0; i1 < this.elements.Length; i1++) {
                buffer.Context.EventDispatcher.StartElement("elements", i1);
                this.elements[i1].Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i1);
            }
        }

        public override void Print (TextWriter _out, String _varName, int _level) {
            if (this.elements != null) {
                for (int i = 0; i < this.elements.Length; i++) {
                    // Each element is labelled with its index, such as worklanes [2], and printed
                    // at the caller's level with no enclosing braces.
                    string newName = (_varName + (" [" + i + "]"));
                    this.elements [i].Print (_out, newName, _level);
                }
            }
        }

        public String AsnTypeName  {
            get{
                return "SEQUENCE OF";
            }
        }
    } /* SEQUENCE OF type */
} /* end of namespace */
