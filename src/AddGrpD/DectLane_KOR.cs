/*
 * Represents a detected lane as an extensible enumerated value with 31 root entries. Their data
 * values are sparse (0, 10 to 17, 20 to 40, 99), but their wire indexes run densely from 0 to 30.
 * DecodeEnumValue reads an extension bit, then either a root index mapped to its value or an
 * extension index, for which it gives __UNDEFINED. ValueOf turns that value into one of the shared
 * instances built in the static constructor, and any unlisted value gives the shared undefined
 * instance. Encode maps value back to index, ToString and Print give the hyphenated ASN.1
 * identifiers, and the switches must agree entry by entry.
 */
namespace AddGrpD {

   using System.Text;
   using System;
   using Com.Objsys.Asn1.Runtime;

   public class DectLane_KOR : Asn1Enumerated {
      /// <summary>
      /// Lets generic decoding obtain a shared instance; it hides the base Decode with new, so it
      /// runs only when called through a Decoder reference.
      /// </summary>
      public class Decoder : Asn1PerDecoder {
            /// <summary>
            /// Reads the data value and returns the matching shared instance, so the result is
            /// never a fresh object.
            /// </summary>
            public new Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
               return (DectLane_KOR.ValueOf(DectLane_KOR.DecodeEnumValue(buffer)));
            }
         }

      /// <summary>
      /// Data values, which differ from wire indexes; for example _CAR_1STLANE is 21 but travels as
      /// index 10.
      /// </summary>
      public const int _UNAVAILABLE = 0;
      public const int _BUSONLYLANE = 10;
      public const int _CTRBUSLANE = 11;
      public const int _RDSDBUSLANE = 12;
      public const int _MERGINGLANE = 13;
      public const int _ACCELERATIONLANE = 14;
      public const int _DECELRATIONLANE = 15;
      public const int _RAMPLANE = 16;
      public const int _SHOULDERLANE = 17;
      /// <summary>
      /// Car lanes run from 20 for the generic car lane to 40 for the twentieth, so the nth car
      /// lane is 20 plus n.
      /// </summary>
      public const int _CARLANE = 20;
      public const int _CAR_1STLANE = 21;
      public const int _CAR_2NDLANE = 22;
      public const int _CAR_3RDLANE = 23;
      public const int _CAR_4THLANE = 24;
      public const int _CAR_5THLANE = 25;
      public const int _CAR_6THLANE = 26;
      public const int _CAR_7THLANE = 27;
      public const int _CAR_8THLANE = 28;
      public const int _CAR_9THLANE = 29;
      public const int _CAR_10THLANE = 30;
      public const int _CAR_11THLANE = 31;
      public const int _CAR_12THLANE = 32;
      public const int _CAR_13THLANE = 33;
      public const int _CAR_14THLANE = 34;
      public const int _CAR_15THLANE = 35;
      public const int _CAR_16THLANE = 36;
      public const int _CAR_17THLANE = 37;
      public const int _CAR_18THLANE = 38;
      public const int _CAR_19THLANE = 39;
      public const int _CAR_20THLANE = 40;
      /// <summary>
      /// Although 99, this is the last root entry and travels as index 30.
      /// </summary>
      public const int _ETCLANE = 99;
      /// <summary>
      /// Lies outside the enumeration and has no root index; it backs the shared instance ValueOf
      /// returns for unknown input.
      /// </summary>
      public  const int __UNDEFINED = -999;

      /// <summary>
      /// Shared decoder, created once in the static constructor.
      /// </summary>
      public static readonly Decoder DECODER;

      /// <summary>
      /// Builds one instance per value, so every ValueOf call for a given value returns the same
      /// object; these are all created before DECODER and before the runtime values are passed to
      /// the base.
      /// </summary>
      static DectLane_KOR() {
         _unavailable = new DectLane_KOR(_UNAVAILABLE);
         _busOnlyLane = new DectLane_KOR(_BUSONLYLANE);
         _ctrBusLane = new DectLane_KOR(_CTRBUSLANE);
         _rdSdBusLane = new DectLane_KOR(_RDSDBUSLANE);
         _mergingLane = new DectLane_KOR(_MERGINGLANE);
         _accelerationLane = new DectLane_KOR(_ACCELERATIONLANE);
         _decelrationLane = new DectLane_KOR(_DECELRATIONLANE);
         _rampLane = new DectLane_KOR(_RAMPLANE);
         _shoulderLane = new DectLane_KOR(_SHOULDERLANE);
         _carLane = new DectLane_KOR(_CARLANE);
         _car_1stLane = new DectLane_KOR(_CAR_1STLANE);
         _car_2ndLane = new DectLane_KOR(_CAR_2NDLANE);
         _car_3rdLane = new DectLane_KOR(_CAR_3RDLANE);
         _car_4thLane = new DectLane_KOR(_CAR_4THLANE);
         _car_5thLane = new DectLane_KOR(_CAR_5THLANE);
         _car_6thLane = new DectLane_KOR(_CAR_6THLANE);
         _car_7thLane = new DectLane_KOR(_CAR_7THLANE);
         _car_8thLane = new DectLane_KOR(_CAR_8THLANE);
         _car_9thLane = new DectLane_KOR(_CAR_9THLANE);
         _car_10thLane = new DectLane_KOR(_CAR_10THLANE);
         _car_11thLane = new DectLane_KOR(_CAR_11THLANE);
         _car_12thLane = new DectLane_KOR(_CAR_12THLANE);
         _car_13thLane = new DectLane_KOR(_CAR_13THLANE);
         _car_14thLane = new DectLane_KOR(_CAR_14THLANE);
         _car_15thLane = new DectLane_KOR(_CAR_15THLANE);
         _car_16thLane = new DectLane_KOR(_CAR_16THLANE);
         _car_17thLane = new DectLane_KOR(_CAR_17THLANE);
         _car_18thLane = new DectLane_KOR(_CAR_18THLANE);
         _car_19thLane = new DectLane_KOR(_CAR_19THLANE);
         _car_20thLane = new DectLane_KOR(_CAR_20THLANE);
         _etcLane = new DectLane_KOR(_ETCLANE);
         __undefined = new DectLane_KOR(__UNDEFINED);
         DECODER = new Decoder();
         _SetKey2(_AddGrpDValues._rtkey);
         _SetLicLocation(_AddGrpDValues._licLocation);
      }
      /// <summary>
      /// Protected, so outside subclasses the only instances are the shared ones built above.
      /// </summary>
      protected DectLane_KOR(int value_) : base (value_) {}
      /// <summary>
      /// Each accessor returns the shared instance built in the static constructor, never a new
      /// one.
      /// </summary>
      public static DectLane_KOR unavailable() {
         return _unavailable;
      }
      private static DectLane_KOR _unavailable;
      public static DectLane_KOR busOnlyLane() {
         return _busOnlyLane;
      }
      private static DectLane_KOR _busOnlyLane;
      public static DectLane_KOR ctrBusLane() {
         return _ctrBusLane;
      }
      private static DectLane_KOR _ctrBusLane;
      public static DectLane_KOR rdSdBusLane() {
         return _rdSdBusLane;
      }
      private static DectLane_KOR _rdSdBusLane;
      public static DectLane_KOR mergingLane() {
         return _mergingLane;
      }
      private static DectLane_KOR _mergingLane;
      public static DectLane_KOR accelerationLane() {
         return _accelerationLane;
      }
      private static DectLane_KOR _accelerationLane;
      public static DectLane_KOR decelrationLane() {
         return _decelrationLane;
      }
      private static DectLane_KOR _decelrationLane;
      public static DectLane_KOR rampLane() {
         return _rampLane;
      }
      private static DectLane_KOR _rampLane;
      public static DectLane_KOR shoulderLane() {
         return _shoulderLane;
      }
      private static DectLane_KOR _shoulderLane;
      /// <summary>
      /// carLane (20) is separate from the ordinal car lanes, which start at 21.
      /// </summary>
      public static DectLane_KOR carLane() {
         return _carLane;
      }
      private static DectLane_KOR _carLane;
      public static DectLane_KOR car_1stLane() {
         return _car_1stLane;
      }
      private static DectLane_KOR _car_1stLane;
      public static DectLane_KOR car_2ndLane() {
         return _car_2ndLane;
      }
      private static DectLane_KOR _car_2ndLane;
      public static DectLane_KOR car_3rdLane() {
         return _car_3rdLane;
      }
      private static DectLane_KOR _car_3rdLane;
      public static DectLane_KOR car_4thLane() {
         return _car_4thLane;
      }
      private static DectLane_KOR _car_4thLane;
      public static DectLane_KOR car_5thLane() {
         return _car_5thLane;
      }
      private static DectLane_KOR _car_5thLane;
      public static DectLane_KOR car_6thLane() {
         return _car_6thLane;
      }
      private static DectLane_KOR _car_6thLane;
      public static DectLane_KOR car_7thLane() {
         return _car_7thLane;
      }
      private static DectLane_KOR _car_7thLane;
      public static DectLane_KOR car_8thLane() {
         return _car_8thLane;
      }
      private static DectLane_KOR _car_8thLane;
      public static DectLane_KOR car_9thLane() {
         return _car_9thLane;
      }
      private static DectLane_KOR _car_9thLane;
      public static DectLane_KOR car_10thLane() {
         return _car_10thLane;
      }
      private static DectLane_KOR _car_10thLane;
      public static DectLane_KOR car_11thLane() {
         return _car_11thLane;
      }
      private static DectLane_KOR _car_11thLane;
      public static DectLane_KOR car_12thLane() {
         return _car_12thLane;
      }
      private static DectLane_KOR _car_12thLane;
      public static DectLane_KOR car_13thLane() {
         return _car_13thLane;
      }
      private static DectLane_KOR _car_13thLane;
      public static DectLane_KOR car_14thLane() {
         return _car_14thLane;
      }
      private static DectLane_KOR _car_14thLane;
      public static DectLane_KOR car_15thLane() {
         return _car_15thLane;
      }
      private static DectLane_KOR _car_15thLane;
      public static DectLane_KOR car_16thLane() {
         return _car_16thLane;
      }
      private static DectLane_KOR _car_16thLane;
      public static DectLane_KOR car_17thLane() {
         return _car_17thLane;
      }
      private static DectLane_KOR _car_17thLane;
      public static DectLane_KOR car_18thLane() {
         return _car_18thLane;
      }
      private static DectLane_KOR _car_18thLane;
      public static DectLane_KOR car_19thLane() {
         return _car_19thLane;
      }
      private static DectLane_KOR _car_19thLane;
      public static DectLane_KOR car_20thLane() {
         return _car_20thLane;
      }
      private static DectLane_KOR _car_20thLane;
      public static DectLane_KOR etcLane() {
         return _etcLane;
      }
      private static DectLane_KOR _etcLane;
      /// <summary>
      /// Protected, so outside callers reach the undefined instance only through ValueOf with an
      /// unlisted value.
      /// </summary>
      protected static DectLane_KOR __undefined_() {
         return __undefined;
      }
      private static DectLane_KOR __undefined;
      /// <summary>
      /// Maps a data value, not a wire index, to its shared instance; for example 22 gives
      /// car_2ndLane, while 5 or -1 gives the undefined instance, whose ToString is UNDEFINED.
      /// </summary>
      public static DectLane_KOR ValueOf(int _value) {
         switch (_value) {
      
         case _UNAVAILABLE:
            return (unavailable());
         case _BUSONLYLANE:
            return (busOnlyLane());
         case _CTRBUSLANE:
            return (ctrBusLane());
         case _RDSDBUSLANE:
            return (rdSdBusLane());
         case _MERGINGLANE:
            return (mergingLane());
         case _ACCELERATIONLANE:
            return (accelerationLane());
         case _DECELRATIONLANE:
            return (decelrationLane());
         case _RAMPLANE:
            return (rampLane());
         case _SHOULDERLANE:
            return (shoulderLane());
         case _CARLANE:
            return (carLane());
         case _CAR_1STLANE:
            return (car_1stLane());
         case _CAR_2NDLANE:
            return (car_2ndLane());
         case _CAR_3RDLANE:
            return (car_3rdLane());
         case _CAR_4THLANE:
            return (car_4thLane());
         case _CAR_5THLANE:
            return (car_5thLane());
         case _CAR_6THLANE:
            return (car_6thLane());
         case _CAR_7THLANE:
            return (car_7thLane());
         case _CAR_8THLANE:
            return (car_8thLane());
         case _CAR_9THLANE:
            return (car_9thLane());
         case _CAR_10THLANE:
            return (car_10thLane());
         case _CAR_11THLANE:
            return (car_11thLane());
         case _CAR_12THLANE:
            return (car_12thLane());
         case _CAR_13THLANE:
            return (car_13thLane());
         case _CAR_14THLANE:
            return (car_14thLane());
         case _CAR_15THLANE:
            return (car_15thLane());
         case _CAR_16THLANE:
            return (car_16thLane());
         case _CAR_17THLANE:
            return (car_17thLane());
         case _CAR_18THLANE:
            return (car_18thLane());
         case _CAR_19THLANE:
            return (car_19thLane());
         case _CAR_20THLANE:
            return (car_20thLane());
         case _ETCLANE:
            return (etcLane());
         default:
            return(__undefined_());
         }
      }

      /// <summary>
      /// Reads the extension bit first; the result is a data value ready for ValueOf, not an index.
      /// </summary>
      public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
         int index;
         int _value;

         if (buffer.DecodeBit("extbit")) {
            /* extended enumeration value */
            index = buffer.DecodeSmallNonNegWholeNumber();
            // An extension index names no value listed above, so __UNDEFINED is returned, which
            // ValueOf then turns into the undefined instance.
            _value = __UNDEFINED;
         }
         else {
            // The root index is read as a constrained whole number bounded by 31, then mapped by
            // position: 0 gives 0, 1 to 8 give 10 to 17, 9 gives 20, 10 to 29 give 21 to 40, and
            // 30 gives 99.
            index = (int)buffer.DecodeConsWholeNumber(31);
            switch (index) {
            case 0:
               _value = _UNAVAILABLE;
               break;
            case 1:
               _value = _BUSONLYLANE;
               break;
            case 2:
               _value = _CTRBUSLANE;
               break;
            case 3:
               _value = _RDSDBUSLANE;
               break;
            case 4:
               _value = _MERGINGLANE;
               break;
            case 5:
               _value = _ACCELERATIONLANE;
               break;
            case 6:
               _value = _DECELRATIONLANE;
               break;
            case 7:
               _value = _RAMPLANE;
               break;
            case 8:
               _value = _SHOULDERLANE;
               break;
            // Index 9 jumps to 20, because values 18 and 19 have no entry.
            case 9:
               _value = _CARLANE;
               break;
            case 10:
               _value = _CAR_1STLANE;
               break;
            case 11:
               _value = _CAR_2NDLANE;
               break;
            case 12:
               _value = _CAR_3RDLANE;
               break;
            case 13:
               _value = _CAR_4THLANE;
               break;
            case 14:
               _value = _CAR_5THLANE;
               break;
            case 15:
               _value = _CAR_6THLANE;
               break;
            case 16:
               _value = _CAR_7THLANE;
               break;
            case 17:
               _value = _CAR_8THLANE;
               break;
            case 18:
               _value = _CAR_9THLANE;
               break;
            case 19:
               _value = _CAR_10THLANE;
               break;
            case 20:
               _value = _CAR_11THLANE;
               break;
            case 21:
               _value = _CAR_12THLANE;
               break;
            case 22:
               _value = _CAR_13THLANE;
               break;
            case 23:
               _value = _CAR_14THLANE;
               break;
            case 24:
               _value = _CAR_15THLANE;
               break;
            case 25:
               _value = _CAR_16THLANE;
               break;
            case 26:
               _value = _CAR_17THLANE;
               break;
            case 27:
               _value = _CAR_18THLANE;
               break;
            case 28:
               _value = _CAR_19THLANE;
               break;
            case 29:
               _value = _CAR_20THLANE;
               break;
            // The last root index maps to 99, not to 41.
            case 30:
               _value = _ETCLANE;
               break;
            default:
               // Any index not listed above throws Asn1InvalidEnumException instead of returning a
               // value.
               throw new Asn1InvalidEnumException(index);
            }
         }

         buffer.TypeCode = (short)_BUSONLYLANE;

         return (_value);
      }

      /// <summary>
      /// Reverses DecodeEnumValue: a root value becomes its position index, for example 99 becomes
      /// 30 and 21 becomes 10.
      /// </summary>
      public override void Encode(Asn1PerEncodeBuffer buffer) {
         int index;
         // Stays false for every root value; only the default case sets it.
         bool extbit = false;

         switch (mValue) {
      
         // Each case must give the same index that DecodeEnumValue maps back, or a value would not
         // survive a round trip.
         case _UNAVAILABLE:
            index = 0;
            break;
         case _BUSONLYLANE:
            index = 1;
            break;
         case _CTRBUSLANE:
            index = 2;
            break;
         case _RDSDBUSLANE:
            index = 3;
            break;
         case _MERGINGLANE:
            index = 4;
            break;
         case _ACCELERATIONLANE:
            index = 5;
            break;
         case _DECELRATIONLANE:
            index = 6;
            break;
         case _RAMPLANE:
            index = 7;
            break;
         case _SHOULDERLANE:
            index = 8;
            break;
         case _CARLANE:
            index = 9;
            break;
         case _CAR_1STLANE:
            index = 10;
            break;
         case _CAR_2NDLANE:
            index = 11;
            break;
         case _CAR_3RDLANE:
            index = 12;
            break;
         case _CAR_4THLANE:
            index = 13;
            break;
         case _CAR_5THLANE:
            index = 14;
            break;
         case _CAR_6THLANE:
            index = 15;
            break;
         case _CAR_7THLANE:
            index = 16;
            break;
         case _CAR_8THLANE:
            index = 17;
            break;
         case _CAR_9THLANE:
            index = 18;
            break;
         case _CAR_10THLANE:
            index = 19;
            break;
         case _CAR_11THLANE:
            index = 20;
            break;
         case _CAR_12THLANE:
            index = 21;
            break;
         case _CAR_13THLANE:
            index = 22;
            break;
         case _CAR_14THLANE:
            index = 23;
            break;
         case _CAR_15THLANE:
            index = 24;
            break;
         case _CAR_16THLANE:
            index = 25;
            break;
         case _CAR_17THLANE:
            index = 26;
            break;
         case _CAR_18THLANE:
            index = 27;
            break;
         case _CAR_19THLANE:
            index = 28;
            break;
         case _CAR_20THLANE:
            index = 29;
            break;
         case _ETCLANE:
            index = 30;
            break;
         // A value outside the root list is written as an extension, with the raw value as the
         // number.
         default:
            index = mValue;
            extbit = true;
            break;
         }

         // The extension bit precedes the number in both branches, in the order DecodeEnumValue
         // reads them.
         buffer.EncodeBit(extbit, "extbit");
         if (extbit) {
            buffer.EncodeSmallNonNegWholeNumber(index);
         }
         else {
            // Root indexes use the same bound of 31 that DecodeEnumValue reads with, so the widths
            // match.
            buffer.EncodeConsWholeNumber(index, 31);
         }
      }

      /// <summary>
      /// Returns the ASN.1 identifier, in which ordinal car lanes use a hyphen, such as car-1stLane
      /// for 21; any other value gives UNDEFINED.
      /// </summary>
      public override String ToString() {
         switch (mValue) {
      
         case _UNAVAILABLE:
            return "unavailable";
         case _BUSONLYLANE:
            return "busOnlyLane";
         case _CTRBUSLANE:
            return "ctrBusLane";
         case _RDSDBUSLANE:
            return "rdSdBusLane";
         case _MERGINGLANE:
            return "mergingLane";
         case _ACCELERATIONLANE:
            return "accelerationLane";
         case _DECELRATIONLANE:
            return "decelrationLane";
         case _RAMPLANE:
            return "rampLane";
         case _SHOULDERLANE:
            return "shoulderLane";
         case _CARLANE:
            return "carLane";
         case _CAR_1STLANE:
            return "car-1stLane";
         case _CAR_2NDLANE:
            return "car-2ndLane";
         case _CAR_3RDLANE:
            return "car-3rdLane";
         case _CAR_4THLANE:
            return "car-4thLane";
         case _CAR_5THLANE:
            return "car-5thLane";
         case _CAR_6THLANE:
            return "car-6thLane";
         case _CAR_7THLANE:
            return "car-7thLane";
         case _CAR_8THLANE:
            return "car-8thLane";
         case _CAR_9THLANE:
            return "car-9thLane";
         case _CAR_10THLANE:
            return "car-10thLane";
         case _CAR_11THLANE:
            return "car-11thLane";
         case _CAR_12THLANE:
            return "car-12thLane";
         case _CAR_13THLANE:
            return "car-13thLane";
         case _CAR_14THLANE:
            return "car-14thLane";
         case _CAR_15THLANE:
            return "car-15thLane";
         case _CAR_16THLANE:
            return "car-16thLane";
         case _CAR_17THLANE:
            return "car-17thLane";
         case _CAR_18THLANE:
            return "car-18thLane";
         case _CAR_19THLANE:
            return "car-19thLane";
         case _CAR_20THLANE:
            return "car-20thLane";
         case _ETCLANE:
            return "etcLane";
         default:
            return "UNDEFINED";
         }
      }

      /// <summary>
      /// Writes one line of the form name = identifier at the given indent level, as used when an
      /// enclosing sequence prints this field.
      /// </summary>
      public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
         Indent(_out, _level);
         _out.WriteLine(_varName + " = " + ToString());
      }

      /// <summary>
      /// ASN.1 type name, with a hyphen in place of the class name's underscore.
      /// </summary>
      public String AsnTypeName {
         get {
            return ("DectLane-KOR");
         }
      }
   }
}
