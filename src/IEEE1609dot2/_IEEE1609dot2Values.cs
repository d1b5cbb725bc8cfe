/*
 * Supplies the runtime key and license location that every type here registers in its static
 * constructor.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2
{
	public class _IEEE1609dot2Values
	{
		/** RuntimeKey value for compiled types */
		public static readonly byte[] _rtkey = new Byte[] {(byte)0};
		public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
	}
}
