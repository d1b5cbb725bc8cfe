/*
 * Holds the key bytes and license location that the NTCIP types' static constructors hand to the
 * ASN.1 runtime. A later change to _licLocation is not seen by types already initialized.
 */
using Com.Objsys.Asn1.Runtime;

namespace NTCIP
{
	public class _NTCIPValues
	{
		public _NTCIPValues() {}
		public static readonly byte[] _rtkey = new byte[]{ /* runtime license key placeholder */ };
		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
