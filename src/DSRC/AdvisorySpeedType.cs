/*
 * Represents the advisory speed type as one of four known values, 0 to 3, whose markers are none,
 * greenwave, ecoDrive and transit. The enumeration is extensible, so one leading bit on the wire
 * tells known values from extension values. Known values are written as a number with four
 * choices, and extension values as a small non-negative number. ValueOf maps numbers to shared
 * instances created once in the static constructor, and any other number maps to one shared
 * undefined instance.
 */
using System;
using System.IO;
using System.Text;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class AdvisorySpeedType : Asn1Enumerated
    {

    // (none,greenwave,ecoDrive,transit)

      public const int _NONE = 0;
      public const int _GREENWAVE = 1;
      public const int _ECODRIVE = 2;
      public const int _TRANSIT = 3;
            /// <summary>
            /// The value held by the shared instance that ValueOf returns for any number outside 0
            /// to 3.
            /// </summary>
            public const int __UNDEFINED = -999;

      private static AdvisorySpeedType _none;

      private static AdvisorySpeedType _greenwave;

      private static AdvisorySpeedType _ecoDrive;

      private static AdvisorySpeedType _transit;

            private static AdvisorySpeedType __undefined;

      public String AsnTypeName
      {
        get { return "AdvisorySpeedType"; }
      }

      // Static Constructor

      static AdvisorySpeedType()
      {
            // The five instances are created once and shared. The accessors and ValueOf always
            // return these objects, so equal known values decoded from different records are the
            // same object.
            _none = new AdvisorySpeedType(_NONE);
            _greenwave = new AdvisorySpeedType(_GREENWAVE);
            _ecoDrive = new AdvisorySpeedType(_ECODRIVE);
            _transit = new AdvisorySpeedType(_TRANSIT);
            __undefined = new AdvisorySpeedType(__UNDEFINED);

        // DECODER is created after the shared instances, so its Decode can return them through
        // ValueOf.
        DECODER = new Decoder ();

            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
               	

      }
           
      protected AdvisorySpeedType(int value_) : base (value_)
             {
      }
         
      public static AdvisorySpeedType none()
         {
             return _none;
        }
      public static AdvisorySpeedType greenwave()
         {
             return _greenwave;
        }
      public static AdvisorySpeedType ecoDrive()
         {
             return _ecoDrive;
        }
      public static AdvisorySpeedType transit()
         {
             return _transit;
        }
                  
            protected static AdvisorySpeedType __undefined_()
         {
             return __undefined;
        }
              
      /// <summary>
      /// Maps 0 to 3 to their shared instances. Any other number, such as 7, returns the undefined
      /// instance, whose value is __UNDEFINED.
      /// </summary>
      public static AdvisorySpeedType ValueOf(int _value)
         {
         switch (_value) {
            case _NONE: return none();
            case _GREENWAVE: return greenwave();
            case _ECODRIVE: return ecoDrive();
            case _TRANSIT: return transit();
            default: return __undefined_();
        }
      }

      public new class Decoder : Asn1PerDecoder {

        // Enumeration Decode function
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
        {
          // Reads the number with DecodeEnumValue and then turns it into a shared instance
          // with ValueOf.
          int res = DecodeEnumValue(buffer);
          return (ValueOf(res));
        }
      }

      public static new readonly Decoder DECODER;

              // Enumeration function
              public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
              {
              int value_;
            int tmpvalue;
              // Read extension bit
              if (buffer.DecodeBit("extbit")) {
                // When the extension bit is set, the index is read as a small non-negative value
                // and __UNDEFINED is returned. An index such as 5 gives -999 here, and ValueOf then
                // maps it to the undefined instance.
                tmpvalue = buffer.DecodeSmallNonNegWholeNumber();
                value_ = __UNDEFINED;
              } 
              else {
                // Without the extension bit, the value is a constrained number with 4 choices, 0
                // to 3. Anything outside that range throws Asn1InvalidEnumException.
                tmpvalue = (int)buffer.DecodeConsWholeNumber(4);
                switch (tmpvalue) {
                  case _NONE: value_ = _NONE; break;
                  case _GREENWAVE: value_ = _GREENWAVE; break;
                  case _ECODRIVE: value_ = _ECODRIVE; break;
                  case _TRANSIT: value_ = _TRANSIT; break;
                  default: throw new Asn1InvalidEnumException(tmpvalue);
                }
              }
              buffer.TypeCode = (short)10;
              return (value_);
              }


         // Enumeration Encode function
         public override void Encode(Asn1PerEncodeBuffer buffer)
           {
            int tmpvalue;
              bool extbit = false;
            // A value from 0 to 3 stays in the root with the extension bit set to 0. Any other
            // value sets the bit and is written as a small non-negative number instead.
            switch (mValue) {
                case _NONE: tmpvalue = _NONE; break;
                case _GREENWAVE: tmpvalue = _GREENWAVE; break;
                case _ECODRIVE: tmpvalue = _ECODRIVE; break;
                case _TRANSIT: tmpvalue = _TRANSIT; break;
                default: 
                    tmpvalue = mValue; 
                    extbit = true;
                    break;
              }

              // Encode extension bit
              buffer.EncodeBit(extbit, "extbit");
              if (extbit) {
                buffer.EncodeSmallNonNegWholeNumber(tmpvalue);
              }
              else {
                // For example, transit is written as extension bit 0 and then the number 3 out of
                // 4 choices.
                buffer.EncodeConsWholeNumber(tmpvalue, 4);
              }
          }


         //Return Enumerated Item as String
         public override String ToString() {
             // Gives the schema marker for values 0 to 3 and UNDEFINED for anything else, and
             // Print uses this text after the equals sign.
             switch (mValue) {
                 case _NONE: return "none";
                 case _GREENWAVE: return "greenwave";
                 case _ECODRIVE: return "ecoDrive";
                 case _TRANSIT: return "transit";
                 default: return "UNDEFINED";
              }
        }

        // Print Function
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

    } // AdvisorySpeedType


} // DSRC 
