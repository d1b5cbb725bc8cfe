/*
 * Holds the key bytes and location path that each type in this namespace passes to the runtime
 * from its static constructor, before any encode or decode.
 */
namespace IEEE1609dot2Peer2Peer
{
	using Com.Objsys.Asn1.Runtime;

	/**
	 *  APIs to encode/decode values defined in module: IEEE1609dot2Peer2Peer.
	 **/
	public class _IEEE1609dot2Peer2PeerValues
	{
		public _IEEE1609dot2Peer2PeerValues()
		{
		}
	
		public static readonly byte[] _rtkey = { /* ASN1C runtime key placeholder */ };

		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
