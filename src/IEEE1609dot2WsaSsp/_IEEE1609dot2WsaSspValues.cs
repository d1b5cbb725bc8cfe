/*
 * Supplies the runtime key and license location registered by the types in this namespace.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2WsaSsp
{
	public class _IEEE1609dot2WsaSspValues
	{
		/** RuntimeKey value for compiled types */
		public static readonly byte[] _rtkey = new Byte[] {(byte)0};
		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
