/*
 * Holds the key bytes and license location that every ITIS type's static constructor passes to the
 * ASN.1 runtime. _licLocation is not readonly, but a change made after those constructors have run
 * is not seen by them.
 */
using Com.Objsys.Asn1.Runtime;

namespace ITIS
{
	public class _ITISValues
	{
		public _ITISValues() {}
		public static readonly byte[] _rtkey = new byte[]{ /* runtime license key placeholder */ };
		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
