/*
 * Holds the key bytes and location path for this namespace's types to register with the runtime
 * before they encode or decode.
 */
namespace IEEE1609dot2CrlSsp
{
	using Com.Objsys.Asn1.Runtime;

	/**
	 *  APIs to encode/decode values defined in module: IEEE1609dot2CrlSsp.
	 **/
	public class _IEEE1609dot2CrlSspValues
	{
		public _IEEE1609dot2CrlSspValues()
		{
		}
	
		public static readonly byte[] _rtkey = { /* ASN1C runtime key placeholder */ };

		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
