/*
 * Describes a rectangle by two DOT2TwoDLocation corners, north-west first and south-east second.
 * Decode and Encode handle the corners strictly in that order with nothing between them, so the
 * field order is the wire format and must not change. The index-based GetElement methods expose
 * the same two fields, in the same order, to the base class. Print writes them as a braced block,
 * one level deeper than the caller.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class RectangularRegion : Asn1Seq
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "RectangularRegion";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key set before any instantiations)
        /// </summary>
        static RectangularRegion()
        {
            _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//RectangularRegion

        /// <summary>
        /// Both corners are null after the default constructor or Init. They must be set before
        /// Encode, which calls them without a null check.
        /// </summary>
        public DOT2TwoDLocation northWest;    // REQUIRED

        public DOT2TwoDLocation southEast;    // REQUIRED

        /// <summary>
        /// default constructor
        /// </summary>
        public RectangularRegion()
        {
            Init();
        }//RectangularRegion

        /// <summary>
        /// constructor
        /// </summary>
        public RectangularRegion(DOT2TwoDLocation northWest_, DOT2TwoDLocation southEast_)
        {
            // Stores the given references as they are, so later changes to those location objects
            // show up in this rectangle.
            northWest = northWest_;
            southEast = southEast_;
        }//RectangularRegion


        /// <summary>
        /// Initializer
        /// </summary>
        public void Init()
        {
            // Decode calls this first. If the first corner then fails to decode, the second is
            // left null rather than still holding a value from an earlier decode.
            northWest = null;
            southEast = null;
        }//Init

        /// <summary>
        /// GetElementCount method
        /// </summary>
        public override int GetElementCount() 
        { 
            return 2;
        }//GetElementCount

        /// <summary>
        /// GetElementValue method
        /// </summary>
        public override Object GetElementValue(int index)
        {
            // Index 0 is northWest and index 1 is southEast, matching wire order. Any other index
            // returns null rather than throwing.
            switch (index)
            {
                case 0: return northWest;
                case 1: return southEast;
                default: return null;
            }//end switch
        }//GetElementValue

        /// <summary>
        /// GetElementName method
        /// </summary>
        public override String GetElementName(int index)
        {
            switch (index)
            {
                case 0: return "northWest";
                case 1: return "southEast";
                default: return null;
            }//end switch
        }//GetElementName


        /// <summary>
        /// Decode method
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            Init();


            // Each corner gets a fresh instance before decoding, so a decoded rectangle never
            // shares corner objects with a value it replaced.
            northWest = new DOT2TwoDLocation();
            northWest.Decode(buffer);

            southEast = new DOT2TwoDLocation();
            southEast.Decode(buffer);

        }//Decode

        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            northWest.Encode(buffer);
            southEast.Encode(buffer);
        }//Encode


        /// <summary>
        /// Print method
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
        

            // Unset corners are skipped, so a partly filled rectangle still prints. For example,
            // with only northWest set, the braces enclose just that corner.
            if (northWest != null)
            {
                northWest.Print(_out, "northWest", _level + 1);
            }

            if (southEast != null)
            {
                southEast.Print(_out, "southEast", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }//Print

    }//RectangularRegion
}//IEEE1609dot2BaseTypes
