/*
 * Unconstrained boolean flag that occupies a single bit in packed form. Decode simply defers to
 * the base boolean decoding, and encoding is inherited unchanged.
 */
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class WaitOnStopline : Asn1Boolean
	{
		public string AsnTypeName
		{
			get
			{
				return "WaitOnStopline";
			}
		}

		static WaitOnStopline()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public WaitOnStopline()
		{
		}

		public WaitOnStopline(bool value_) : base(value_)
		{
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			base.Decode(buffer);
		}
	}
}
