/*
 * Holds three confidence levels, heading, speed and throttle, each an enumerated value, and
 * encodes them back to back with no preamble. The type has no optional fields and no extension
 * marker. Decode therefore always reads all three in fixed order, and Encode requires all three.
 * Print shows only the non-null ones inside braces.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;


namespace DSRC {
public class SpeedandHeadingandThrottleConfidence : Asn1Seq {

  public String AsnTypeName {
    get {
      return ("SpeedandHeadingandThrottleConfidence");
    }
  }

  static SpeedandHeadingandThrottleConfidence() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }

  public SpeedandHeadingandThrottleConfidence() {
    this.Init();
  }

  public SpeedandHeadingandThrottleConfidence(HeadingConfidence heading_,SpeedConfidence speed_,ThrottleConfidence throttle_) {
    heading = heading_;
    speed = speed_;
    throttle = throttle_;
  }

  public void Init() {
    heading = null;
    speed = null;
    throttle = null;
  }
  public HeadingConfidence heading;
  public SpeedConfidence speed;
  public ThrottleConfidence throttle;

  public override int GetElementCount() {
    return 3;
  }

  public override Object GetElementValue(int index) {
    switch (index) {
    case 0: return heading;
    case 1: return speed;
    case 2: return throttle;
    default: return null;
    }
  }

  public override String GetElementName(int index) {
    switch (index) {
    case 0: return "heading";
    case 1: return "speed";
    case 2: return "throttle";
    default: return null;
    }
  }


  /// <summary>
  /// Each level is read as a raw enumeration index by its type's static DecodeEnumValue, then
  /// mapped to a value object by ValueOf. Init beforehand clears all three fields.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer buffer) {
    Init();

    buffer.Context.EventDispatcher.StartElement("heading", -1);
    int xenum0 = HeadingConfidence.DecodeEnumValue( buffer);
    heading = (HeadingConfidence.ValueOf (xenum0));
    buffer.Context.EventDispatcher.EndElement("heading", -1);


    buffer.Context.EventDispatcher.StartElement("speed", -1);
    int xenum1 = SpeedConfidence.DecodeEnumValue( buffer);
    speed = (SpeedConfidence.ValueOf (xenum1));
    buffer.Context.EventDispatcher.EndElement("speed", -1);


    buffer.Context.EventDispatcher.StartElement("throttle", -1);
    int xenum2 = ThrottleConfidence.DecodeEnumValue( buffer);
    throttle = (ThrottleConfidence.ValueOf (xenum2));
    buffer.Context.EventDispatcher.EndElement("throttle", -1);
  }

  /// <summary>
  /// The order heading, speed, throttle must match Decode. A null field throws
  /// Asn1MissingRequiredException after any earlier fields are already in the buffer, so a failed
  /// call leaves a partial encoding.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer buffer) {
    if (heading != null) {
      buffer.Context.EventDispatcher.StartElement("heading", -1);
      (heading).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("heading", -1);

    } else {
      throw new Asn1MissingRequiredException("heading");
    }

    if (speed != null) {
      buffer.Context.EventDispatcher.StartElement("speed", -1);
      (speed).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("speed", -1);

    } else {
      throw new Asn1MissingRequiredException("speed");
    }

    if (throttle != null) {
      buffer.Context.EventDispatcher.StartElement("throttle", -1);
      (throttle).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("throttle", -1);

    } else {
      throw new Asn1MissingRequiredException("throttle");
    }
  }

  /// <summary>
  /// Unlike Encode, Print accepts null fields and simply leaves them out.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (heading != null) {
      (heading).Print(_out, "heading", _level + 1);

    }

    if (speed != null) {
      (speed).Print(_out, "speed", _level + 1);

    }

    if (throttle != null) {
      (throttle).Print(_out, "throttle", _level + 1);

    }

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}

}
