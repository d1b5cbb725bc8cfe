/*
 * Enumerates the kind of traveler information as unknown, advisory, road signage or commercial
 * signage, and leaves room for extension values. Each known value has one shared instance,
 * returned by the static accessors and by ValueOf. Any other number maps to a shared undefined
 * instance. DecodeEnumValue reads an extension bit and then either a 0..3 index or a small
 * non-negative number, and Encode writes the same two forms. The nested Decoder joins
 * DecodeEnumValue and ValueOf for callers that go through Asn1PerDecoder.
 */
namespace DSRC {
  using Com.Objsys.Asn1.Runtime;
  

  public class TravelerInfoType : Asn1Enumerated {
    public const int _UNKNOWN = 0;
    public const int _ADVISORY = 1;
    public const int _ROADSIGNAGE = 2;
    public const int _COMMERCIALSIGNAGE = 3;

    /// <summary>
    /// Marks any value outside the four known ones. ValueOf returns the instance holding it, and
    /// that instance's ToString gives "UNDEFINED".
    /// </summary>
    public const int __UNDEFINED = -999;
    private static TravelerInfoType _unknown = new TravelerInfoType(_UNKNOWN);
    private static TravelerInfoType _advisory = new TravelerInfoType(_ADVISORY);
    private static TravelerInfoType _roadSignage = new TravelerInfoType(_ROADSIGNAGE);
    private static TravelerInfoType _commercialSignage = new TravelerInfoType(_COMMERCIALSIGNAGE);
    private static TravelerInfoType __undefined = new TravelerInfoType(__UNDEFINED);

    static TravelerInfoType() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "TravelerInfoType"; }
    }


    /// <summary>
    /// The constructor is protected, so outside code gets instances only through the accessors and
    /// ValueOf.
    /// </summary>
    protected TravelerInfoType(int value_) : base(value_) { }

    public static TravelerInfoType unknown() { return _unknown; }
    public static TravelerInfoType advisory() { return _advisory; }
    public static TravelerInfoType roadSignage() { return _roadSignage; }
    public static TravelerInfoType commercialSignage() { return _commercialSignage; }

    protected static TravelerInfoType __undefined_() { return __undefined; }

    public static TravelerInfoType ValueOf(int _value) {
      switch(_value) {
        case _UNKNOWN: return unknown();
        case _ADVISORY: return advisory();
        case _ROADSIGNAGE: return roadSignage();
        case _COMMERCIALSIGNAGE: return commercialSignage();
        default: return __undefined_();
      }
    }

    public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer) {
      int value_, decodedValue;
      bool extbit = buffer.DecodeBit("extbit");
      if (extbit) {
        // With the extension bit set, the number is read and __UNDEFINED returned. For example, 5
        // comes back as -999, and ValueOf then maps it to the undefined instance.
        value_ = buffer.DecodeSmallNonNegWholeNumber();
        decodedValue = __UNDEFINED;
      }
      else {
        // Known values are read as a constrained index over four options. Anything outside 0..3
        // throws.
        value_ = (int)buffer.DecodeConsWholeNumber(4);
        switch(value_) {
          case 0: decodedValue = _UNKNOWN; break;
          case 1: decodedValue = _ADVISORY; break;
          case 2: decodedValue = _ROADSIGNAGE; break;
          case 3: decodedValue = _COMMERCIALSIGNAGE; break;
          default:
            throw new Asn1InvalidEnumException(value_);
        }
      }
      buffer.TypeCode = 10;
      return decodedValue;
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
      bool extbit = false;
      int __val;
      switch (mValue) {
        case _UNKNOWN: __val = 0; break;
        case _ADVISORY: __val = 1; break;
        case _ROADSIGNAGE: __val = 2; break;
        case _COMMERCIALSIGNAGE: __val = 3; break;
        // A value outside the four known ones is written with the extension bit set, as a small
        // non-negative number.
        default:
          __val = mValue;
          extbit = true;
          break;
      }
      buffer.EncodeBit(extbit, "extbit");
      if (extbit) {
        buffer.EncodeSmallNonNegWholeNumber(__val);
      }
      else {
        buffer.EncodeConsWholeNumber(__val, 4);
      }
    }
    public override string ToString() {
      switch(mValue) {
        case _UNKNOWN: return "unknown";
        case _ADVISORY: return "advisory";
        case _ROADSIGNAGE: return "roadSignage";
        case _COMMERCIALSIGNAGE: return "commercialSignage";
        default: return "UNDEFINED";
      }
    }
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
    /// <summary>
    /// A shared decoder whose Decode returns the shared instance for the decoded value.
    /// </summary>
    public static readonly Decoder DECODER = new Decoder();

      public class Decoder : Asn1PerDecoder {
        public Asn1Type Decode(Asn1PerDecodeBuffer buffer) {
          return ValueOf(DecodeEnumValue(buffer));
        }
      }

  }

}
