/*
 * Holds a list of advisory speed records. Decode and Encode write the number of entries as a
 * length limited to 1 through 16, followed by each record in array order. Print writes one block
 * per record, each labelled with its index.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class AdvisorySpeedList : Asn1SeqOf
    {
        // Element Declarations

            public AdvisorySpeed[] elements;

        public String AsnTypeName
        {
            get { return "AdvisorySpeedList"; }
        }
 
        // Static Constructor

        static AdvisorySpeedList()
        {
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

              
        public AdvisorySpeedList()
        {
          // Leaves elements null. Print then writes nothing, and Decode replaces the array with a
          // fresh one.
          elements = null;
        }

        public AdvisorySpeedList(int numRecords)
        {
            // Creates numRecords empty slots, which must each be filled with a record before
            // Encode can write them.
            elements = new AdvisorySpeed [numRecords];
        }
        
          public AdvisorySpeedList(AdvisorySpeed[] elements_)
        {
            elements = elements_;
        }
              
        // Length function
        public int getLength() {
          return (elements.Length);
        }


        // GetElementValues function
        public override Asn1Type[] GetElementValues()
        {
            // Returns the same array, not a copy, so changes made through either reference are
            // seen by both.
            Asn1Type[] values = elements;
        return values;
        }

        // Decode function
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {

            // The count is decoded under the size limit of 1 to 16 set just before it, and the
            // array is sized from that count.
            buffer.SetSizeConstraint(1L, 16L);
            int nelem = (int)buffer.DecodeLength();
            // Allocate space for decoded elements
            elements = new AdvisorySpeed[nelem];

            // Each record is decoded fully, preamble, fields and extensions, before the next one
            // starts, and the results keep their wire order.
            for (int elemIndex = 0; elemIndex < elements.Length; elemIndex++) {
            buffer.Context.EventDispatcher.StartElement("elements", elemIndex);
              elements[elemIndex] = new AdvisorySpeed ();
              elements[elemIndex].Decode(buffer);
              buffer.Context.EventDispatcher.EndElement("elements", elemIndex);
            }
        }

        // Encode function
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Sets the same size limit Decode uses before writing the count, then encodes the
            // records in array order.
            buffer.SetSizeConstraint(1L, 16L);
          buffer.EncodeLength (elements.Length);
            for (int elemIndex = 0; elemIndex < elements.Length; elemIndex++) {
              buffer.Context.EventDispatcher.StartElement("elements", elemIndex);
              elements[elemIndex].Encode(buffer);
              buffer.Context.EventDispatcher.EndElement("elements", elemIndex);
            }
        }

        // Print function
        public override void Print (TextWriter _out, String _varName, int _level)
        {
            if (elements != null) {
              int inum;
              
              for (inum = 0; inum < elements.Length; inum++) {
                String ename = _varName + " [" + inum.ToString() + "]";
                // Each record is printed at the caller's level under a name with its index
                // appended. For example, a list named list produces list [0], list [1] and so on.
                elements[inum].Print(_out, ename, _level);
              }
            }
        }

    } // AdvisorySpeedList


} // DSRC 
