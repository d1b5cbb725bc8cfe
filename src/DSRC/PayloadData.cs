/*
 * Carries raw payload bytes as a PER octet string, bounded to 1 through 2048 bytes when read and
 * when written.
 */
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    public class PayloadData:Asn1OctetString {
        public string AsnTypeName {
            get { return "PayloadData"; }
        }
        static PayloadData() {
            Asn1Type._SetKey2 ( _DSRCValues._rtkey );
            Asn1Type._SetLicLocation ( _DSRCValues._licLocation );
        }
        public PayloadData() : base () {}
        public PayloadData( byte[] data) : base( data) {}
        public PayloadData( byte[] data, int offset, int nbytes) : base( data, offset, nbytes) {}
        public PayloadData( string value_) : base( value_) {}
        public override void Decode( Asn1PerDecodeBuffer buffer) {
            // Under PER a length bounded to 1 through 2048 is sent as the length minus 1 in 11
            // bits, so 10 bytes are announced as 9.
            base.Decode(buffer, 1L, 2048L);
        }
        public override void Encode( Asn1PerEncodeBuffer buffer) {
            base.Encode(buffer, 1L, 2048L);
        }
    }
}
