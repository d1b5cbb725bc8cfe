/*
 * Holds a priority value as an octet string that is exactly one byte in packed form. Encode and
 * Decode both pass 1 as the minimum and the maximum size.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC{
	public class Priority:Asn1OctetString {
	//
	// Priority ::= OCTET STRING (SIZE (1))
	// 
	// 
	// 
		static Priority()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public Priority() : base () { }

		public Priority(byte[] data):base(data) { }

		public Priority(byte[] data, int offset, int nbytes):base(data, offset, nbytes) { }

		public Priority(string value_):base(value_) { }

	    public override void Decode(Asn1PerDecodeBuffer buffer)
		{
		   // Equal bounds make this a fixed-size field, so no length is read and exactly one byte
		   // is consumed.
		   base.Decode(buffer, 1, 1);
		}

		public string AsnTypeName
		{
		   get {
			   return "Priority";
		   }
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
		   base.Encode(buffer, 1, 1);
		}

	}
}
