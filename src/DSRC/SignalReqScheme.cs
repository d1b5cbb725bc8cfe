/*
 * Represents a signal request scheme as an octet string whose PER form is fixed at exactly one
 * octet.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class SignalReqScheme : Asn1OctetString 
	{
		/*
		 * The name of this type as defined in the ASN.1.
		 */
		public string AsnTypeName
		{
			get {return "SignalReqScheme";}
		}

		static SignalReqScheme()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}





		public SignalReqScheme() : base() 
		{
		}

		public SignalReqScheme(Byte[] data) : base(data) 
		{
		}

		public SignalReqScheme(Byte[] data, int offset, int nbytes) 
			: base(data, offset, nbytes)
		{
		}

		public SignalReqScheme(String value_) : base(value_) 
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Equal lower and upper size bounds of 1 make the size fixed, so PER writes no length
			// and the single octet follows directly.
			base.Decode(buffer, 1, 1);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 1, 1);
		}

	}

} 
