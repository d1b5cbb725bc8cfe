/*
 * A choice of one lane-type attribute set among eight root alternatives plus one extension slot.
 * choiceID 1 to 8 picks vehicle through parking, and higher values mean an extension carried as an
 * open type. Decode reads an extension bit first. A clear bit leads to a 0-based index into the
 * root list; a set bit leads to an extension number followed by byte-aligned open-type content.
 * Encode writes the same fields in the same order. ElemName turns choiceID into the field name
 * used for events and Print.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;
namespace DSRC {
  public class LaneTypeAttributes : Asn1Choice {
    /// <summary>
    /// Choice IDs are 1-based, while the index on the wire is 0-based, so each constant is one more
    /// than its encoded index.
    /// </summary>
    public const byte _VEHICLE = 1;
    public const byte _CROSSWALK = 2;
    public const byte _BIKELANE = 3;
    public const byte _SIDEWALK = 4;
    public const byte _MEDIAN = 5;
    public const byte _STRIPING = 6;
    public const byte _TRACKEDVEHICLE = 7;
    public const byte _PARKING = 8;
    /// <summary>
    /// The single ID under which every decoded extension value is stored.
    /// </summary>
    public const byte _EXTELEM1 = 9;
    static LaneTypeAttributes() {
      Asn1Type._SetKey2(_DSRCValues. _rtkey);
      Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }
    public LaneTypeAttributes() {
    }
    /// <summary>
    /// choiceId_ must match the runtime type of element_, because Encode casts element to the class
    /// tied to that ID.
    /// </summary>
    public LaneTypeAttributes(byte choiceId_, Asn1Type element_) {
      SetElement(choiceId_, element_);
    }

    public void Set_vehicle(LaneAttributes_Vehicle value) {
      SetElement(_VEHICLE, value);
    }
    public void Set_crosswalk(LaneAttributes_Crosswalk value) {
      SetElement(_CROSSWALK, value);
    }
    public void Set_bikeLane(LaneAttributes_Bike value) {
      SetElement(_BIKELANE, value);
    }
    public void Set_sidewalk(LaneAttributes_Sidewalk value) {
      SetElement(_SIDEWALK, value);
    }
    /// <summary>
    /// The median alternative carries a LaneAttributes_Barrier value.
    /// </summary>
    public void Set_median(LaneAttributes_Barrier value) {
      SetElement(_MEDIAN, value);
    }
    public void Set_striping(LaneAttributes_Striping value) {
      SetElement(_STRIPING, value);
    }
    public void Set_trackedVehicle(LaneAttributes_TrackedVehicle value) {
      SetElement(_TRACKEDVEHICLE, value);
    }
    public void Set_parking(LaneAttributes_Parking value) {
      SetElement(_PARKING, value);
    }

     /////////////////////////////////////////////////////////////////////////////
    //
    //  LaneTypeAttributes encode and decode routines
    //
    /////////////////////////////////////////////////////////////////////////////    

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      Asn1PerDecodeBuffer openTypeBuffer = null;
      // A clear extension bit means one of the eight root alternatives follows.
      if (!buffer.DecodeBit("extbit")) {
        int _choiceIndex =
          (int)buffer.DecodeConsWholeNumber(8, "index");
        // Set before StartElement so that ElemName already names the chosen alternative. For
        // example, index 4 gives choiceID 5, and the event is "median".
        choiceID = _choiceIndex + 1;
        buffer.Context.EventDispatcher.StartElement(ElemName);
        switch(_choiceIndex) {
          case 0:
            element = new LaneAttributes_Vehicle();
            element.Decode (buffer);
            break;
          case 1:
            element = new LaneAttributes_Crosswalk();
            element.Decode (buffer);
            break;
          case 2:
            element = new LaneAttributes_Bike();
            element.Decode (buffer);
            break;
          case 3:
            element = new LaneAttributes_Sidewalk();
            element.Decode (buffer);
            break;
          case 4:
            element = new LaneAttributes_Barrier();
            element.Decode (buffer);
            break;
          case 5:
            element = new LaneAttributes_Striping();
            element.Decode (buffer);
            break;
          case 6:
            element = new LaneAttributes_TrackedVehicle();
            element.Decode (buffer);
            break;
          case 7:
            element = new LaneAttributes_Parking();
            element.Decode (buffer);
            break;
          default:
            // Any index outside 0..7 ends decoding with an exception, leaving element unset for
            // this call.
            throw new Asn1InvalidChoiceOptionException(buffer, (int)_choiceIndex);
        }//switch
      }//if
      else {
        // Extension number n, counted from 0, gives choiceID n + 9. The first extension is
        // therefore 9.
        int choice = buffer.DecodeSmallNonNegWholeNumber();
        choiceID = choice + 9;
        buffer.Context.EventDispatcher.StartElement(ElemName);
        // Extension content starts on a byte boundary, so the buffer is aligned before the open
        // type is read.
        buffer.ByteAlign();
        Asn1OpenType extElement = new Asn1OpenType();
        extElement.Decode(buffer);
        // The raw open-type value is stored under its own choice ID and is not decoded further.
        SetElement(choiceID, extElement);
      } // else
      buffer.Context.EventDispatcher.EndElement(ElemName);

      if (openTypeBuffer != null)
        buffer = openTypeBuffer;

    } // end Decode


    public override void Encode(Asn1PerEncodeBuffer buffer) {
      // Any ID above 8 is treated as an extension; its number on the wire is choiceID - 9.
      bool isExtension = choiceID > 8;
      buffer.EncodeBit(isExtension, "extbit");
      if (!isExtension) {
        // Writes the 0-based index. choiceID 3 (bikeLane) goes out as 2.
        buffer.EncodeConsWholeNumber(choiceID - 1, 8, "index");
        buffer.Context.EventDispatcher.StartElement(ElemName);
        switch(choiceID) {
          // Each cast must match the stored element, or it throws InvalidCastException before
          // anything is written for that element.
          case 1: ((LaneAttributes_Vehicle)element).Encode (buffer); break;
          case 2: ((LaneAttributes_Crosswalk)element).Encode (buffer); break;
          case 3: ((LaneAttributes_Bike)element).Encode (buffer); break;
          case 4: ((LaneAttributes_Sidewalk)element).Encode (buffer); break;
          case 5: ((LaneAttributes_Barrier)element).Encode (buffer); break;
          case 6: ((LaneAttributes_Striping)element).Encode (buffer); break;
          case 7: ((LaneAttributes_TrackedVehicle)element).Encode (buffer); break;
          case 8: ((LaneAttributes_Parking)element).Encode (buffer); break;
          default :
            throw new Asn1InvalidChoiceOptionException();
        }//switch
      }//if
      else {
        // The extension content must already be an Asn1OpenType; it is written byte-aligned, as
        // Decode expects.
        buffer.EncodeSmallNonNegWholeNumber(choiceID-9);
        buffer.Context.EventDispatcher.StartElement(ElemName);
        Asn1OpenType extElement = (Asn1OpenType)element;
        buffer.ByteAlign();
        extElement.Encode(buffer);
      }//else
      buffer.Context.EventDispatcher.EndElement(ElemName);

    } // end Encode


    public override string ElemName {
      get {
        // ID 9 names the extension slot "..."; IDs outside 1..9, including an unset 0, give
        // "UNDEFINED".
        switch(choiceID) {
          case 1:
            return "vehicle";
          case 2:
            return "crosswalk";
          case 3:
            return "bikeLane";
          case 4:
            return "sidewalk";
          case 5:
            return "median";
          case 6:
            return "striping";
          case 7:
            return "trackedVehicle";
          case 8:
            return "parking";
          case 9:
            return "...";
          default:
            return "UNDEFINED";
        }//switch
      }//get
    }//ElemName


    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // With no element set, only the braces are printed; otherwise the element prints one level
      // deeper under ElemName.
      if (element!=null){
        element.Print(_out, ElemName, _level+1);
      }//if
      Indent(_out, _level);
      _out.WriteLine("}");
    } // end Print


    public string AsnTypeName {
      get {
        return "LaneTypeAttributes";
      }
    }




  }
}
