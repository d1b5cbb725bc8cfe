/*
 * Holds the list of CRL series values used in the permissions record, read and written in
 * canonical OER as a count followed by each CrlSeries in order. Decode rebuilds the array from
 * scratch, Encode writes its length and then its elements, and Print lists each entry under an
 * indexed name at the caller's level.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2CrlSsp
{

    public class PermissibleCrls : Asn1SeqOf
    {
        public IEEE1609dot2BaseTypes.CrlSeries[] elements;

        /* Constructors */   
        static PermissibleCrls()
        {
            // Runs once before the type is first used, handing the runtime the key and license
            // location from _IEEE1609dot2CrlSspValues.
            Asn1Type._SetKey2(_IEEE1609dot2CrlSspValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2CrlSspValues._licLocation);
        }
    
        public PermissibleCrls()
        {
            elements = null;
        }

        /// <summary>
        /// Creates an array of numRecords null slots; every slot must be filled before Encode,
        /// which encodes each element.
        /// </summary>
        public PermissibleCrls(int numRecords)
        {
            elements = new IEEE1609dot2BaseTypes.CrlSeries[numRecords];
        }

        public PermissibleCrls(IEEE1609dot2BaseTypes.CrlSeries[] elements_)
        {
            elements = elements_;
        }


        /// <summary>
        /// Assumes elements is set; after a Decode it always is.
        /// </summary>
        public int getLength() { return elements.Length; }
        
        /* Reflection methods */
        public string AsnTypeName
        {
            get { return "PermissibleCrls"; }
        }

        public override Asn1Type[] GetElementValues()
        {
            // Returns the same array rather than a copy, so changes made through the result reach
            // elements.
            Asn1Type[] components = elements;
            return components;
        }


        /* Encode/Decode methods */
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            System.Collections.Generic.List<IEEE1609dot2BaseTypes.CrlSeries> elementsList = new System.Collections.Generic.List<IEEE1609dot2BaseTypes.CrlSeries>();
            buffer.SetCanonicalMode(true);
            
              // The decoded count sets how many CrlSeries are read; a count of zero yields an
              // empty array, not null.
              int _qtyTemp = buffer.DecodeQuantity();
              for (int _i0 = 0; _i0 < _qtyTemp; _i0++) {
                IEEE1609dot2BaseTypes.CrlSeries element = new IEEE1609dot2BaseTypes.CrlSeries(); 
                element.Decode(buffer);
                elementsList.Add (element);
              }
              elements = new IEEE1609dot2BaseTypes.CrlSeries[elementsList.Count];
            elementsList.CopyTo(elements);


        }

        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
           buffer.SetCanonicalMode(true);
                     
          // Needs elements to be set; the count written is the array length, so every slot must
          // hold a value.
          buffer.EncodeQuantity(elements.Length);
                        for (int _i0 = 0; _i0 < elements.Length; _i0++) {
                  elements[_i0].Encode(buffer); 
              }


        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int _i = 0; _i < elements.Length; _i++)
                {
                    // Entries print at the caller's level under names like "crls [0]", with no
                    // enclosing braces.
                    string name = _varName + " [" + _i + "]";
                    elements[_i].Print(_out, name, _level); 
                }
            }
        }


    }

} // end of package IEEE1609dot2CrlSsp
