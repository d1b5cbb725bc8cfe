/*
 * Pairs a Uint8 region number with a SequenceOfUint16 list of subregion numbers. On the wire the
 * region comes first and the list follows at once, with no presence bits, because both fields are
 * always written. Decode and Encode follow that order and Print mirrors it. The index methods give
 * the base class the same two fields by position.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2BaseTypes
{
    public class RegionAndSubregions : Asn1Seq
    {
        /// 
        /// AsnTypeName
        /// 
        public String AsnTypeName
        {
            get
            {
                return "RegionAndSubregions";
            }
        }//AsnTypeName

        /// <summary>
        /// static constructor (ensures runtime key set before any instantiations)
        /// </summary>
        static RegionAndSubregions()
        {
            _SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
            _SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
        }//RegionAndSubregions

        /// <summary>
        /// This field and subregions are null after Init. Both must be set before Encode, which
        /// calls them without checking.
        /// </summary>
        public Uint8 region;    // REQUIRED

        public SequenceOfUint16 subregions;    // REQUIRED

        /// <summary>
        /// default constructor
        /// </summary>
        public RegionAndSubregions()
        {
            Init();
        }//RegionAndSubregions

        /// <summary>
        /// constructor
        /// </summary>
        public RegionAndSubregions(Uint8 region_, SequenceOfUint16 subregions_)
        {
            // Keeps the caller's objects by reference; nothing is copied.
            region = region_;
            subregions = subregions_;
        }//RegionAndSubregions

        /// <summary>
        /// constructor
        /// </summary>
        public RegionAndSubregions(long region_, SequenceOfUint16 subregions_)
        {
            // Wraps the plain number in a new Uint8; for example, passing 5 stores a Uint8 built
            // from 5. This constructor does no range check of its own.
            region = new Uint8(region_);
            subregions = subregions_;
        }//RegionAndSubregions


        /// <summary>
        /// Initializer
        /// </summary>
        public void Init()
        {
            region = null;
            subregions = null;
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
            // Index 0 is region and index 1 is subregions, matching wire order. Out-of-range
            // indexes return null.
            switch (index)
            {
                case 0: return region;
                case 1: return subregions;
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
                case 0: return "region";
                case 1: return "subregions";
                default: return null;
            }//end switch
        }//GetElementName


        /// <summary>
        /// Decode method
        /// </summary>
        public override void Decode(Asn1OerDecodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            // Init clears both fields first, so a decode that fails on the region leaves
            // subregions null instead of stale.
            Init();


            region = new Uint8();
            region.Decode(buffer);

            // The subregion list reads its own element count, so no length handling is needed
            // here.
            subregions = new SequenceOfUint16();
            subregions.Decode(buffer);

        }//Decode

        /// 
        /// Encode method
        /// 
        public override void Encode(Asn1OerEncodeBuffer buffer)
        {
            buffer.SetCanonicalMode(true);
            region.Encode(buffer);
            subregions.Encode(buffer);
        }//Encode


        /// <summary>
        /// Print method
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
        

            // Null fields are skipped, so an instance filled only by its region prints just that
            // line group inside the braces.
            if (region != null)
            {
                region.Print(_out, "region", _level + 1);
            }

            if (subregions != null)
            {
                subregions.Print(_out, "subregions", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }//Print

    }//RegionAndSubregions
}//IEEE1609dot2BaseTypes
