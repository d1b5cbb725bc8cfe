/*
 * Holds the module-wide runtime key and license location that every base-type class passes to the
 * runtime from its static constructor.
 */
namespace IEEE1609dot2BaseTypes {
/**
 * RTS generated class for module IEEE1609dot2BaseTypes
 */
public class _IEEE1609dot2BaseTypesValues
{

/* Runtime key placeholder */
public static readonly byte[] _rtkey = {  (byte)0
   };

public static string _licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";

} /* _IEEE1609dot2BaseTypesValues */

} /* namespace IEEE1609dot2BaseTypes */
