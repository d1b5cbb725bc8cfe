/*
 * Holds the special-vehicle extension block: optional emergency details, an event description and
 * trailer data, plus extension additions in extElem1. Encode and Decode share one order: an
 * extension bit, three presence bits for vehicleAlerts, description and trailers, the present
 * fields in that order, then the additions as a counted bitmap followed by open values. Every
 * field is optional, so an instance with all fields null encodes as four zero bits. Decode calls
 * Init first so a reused instance starts empty.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using DSRC;


namespace DSRC {
public class SpecialVehicleExtensions : Asn1Seq {

  public String AsnTypeName {
    get {
      return ("SpecialVehicleExtensions");
    }
  }

  static SpecialVehicleExtensions() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation (_DSRCValues._licLocation);
  }

  public SpecialVehicleExtensions() {
    this.Init();
  }

  /// <summary>
  /// Does not call Init. extElem1 keeps its default of null, so no additions are encoded.
  /// </summary>
  public SpecialVehicleExtensions(EmergencyDetails vehicleAlerts_,EventDescription description_,TrailerData trailers_) {
    vehicleAlerts = vehicleAlerts_;
    description = description_;
    trailers = trailers_;

  }

  public void Init() {
    vehicleAlerts = null;
    description = null;
    trailers = null;
    extElem1 = null;
  }
  public EmergencyDetails vehicleAlerts;
  public EventDescription description;
  public TrailerData trailers;
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Position 3 is the extension slot, which GetElementName reports as null.
  /// </summary>
  public override int GetElementCount() {
    return 4;
  }

  public override Object GetElementValue(int index) {
    switch (index) {
    case 0: return vehicleAlerts;
    case 1: return description;
    case 2: return trailers;
    case 3: return extElem1;
    default: return null;
    }
  }

  public override String GetElementName(int index) {
    switch (index) {
    case 0: return "vehicleAlerts";
    case 1: return "description";
    case 2: return "trailers";
    case 3: return null;
    default: return null;
    }
  }


  public override void Decode(Asn1PerDecodeBuffer buffer) {
    Init();

    // These bits must be read in the order Encode writes them. For bits 0,0,1,1 only description
    // and trailers follow.
    bool 
         extbit = buffer.DecodeBit("extbit"), 
         vehicleAlertsPresent = buffer.DecodeBit("vehicleAlertsPresent"), 
         descriptionPresent = buffer.DecodeBit("descriptionPresent"), 
         trailersPresent = buffer.DecodeBit("trailersPresent");

    if (vehicleAlertsPresent) {
      buffer.Context.EventDispatcher.StartElement("vehicleAlerts", -1);
      vehicleAlerts = new EmergencyDetails();
      (vehicleAlerts).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("vehicleAlerts", -1);
    } else {
      vehicleAlerts = null;
    }

    if (descriptionPresent) {
      buffer.Context.EventDispatcher.StartElement("description", -1);
      description = new EventDescription();
      (description).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("description", -1);
    } else {
      description = null;
    }

    if (trailersPresent) {
      buffer.Context.EventDispatcher.StartElement("trailers", -1);
      trailers = new TrailerData();
      (trailers).Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("trailers", -1);
    } else {
      trailers = null;

    }
    // The count and one bit per addition are read before any values. A clear bit records a null
    // slot so later additions keep their positions in extElem1.
    if (extbit) {
      int nsmallex = buffer.DecodeSmallLength();
      bool[] ebex = new bool[nsmallex];

      for (int i0x = 0; i0x < nsmallex;) {
        ebex[i0x++] = buffer.DecodeBit("unknown");
      }
      int i0 = 0;

      // With a count of zero, extElem1 stays null.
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
    bool 
         extbit = (((extElem1 == null)) || (extElem1.mValue.Count == 0)) ? false : true;
    buffer.EncodeBit(extbit, "extbit");
    buffer.EncodeBit((!((vehicleAlerts == null))?true:false), null);
    buffer.EncodeBit((!((description == null))?true:false), null);
    buffer.EncodeBit((!((trailers == null))?true:false), null);

    if (vehicleAlerts != null) {
      buffer.Context.EventDispatcher.StartElement("vehicleAlerts", -1);
      (vehicleAlerts).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("vehicleAlerts", -1);
    }

    if (description != null) {
      buffer.Context.EventDispatcher.StartElement("description", -1);
      (description).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("description", -1);
    }

    if (trailers != null) {
      buffer.Context.EventDispatcher.StartElement("trailers", -1);
      (trailers).Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("trailers", -1);

    }

    if (extbit) {
      int nsmallex = 0;

      if (extElem1 != null) {
        nsmallex += extElem1.mValue.Count;
      }
      // The count includes null slots, matching the bitmap that EncodeExtBits writes next.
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
  /// Null fields are left out of the printout, and nested fields are indented one level deeper than
  /// the braces.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (vehicleAlerts != null) {
      (vehicleAlerts).Print(_out, "vehicleAlerts", _level + 1);

    }

    if (description != null) {
      (description).Print(_out, "description", _level + 1);

    }

    if (trailers != null) {
      (trailers).Print(_out, "trailers", _level + 1);

    }

    if (extElem1 != null) {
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
