/*
 * Engine speed in revolutions per minute, held as an integer that is always encoded and decoded
 * within the bounds 0 to 16383.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD {
    /* 
     * Revolutions per minute
     */
    public class Rpm_KOR : Asn1Integer {

        static Rpm_KOR () {
            Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
            Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
        }
        public Rpm_KOR () {
        }
        public Rpm_KOR
        (
            long value_
        ) : base (value_)
        {
        }

        /// <summary>
        /// Both directions use the same 0 to 16383 bounds, a range of 16384 values, so the field
        /// has a fixed width that must match on both sides.
        /// </summary>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            base.Decode (buffer, 0, 16383);
        }

        public override void Encode (Asn1PerEncodeBuffer buffer) {
            base.Encode (buffer, 0, 16383);
        }

        public String AsnTypeName  {
            get{
                return "Rpm-KOR";
            }
        }
    } /* INTEGER subtype */
} /* end of namespace */
