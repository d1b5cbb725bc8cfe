/*
 * Supplies the runtime key bytes and the licence location that every AddGrpB type registers with
 * Asn1Type in its static constructor.
 */
namespace AddGrpB
{
    public class _AddGrpBValues
    {
        public static readonly byte[] _rtkey = System.Text.Encoding.ASCII.GetBytes("ASN1C_RUNTIME_KEY_PLACEHOLDER");
        public static string _licLocation;

        static _AddGrpBValues() {
            _AddGrpBValues._licLocation = "C:\\ProgramData\\Objective Systems\\ASN1C";
        }

        public _AddGrpBValues() {
        }
    }
}
