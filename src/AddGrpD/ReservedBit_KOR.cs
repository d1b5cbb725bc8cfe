/*
 * Wraps a single boolean flag for this message set and reads and writes it through the base
 * boolean's PER encoding. The static constructor registers the runtime license once before first
 * use, and Decode simply defers to the base class.
 */
namespace AddGrpD
{
    using Com.Objsys.Asn1.Runtime;

    
    public class ReservedBit_KOR : Asn1Boolean
    {
        
        public new string AsnTypeName
        {
            get {return "ReservedBit-KOR";}
        }
        
        static ReservedBit_KOR()
        {
            // Set the key and location of the runtime license
            Asn1Type._SetKey2(AddGrpD._AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation(AddGrpD._AddGrpDValues._licLocation);
        }


		
        public ReservedBit_KOR() : base(){}
        
        
        public ReservedBit_KOR(bool value_) : base(value_){}
        
        
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            base.Decode(buffer);
        }

    }
}
