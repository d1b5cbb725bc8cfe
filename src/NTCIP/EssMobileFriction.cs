/*
 * An integer field whose packed encoding is constrained to 0 through 101 inclusive, which takes
 * seven bits. Decode and Encode must keep the same bounds, because the bit width follows from
 * them. The static constructor registers the NTCIP key and license location first.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace NTCIP
{
	public class EssMobileFriction : Asn1Integer
	{
		public String AsnTypeName 
		{
			get { return ("EssMobileFriction"); } 
		}

		static EssMobileFriction()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_NTCIPValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_NTCIPValues._licLocation);
		}

		public EssMobileFriction()
		{
		}

		public EssMobileFriction(long value_)
			: base(value_)
		{
		}

		override public void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
			base.Decode(buffer, 0L, 101L);
		}

		override public void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0L, 101L);
		}
	}
}
