/*
 * Models an extensible PER SEQUENCE that describes one traffic light controller. It has six
 * required fields, three optional ones (long_, lat, cycleTime) and an open list of extension
 * additions. Decode and Encode walk the same fixed layout. First comes a preamble: an extension
 * bit, then one presence bit for each optional field. Next come the fields in declaration order,
 * and then, only when the extension bit is set, a count, a presence bitmap and each present
 * addition. Any change to the order in one method must be made in the other. Print writes the same
 * fields as an indented text block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
  /// <summary>
  /// Fields are declared in wire order; GetElementValue, GetElementName, Decode, Encode and Print
  /// all index or walk them in that same order.
  /// </summary>
  public class TrafficLightStatusMessage : Com.Objsys.Asn1.Runtime.Asn1Seq
  {
    /// <summary>
    /// Encode throws if any of traffiLightID, operationStatus, controllerStatus, cycleCounter,
    /// currentTime or trafficLightStatus is null. The other fields are optional, and whether each
    /// is null becomes its presence bit.
    /// </summary>
    public AddGrpD.TrafficLightID_KOR traffiLightID;
    public DSRC.Longitude long_;
    public DSRC.Latitude lat;
    public AddGrpD.TrafficLightOperationStatus_KOR operationStatus;
    public AddGrpD.TrafficLightControllerStatus_KOR controllerStatus;
    public AddGrpD.TimeInSecond_B16_KOR cycleCounter;
    public AddGrpD.TimeInSecond_B16_KOR cycleTime;
    public DSRC.DDateTime currentTime;
    public AddGrpD.TrafficLightStatusList_KOR trafficLightStatus;
    /// <summary>
    /// Extension additions, one slot each in the sender's order, with a null slot where an addition
    /// was absent.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

    public string AsnTypeName { get { return "TrafficLightStatusMessage"; } }

    /// <summary>
    /// Starts with every field null, so Encode throws until the required fields are assigned.
    /// </summary>
    public TrafficLightStatusMessage () { Init (); }
    static TrafficLightStatusMessage ()
    {
      _SetKey2 (_DSRCValues._rtkey);
      _SetLicLocation (_DSRCValues._licLocation);
    }
    public TrafficLightStatusMessage (
    AddGrpD.TrafficLightID_KOR traffiLightID_, DSRC.Longitude long__, DSRC.Latitude lat_, AddGrpD.TrafficLightOperationStatus_KOR operationStatus_, AddGrpD.TrafficLightControllerStatus_KOR controllerStatus_, AddGrpD.TimeInSecond_B16_KOR cycleCounter_, AddGrpD.TimeInSecond_B16_KOR cycleTime_, DSRC.DDateTime currentTime_, AddGrpD.TrafficLightStatusList_KOR trafficLightStatus_)
    {
      traffiLightID = traffiLightID_;
      long_ = long__;
      lat = lat_;
      operationStatus = operationStatus_;
      controllerStatus = controllerStatus_;
      cycleCounter = cycleCounter_;
      cycleTime = cycleTime_;
      currentTime = currentTime_;
      trafficLightStatus = trafficLightStatus_;
    }
    /// <summary>
    /// Leaves long_, lat, cycleTime and extElem1 null, so an encode writes 0 for all three presence
    /// bits and for the extension bit.
    /// </summary>
    public TrafficLightStatusMessage (
    AddGrpD.TrafficLightID_KOR traffiLightID_, AddGrpD.TrafficLightOperationStatus_KOR operationStatus_, AddGrpD.TrafficLightControllerStatus_KOR controllerStatus_, AddGrpD.TimeInSecond_B16_KOR cycleCounter_, DSRC.DDateTime currentTime_, AddGrpD.TrafficLightStatusList_KOR trafficLightStatus_)
    {
      traffiLightID = traffiLightID_;
      operationStatus = operationStatus_;
      controllerStatus = controllerStatus_;
      cycleCounter = cycleCounter_;
      currentTime = currentTime_;
      trafficLightStatus = trafficLightStatus_;
    }
    /// <summary>
    /// Builds the integer-valued fields from raw longs through their own constructors; the
    /// enumerated, date and list fields are taken as given.
    /// </summary>
    public TrafficLightStatusMessage (
      long traffiLightID_, long long__, long lat_, AddGrpD.TrafficLightOperationStatus_KOR operationStatus_, AddGrpD.TrafficLightControllerStatus_KOR controllerStatus_, long cycleCounter_, long cycleTime_, DSRC.DDateTime currentTime_, AddGrpD.TrafficLightStatusList_KOR trafficLightStatus_)
    {
      traffiLightID = new AddGrpD.TrafficLightID_KOR (traffiLightID_);
      long_ = new DSRC.Longitude (long__);
      lat = new DSRC.Latitude (lat_);
      operationStatus = operationStatus_;
      controllerStatus = controllerStatus_;
      cycleCounter = new AddGrpD.TimeInSecond_B16_KOR (cycleCounter_);
      cycleTime = new AddGrpD.TimeInSecond_B16_KOR (cycleTime_);
      currentTime = currentTime_;
      trafficLightStatus = trafficLightStatus_;
    }
    public TrafficLightStatusMessage (
      long traffiLightID_, AddGrpD.TrafficLightOperationStatus_KOR operationStatus_, AddGrpD.TrafficLightControllerStatus_KOR controllerStatus_, long cycleCounter_, DSRC.DDateTime currentTime_, AddGrpD.TrafficLightStatusList_KOR trafficLightStatus_)
    {
      traffiLightID = new AddGrpD.TrafficLightID_KOR (traffiLightID_);
      operationStatus = operationStatus_;
      controllerStatus = controllerStatus_;
      cycleCounter = new AddGrpD.TimeInSecond_B16_KOR (cycleCounter_);
      currentTime = currentTime_;
      trafficLightStatus = trafficLightStatus_;
    }
    public void Init ()
    {
      traffiLightID = null;
      long_ = null;
      lat = null;
      operationStatus = null;
      controllerStatus = null;
      cycleCounter = null;
      cycleTime = null;
      currentTime = null;
      trafficLightStatus = null;
      extElem1 = null;

    }
    /// <summary>
    /// Nine named fields plus extElem1 at index 9.
    /// </summary>
    public override int GetElementCount () { return 10; }

    /// <summary>
    /// Indexes follow declaration order, and any index outside 0 to 9 returns null.
    /// </summary>
    public override Object GetElementValue (int index)
    {
      switch (index) {
      case 0: return traffiLightID;
      case 1: return long_;
      case 2: return lat;
      case 3: return operationStatus;
      case 4: return controllerStatus;
      case 5: return cycleCounter;
      case 6: return cycleTime;
      case 7: return currentTime;
      case 8: return trafficLightStatus;
      case 9: return extElem1;
      default:
        return null;
      }
    }


    public override String GetElementName (int index)
    {
      switch (index) {
      case 0: return "traffiLightID";
      case 1: return "long";
      case 2: return "lat";
      case 3: return "operationStatus";
      case 4: return "controllerStatus";
      case 5: return "cycleCounter";
      case 6: return "cycleTime";
      case 7: return "currentTime";
      case 8: return "trafficLightStatus";



      default:
        return null;
      }
    }

    /// <summary>
    /// Clears all fields first, so no value from an earlier decode is left behind when an optional
    /// field or the extension block is absent.
    /// </summary>
    public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      Init ();
      // The preamble comes before any field value: the extension bit, then presence bits for
      // long_, lat and cycleTime in that order.
      bool _extbit = buffer.DecodeBit ("extbit");
      bool long_Present = buffer.DecodeBit ("long_Present");
      bool latPresent = buffer.DecodeBit ("latPresent");
      bool cycleTimePresent = buffer.DecodeBit ("cycleTimePresent");


      buffer.Context.EventDispatcher.StartElement ("traffiLightID", -1);
      traffiLightID = new AddGrpD.TrafficLightID_KOR ();
      traffiLightID.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("traffiLightID", -1);

      // With presence bits 1, 0, 1, the fields read are traffiLightID, long_, operationStatus,
      // controllerStatus, cycleCounter, cycleTime, currentTime and trafficLightStatus, and lat
      // stays null.
      if (long_Present) {
        buffer.Context.EventDispatcher.StartElement ("long_", -1);
        long_ = new DSRC.Longitude ();
        long_.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("long_", -1);
      } else
        long_ = null;

      if (latPresent) {
        buffer.Context.EventDispatcher.StartElement ("lat", -1);
        lat = new DSRC.Latitude ();
        lat.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("lat", -1);
      } else
        lat = null;

      buffer.Context.EventDispatcher.StartElement ("operationStatus", -1);
      operationStatus = new AddGrpD.TrafficLightOperationStatus_KOR ();
      operationStatus.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("operationStatus", -1);

      buffer.Context.EventDispatcher.StartElement ("controllerStatus", -1);
      controllerStatus = new AddGrpD.TrafficLightControllerStatus_KOR ();
      controllerStatus.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("controllerStatus", -1);

      buffer.Context.EventDispatcher.StartElement ("cycleCounter", -1);
      cycleCounter = new AddGrpD.TimeInSecond_B16_KOR ();
      cycleCounter.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("cycleCounter", -1);

      if (cycleTimePresent) {
        buffer.Context.EventDispatcher.StartElement ("cycleTime", -1);
        cycleTime = new AddGrpD.TimeInSecond_B16_KOR ();
        cycleTime.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("cycleTime", -1);
      } else
        cycleTime = null;

      buffer.Context.EventDispatcher.StartElement ("currentTime", -1);
      currentTime = new DSRC.DDateTime ();
      currentTime.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("currentTime", -1);

      buffer.Context.EventDispatcher.StartElement ("trafficLightStatus", -1);
      trafficLightStatus = new AddGrpD.TrafficLightStatusList_KOR ();
      trafficLightStatus.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("trafficLightStatus", -1);

      // Extension additions sit after the last root field: a count, then one presence bit for each
      // addition, then the contents of the present ones.
      if (_extbit) {
        // This is the number of additions the sender encoded, which can be more than this type
        // names.
        int _len = buffer.DecodeSmallLength ();
        int _cnt = 0;
        long _idx = buffer.BitOffset;
        bool[] _extAvailMap = new bool[_len];
        while (_cnt < _len) {
          _extAvailMap[_cnt++]
          = buffer.DecodeBit ("unknown");
        }
        _cnt = 0;
        // _cnt was just reset to zero, so this only tests that the count is nonzero; with a count
        // of zero, extElem1 stays null.
        if (_cnt < _len) {
          extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
          int _extIdx = 0;
          for (; _cnt < _len; _cnt++) {
            if (_extAvailMap[_cnt]) {
              buffer.Context.EventDispatcher.StartElement ("...", -1);
              // Present additions are read as open types, and absent ones get a null slot, so
              // _extIdx keeps the sender's numbering. For example, count 3 with bitmap 1, 0, 1
              // fills slots 0 and 2 and leaves slot 1 null.
              extElem1.DecodeOpenType (buffer, true, _extIdx++);
              buffer.Context.EventDispatcher.EndElement ("...", -1);
            } else
              extElem1.SetOpenType (null, _extIdx++);
          }
        }
      }
    }
    /// <summary>
    /// Writes the layout Decode reads: the preamble, the required and present optional fields in
    /// declaration order, then any extensions.
    /// </summary>
    public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // A null or empty extElem1 counts as no extensions, so bit 0 is written and nothing follows
      // trafficLightStatus.
      bool _extbit = extElem1 != null && extElem1.mValue.Count != 0;
      buffer.EncodeBit (_extbit, "extbit");
      // The presence bits go out before any required-field check. So a missing required field
      // throws with the preamble and the earlier fields already in the buffer.
      buffer.EncodeBit (long_ != null, null);
      buffer.EncodeBit (lat != null, null);
      buffer.EncodeBit (cycleTime != null, null);
      if (traffiLightID != null) {
        buffer.Context.EventDispatcher.StartElement ("traffiLightID", -1);
        traffiLightID.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("traffiLightID", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("traffiLightID");

      // An absent optional field writes nothing beyond the 0 presence bit it already got.
      if (long_ != null) {
        buffer.Context.EventDispatcher.StartElement ("long_", -1);
        long_.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("long_", -1);
      }

      if (lat != null) {
        buffer.Context.EventDispatcher.StartElement ("lat", -1);
        lat.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("lat", -1);
      }

      if (operationStatus != null) {
        buffer.Context.EventDispatcher.StartElement ("operationStatus", -1);
        operationStatus.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("operationStatus", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("operationStatus");

      if (controllerStatus != null) {
        buffer.Context.EventDispatcher.StartElement ("controllerStatus", -1);
        controllerStatus.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("controllerStatus", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("controllerStatus");

      if (cycleCounter != null) {
        buffer.Context.EventDispatcher.StartElement ("cycleCounter", -1);
        cycleCounter.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("cycleCounter", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("cycleCounter");

      if (cycleTime != null) {
        buffer.Context.EventDispatcher.StartElement ("cycleTime", -1);
        cycleTime.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("cycleTime", -1);
      }

      if (currentTime != null) {
        buffer.Context.EventDispatcher.StartElement ("currentTime", -1);
        currentTime.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("currentTime", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("currentTime");

      if (trafficLightStatus != null) {
        buffer.Context.EventDispatcher.StartElement ("trafficLightStatus", -1);
        trafficLightStatus.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("trafficLightStatus", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("trafficLightStatus");


      if (_extbit) {
        // The count includes null slots, so the numbering of the present additions matches the
        // numbering Decode rebuilds.
        int _len = 0;
        if (extElem1 != null)
          _len += extElem1.mValue.Count;
        buffer.EncodeSmallLength (_len);
        // The bitmap comes first and the addition contents follow, in the order Decode reads them.
        if (extElem1 != null && extElem1.mValue.Count > 0)
          extElem1.EncodeExtBits (buffer);
        if (extElem1 != null && extElem1.mValue.Count > 0) {
          extElem1.Encode (buffer);
        }
      }
    }
    /// <summary>
    /// Writes a braced block with each set field one level deeper; null fields are left out rather
    /// than shown as empty.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (traffiLightID != null) {
        traffiLightID.Print (_out, "traffiLightID",
                             _level + 1);
      }
      if (long_ != null) {
        long_.Print (_out, "long_",
                     _level + 1);
      }
      if (lat != null) {
        lat.Print (_out, "lat",
                   _level + 1);
      }
      if (operationStatus != null) {
        operationStatus.Print (_out, "operationStatus",
                               _level + 1);
      }
      if (controllerStatus != null) {
        controllerStatus.Print (_out, "controllerStatus",
                                _level + 1);
      }
      if (cycleCounter != null) {
        cycleCounter.Print (_out, "cycleCounter",
                            _level + 1);
      }
      if (cycleTime != null) {
        cycleTime.Print (_out, "cycleTime",
                         _level + 1);
      }
      if (currentTime != null) {
        currentTime.Print (_out, "currentTime",
                           _level + 1);
      }
      if (trafficLightStatus != null) {
        trafficLightStatus.Print (_out, "trafficLightStatus",
                                  _level + 1);
      }
      if (extElem1 != null) {
        // The extension line carries the type name in parentheses only when the name is non-empty,
        // for example "extElem1 (Name)"; otherwise it is just "extElem1".
        string _typeName = extElem1.AsnTypeName;
        if (_typeName != null && !_typeName.Equals (""))
          _typeName = " (" + _typeName + ")";
        else _typeName = "";
        extElem1.Print (_out, "extElem1" + _typeName,
                        _level + 1);
      }
      Indent (_out, _level); _out.WriteLine ("}");
    }
  }

}
