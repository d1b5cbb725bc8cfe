/*
 * Constants shared by the short-message module; the version number 3 lies inside ShortMsgVersion's
 * 0..7 range.
 */
using Com.Objsys.Asn1.Runtime;


namespace IEEE_1609_3_WSM
{
public class _IEEE_1609_3_WSMValues
{
   static public readonly long c_shortMsgVersionNo  = 3;
   public static readonly byte[] _rtkey = { /* RUNTIME_KEY_PLACEHOLDER */ };
}
}
