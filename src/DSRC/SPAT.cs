/*
 * Holds one signal phase and timing message. It converts the message to and from the packed binary
 * encoding through the runtime's PER buffers, or prints it as an indented tree. Decode and Encode
 * walk the same fixed order: an extension bit, then presence bits for timeStamp, name and
 * regional, then those fields with the mandatory intersections between name and regional, then any
 * extension additions kept in extElem1. Each field is wrapped in StartElement and EndElement calls
 * on the buffer's event dispatcher, so listeners see the nesting.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;


namespace DSRC {
/// <summary>
/// GetElementCount, GetElementValue and GetElementName expose the fields by position 0 to 4 so
/// generic runtime code can walk them. The extension slot at position 4 has no name.
/// </summary>
public class SPAT : Asn1Seq {

  public String AsnTypeName {
    get {
      return ("SPAT");
    }
  }

  /// <summary>
  /// Runs once before the type is first used and hands the runtime the key and license location
  /// held in _DSRCValues. Every type here opens with the same two calls.
  /// </summary>
  static SPAT() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }

  public SPAT() {
    this.Init();
  }

  public SPAT(MinuteOfTheYear timeStamp_,DescriptiveName name_,IntersectionStateList intersections_,SPAT_regional regional_) {
    timeStamp = timeStamp_;
    name = name_;
    intersections = intersections_;
    regional = regional_;
  }

  public SPAT(IntersectionStateList intersections_) {
    intersections = intersections_;
  }

  /// <summary>
  /// Wraps the raw minute count and string in their own types. Like the other non-default
  /// constructors it skips Init, so extElem1 stays at its field default of null.
  /// </summary>
  public SPAT(long timeStamp_,String name_,IntersectionStateList intersections_,SPAT_regional regional_) {
    timeStamp = new MinuteOfTheYear(timeStamp_);
    name = new DescriptiveName(name_);
    intersections = intersections_;
    regional = regional_;
  }

  public void Init() {
    timeStamp = null;
    name = null;
    intersections = null;
    regional = null;
    extElem1 = null;
  }
  public MinuteOfTheYear timeStamp;
  public DescriptiveName name;
  public IntersectionStateList intersections;
  public SPAT_regional regional;
  public Asn1OpenExt extElem1;
  public override int GetElementCount() {
    return 5;
  }

  public override Object GetElementValue(int index) {
    switch (index) {
    case 0: return timeStamp;
    case 1: return name;
    case 2: return intersections;
    case 3: return regional;
    case 4: return extElem1;
    default: return null;
    }
  }

  public override String GetElementName(int index) {
    switch (index) {
    case 0: return "timeStamp";
    case 1: return "name";
    case 2: return "intersections";
    case 3: return "regional";
    case 4: return null;
    default: return null;
    }
  }


  public override void Decode(Asn1PerDecodeBuffer buffer) {
    // Decode starts from Init so a reused instance keeps nothing from a previous message.
    Init();

    // The preamble order is fixed: the extension bit first, then one bit per optional field in
    // declaration order. For bits 0,1,0,1 there are no additions, timeStamp is present, name is
    // absent and regional is present.
    bool 
         extbit = buffer.DecodeBit("extbit"), 
         timeStampPresent = buffer.DecodeBit("timeStampPresent"), 
         namePresent = buffer.DecodeBit("namePresent"), 
         regionalPresent = buffer.DecodeBit("regionalPresent");

    if (timeStampPresent) {
      buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
      timeStamp = new MinuteOfTheYear();
      (timeStamp).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
    } else {
      timeStamp = null;
    }

    if (namePresent) {
      buffer.Context.EventDispatcher.StartElement("name", -1);
      name = new DescriptiveName();
      (name).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("name", -1);
    } else {
      name = null;
    }

    // intersections is required and has no presence bit, so it is always read, between name and
    // regional.
    buffer.Context.EventDispatcher.StartElement("intersections", -1);
    intersections = new IntersectionStateList();
    (intersections).Decode(buffer);
    buffer.Context.EventDispatcher.EndElement("intersections", -1);

    if (regionalPresent) {
      buffer.Context.EventDispatcher.StartElement("regional", -1);
      regional = new SPAT_regional();
      (regional).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("regional", -1);
    } else {
      regional = null;

    }
    // Additions come as a small count, then one presence bit per addition, then each present one
    // as an open type. Absent ones still take a slot so positions line up: with count 3 and bits
    // 1,0,1, slots 0 and 2 are decoded and slot 1 is set to null.
    if (extbit) {
      int nsmallex = buffer.DecodeSmallLength();
      bool[] ebex = new bool[nsmallex];

      for (int i0x = 0; i0x < nsmallex;) {
        ebex[i0x++] = buffer.DecodeBit("unknown");
      }
      int i0 = 0;

      if (i0 < nsmallex) {
        extElem1 = new Asn1OpenExt();
        int _opencnt = 0;

        for (; i0 < nsmallex; i0++) {
          if (ebex[i0]) {
            buffer.Context.EventDispatcher.StartElement("...", -1);
            extElem1.DecodeOpenType(buffer, true, _opencnt++);
            buffer.Context.EventDispatcher.EndElement("...", -1);

          } else {
            extElem1.SetOpenType(null, _opencnt++);
          }
        }
      }
    }
  }

  public override void Encode(Asn1PerEncodeBuffer buffer) {
    // The extension bit is set only when extElem1 holds at least one entry, so an empty
    // Asn1OpenExt encodes the same as null.
    bool 
         extbit = (((extElem1 == null)) || (extElem1.mValue.Count == 0)) ? false : true;
    buffer.EncodeBit(extbit, "extbit");
    // These presence bits must come in the order Decode reads them: timeStamp, name, regional.
    buffer.EncodeBit((!((timeStamp == null))?true:false), null);
    buffer.EncodeBit((!((name == null))?true:false), null);
    buffer.EncodeBit((!((regional == null))?true:false), null);

    if (timeStamp != null) {
      buffer.Context.EventDispatcher.StartElement("timeStamp", -1);
      (timeStamp).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("timeStamp", -1);
    }

    if (name != null) {
      buffer.Context.EventDispatcher.StartElement("name", -1);
      (name).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("name", -1);
    }

    if (intersections != null) {
      buffer.Context.EventDispatcher.StartElement("intersections", -1);
      (intersections).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("intersections", -1);

    } else {
      // A null intersections throws, but by then the preamble and any timeStamp and name are
      // already in the buffer.
      throw new Asn1MissingRequiredException("intersections");
    }

    if (regional != null) {
      buffer.Context.EventDispatcher.StartElement("regional", -1);
      (regional).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("regional", -1);

    }

    if (extbit) {
      int nsmallex = 0;

      if (extElem1 != null) {
        nsmallex += extElem1.mValue.Count;
      }
      // The count covers every slot in extElem1, null ones included. EncodeExtBits then writes one
      // presence bit per slot before the values.
      buffer.EncodeSmallLength(nsmallex);

      if (extElem1 != null && extElem1.mValue.Count > 0) {
        extElem1.EncodeExtBits(buffer);
      }

      if (extElem1 != null && extElem1.mValue.Count > 0) {
        (extElem1).Encode(buffer);
      }
    }
  }

  /// <summary>
  /// Writes the variable name and an opening brace at _level, each non-null field one level deeper,
  /// then the closing brace. Null fields are skipped rather than shown.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (timeStamp != null) {
      (timeStamp).Print(_out, "timeStamp", _level + 1);

    }

    if (name != null) {
      (name).Print(_out, "name", _level + 1);

    }

    if (intersections != null) {
      (intersections).Print(_out, "intersections", _level + 1);

    }

    if (regional != null) {
      (regional).Print(_out, "regional", _level + 1);

    }

    if (extElem1 != null) {
      // When the extension's type name is not empty, it is added to the label in parentheses.
      String s = (extElem1).AsnTypeName ;
      if ((s!= null) && !(s.Equals(""))) {
        s = " (" + s + ")";
      } else {
        s = "";
      }
      (extElem1).Print(_out, "extElem1" + s, _level + 1);
    }


    Indent(_out, _level);
    _out.WriteLine("}");
  }

}

}
