/*
 * Holds a single true-or-false flag for pedestrian or cyclist detection as a PER boolean. Decode
 * only defers to Asn1Boolean, and encoding uses the base class directly.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    public class PedestrianBicycleDetect:Asn1Boolean {
        public string AsnTypeName {
            get { return "PedestrianBicycleDetect"; }
        }
        static PedestrianBicycleDetect() {
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
        }
        public PedestrianBicycleDetect() : base () {}
        public PedestrianBicycleDetect( bool value_) : base( value_) {}
        public override void Decode( Asn1PerDecodeBuffer buffer) {
            base.Decode(buffer);
        }
    }
}
