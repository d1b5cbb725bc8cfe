/*
 * Octet string for a vehicle identifier, limited to between 1 and 17 bytes. The constructors wrap
 * a whole byte array, a slice of one, or a string. Decode and Encode share the same size bounds,
 * so a length-prefixed value round-trips between them.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VINstring : Asn1OctetString
	{
		public string AsnTypeName
		{
			get
			{
				return "VINstring";
			}
		}

		static VINstring()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VINstring()
		{
		}

		public VINstring(byte[] data) : base(data)
		{
		}

		public VINstring(byte[] data, int offset, int nbytes) : base(data, offset, nbytes)
		{
		}

		public VINstring(String value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Decode(buffer, 1, 17);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, 1, 17);
		}
	}
}
