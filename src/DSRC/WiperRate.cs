/*
 * Holds an integer bounded to 0 to 127 and codes it as a constrained PER whole number through
 * Asn1Integer. The range has 128 values, so a rate of 50, for example, takes seven bits.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;
	
	public class WiperRate : Asn1Integer
	{
		static WiperRate()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		public WiperRate():base()
		{
		}
		
		public WiperRate(long value_):base(value_)
		{
		}
		
		public override void  Decode(Asn1PerDecodeBuffer buffer)
		{
			// Decode and Encode must use the same bounds; if only one changes, every field after
			// this one is misread.
			base.Decode(buffer, 0, 127);
		}
		
		public override void  Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0, 127);
		}
		
		public System.String AsnTypeName {
			get {
				return "WiperRate";
			}
		}
	}
}
