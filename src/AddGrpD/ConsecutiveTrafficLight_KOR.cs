/*
 * Wraps a whole number constrained to 0 through 15, read and written as a PER constrained integer
 * with those same bounds on both paths.
 */
namespace AddGrpD {
   using System;
   using Com.Objsys.Asn1.Runtime;

   public class ConsecutiveTrafficLight_KOR : Asn1Integer {
      static ConsecutiveTrafficLight_KOR() {
         _SetKey2(_AddGrpDValues._rtkey);
         _SetLicLocation(_AddGrpDValues._licLocation);
      }
      public ConsecutiveTrafficLight_KOR() {}
      public ConsecutiveTrafficLight_KOR(long value_) : base (value_) {}

      /// <summary>
      /// Both directions must pass the same bounds, or decoding would read a different width than
      /// was written.
      /// </summary>
      public override void Decode(Asn1PerDecodeBuffer buffer) {
         base.Decode(buffer, 0, 15);
      }
      public override void Encode(Asn1PerEncodeBuffer buffer) {
         base.Encode(buffer, 0, 15);
      }
      public String AsnTypeName {
         get {
            return ("ConsecutiveTrafficLight-KOR");
         }
      }
   }
}
