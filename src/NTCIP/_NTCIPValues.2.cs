/*
 * Holds the runtime key and license location that every NTCIP type's static constructor passes to
 * Asn1Type before first use.
 */
using System;

namespace NTCIP
{
    /// <summary>
    /// Value, length, and key2 definitions for the compiled NTCIP module.
    /// </summary>
    public class _NTCIPValues
    {
        public static readonly byte [] _rtkey = new byte[] {
             0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
         }; // RUNTIME_KEY_PLACEHOLDER

        /// <summary>
        /// Not readonly, so a changed value only reaches types whose static constructor has not yet
        /// run.
        /// </summary>
        public static String _licLocation = @"C:\ProgramData\Objective Systems\ASN1C";
    }
} // end of namespace NTCIP
