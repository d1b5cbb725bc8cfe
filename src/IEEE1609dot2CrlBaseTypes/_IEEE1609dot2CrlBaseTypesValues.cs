/*
 * Holds the runtime key and license location shared by the CRL base types, along with
 * _SeqOfLAGroup, a list of LAGroup records. The list is read and written in canonical OER as a
 * count followed by each element in order. Decode replaces the whole array, Encode writes it back,
 * and Print lists each element under an indexed name.
 */
using IEEE1609dot2BaseTypes;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2CrlBaseTypes
{

    public class _IEEE1609dot2CrlBaseTypesValues
    {
        /// <summary>
        /// Passed to Asn1Type._SetKey2 by the static constructors shown here, so every type in the
        /// namespace hands the runtime this one array.
        /// </summary>
        public static readonly byte[] _rtkey = {
             0x00, 0x00, 0x00, 0x00
        };
        public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
    }

    public class _SeqOfLAGroup : Asn1SeqOf
    {
        public LAGroup[] elements;

        /* Constructors */   
        static _SeqOfLAGroup()
        {
            // Runs once before _SeqOfLAGroup is first used, so the runtime has the key and license
            // location before any encode or decode.
            Asn1Type._SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
            Asn1Type._SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
        }
    
        public _SeqOfLAGroup()
        {
            elements = null;
        }

        public _SeqOfLAGroup(int numRecords)
        {
            elements = new LAGroup[numRecords];
        }

        public _SeqOfLAGroup(LAGroup[] elements_)
        {
            elements = elements_;
        }


        /// <summary>
        /// Assumes elements is set; after a Decode it always is, and a decoded count of zero gives
        /// 0.
        /// </summary>
        public int getLength() { return elements.Length; }
        
        /* Reflection methods */
        public string AsnTypeName
        {
            get { return "SEQUENCE OF"; }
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
            System.Collections.Generic.List<LAGroup> elementsList = new System.Collections.Generic.List<LAGroup>();
            buffer.SetCanonicalMode(true);
            
              // The count comes first on the wire; each LAGroup then decodes itself from the
              // buffer in order, and the list is copied into a fresh array at the end.
              int _qtyTemp = buffer.DecodeQuantity();
              for (int _i0 = 0; _i0 < _qtyTemp; _i0++) {
                LAGroup element = new LAGroup(); 
                element.Decode(buffer);
                elementsList.Add (element);
              }
              elements = new LAGroup[elementsList.Count];
            elementsList.CopyTo(elements);


        }

        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
           buffer.SetCanonicalMode(true);
                     
          // Needs elements to be set; an empty array writes a count of zero and no elements.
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
                    // Elements are printed at the caller's level under names like "groups [0]",
                    // with no enclosing braces.
                    string name = _varName + " [" + _i + "]";
                    elements[_i].Print(_out, name, _level); 
                }
            }
        }


    }

} // end of package IEEE1609dot2CrlBaseTypes
