/*
 * Wraps a PER integer that is bounded to 0 through 255, so both Decode and Encode pass those
 * bounds to the base integer codec.
 */
namespace DSRC
{
    using Com.Objsys.Asn1.Runtime;

    public class VehicleMass : Asn1Integer
    {  
        public string AsnTypeName { get { return "VehicleMass"; } }
        
        static VehicleMass()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        public VehicleMass() {}

        public VehicleMass(long value_) : base(value_) {}

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // Decode and Encode must use the same bounds, or the field widths on the two sides
            // would differ.
            base.Decode(buffer, 0, 255);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            base.Encode(buffer, 0, 255);
        }
    } // end of class VehicleMass
}
