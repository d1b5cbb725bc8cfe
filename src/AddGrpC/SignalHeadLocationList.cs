/*
 * Holds a list of one to twenty signal head locations and reads or writes it in PER form. The form
 * is a length checked against that size range, followed by each location in turn through
 * SignalHeadLocation's own Decode and Encode. Print writes each location as a separate block,
 * labelled with the variable name and index.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpC
{
    public class SignalHeadLocationList : Asn1SeqOf
    {
        public string AsnTypeName
        {
            get
            {
                return "SignalHeadLocationList";
            }
        }

        static SignalHeadLocationList()
        {
            Asn1Type._SetKey2(_AddGrpCValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpCValues._licLocation);
        }

        public SignalHeadLocation[] elements;

        public SignalHeadLocationList()
        {
            elements = null;
        }

        /// <summary>
        /// Creates numRecords empty slots; each slot must be filled before Encode, which calls
        /// Encode on every slot.
        /// </summary>
        public SignalHeadLocationList(
            System.Int32 numRecords
            )

        {
            elements = new SignalHeadLocation[numRecords];
        }

        public SignalHeadLocationList(
            SignalHeadLocation[] elements_
            )

        {
            elements = elements_;
        }

        /// <summary>
        /// Needs elements to be set, but the parameterless constructor leaves it null.
        /// </summary>
        public System.Int32 getLength()
        {
            return elements.Length;
        }

        public override Asn1Type[] GetElementValues()
        {
            // Returns the array itself, so changes made through the result change this list.
            Asn1Type[] values_ = elements;
            return values_;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // The size range must be set on the buffer before the length is read, so that the
            // count is taken against 1 to 20.
            buffer.SetSizeConstraint(1, 20);
            int count_ = (int)buffer.DecodeLength();
            // Replaces any earlier array with a new one of the decoded size.
            elements = new SignalHeadLocation[count_];
            for (int i_ = 0; i_ < elements.Length; i_++)
            {
                buffer.Context.EventDispatcher.StartElement("elements", i_);
                elements[i_] = new SignalHeadLocation();
                elements[i_].Decode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i_);
            }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            buffer.SetSizeConstraint(1, 20);
            buffer.EncodeLength((int)elements.Length);
            for (int i_ = 0; i_ < elements.Length; i_++)
            {
                buffer.Context.EventDispatcher.StartElement("elements", i_);
                elements[i_].Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("elements", i_);
            }
        }

        public override void Print(
            TextWriter _out,
            System.String _varName,
            System.Int32 _level
            )
        {
            
            if (elements != null)
            {
                for (int i_ = 0; i_ < elements.Length; i_++)
                {
                    // Each record is printed at the caller's level with a label such as "list [2]"
                    // and no enclosing braces; a null array prints nothing.
                    String s_ = _varName + " [" + i_.ToString() + "]";
                    elements[i_].Print(_out, s_, _level);
                }
            }
        }

    }

}
