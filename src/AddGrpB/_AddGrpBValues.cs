/*
 * Holds the key bytes and license location that every AddGrpB type registers in its static
 * constructor.
 */
using System;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class _AddGrpBValues
    {

        public static readonly byte[] _rtkey = new byte[] { 0 /* ASN1C runtime key placeholder */ };

        public static String _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
    }
}
