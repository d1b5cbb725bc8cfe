/*
 * An integer field whose packed encoding is constrained to 0 through 65535 inclusive, so each
 * value takes 16 bits. Decode and Encode must keep identical bounds to stay compatible. The static
 * constructor registers the NTCIP key and license location before first use.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace NTCIP
{
	public class EssPrecipRate : Asn1Integer
	{
		public String AsnTypeName 
		{
			get { return ("EssPrecipRate"); } 
		}

		static EssPrecipRate()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_NTCIPValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_NTCIPValues._licLocation);
		}

		public EssPrecipRate()
		{
		}

		public EssPrecipRate(long value_)
			: base(value_)
		{
		}

		override public void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
			base.Decode(buffer, 0L, 65535L);
		}

		override public void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0L, 65535L);
		}
	}
}
