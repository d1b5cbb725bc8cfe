/*
 * Holds one driver-assistance event report as a PER-packed sequence. It has a required event, five
 * optional values (obstacle distance, time, longitude, latitude and position confidence) and an
 * open extension slot. Decode first reads an extension bit and five presence bits, then the event,
 * then each present optional value in declaration order, then any extension open types. Encode
 * writes the same bits and fields in the same order, so the two must stay in step. Fields are
 * public and shared with callers, and null marks an absent optional value. The index accessors
 * expose the seven slots for generic walkers, and Print writes an indented text dump.
 */
namespace AddGrpD {
   using System;
   using Com.Objsys.Asn1.Runtime;

   public class CITSADAS_KOR : Asn1Seq {
      /// <summary>
      /// Runs once before the type is first used, passing values held in _AddGrpDValues to the
      /// runtime base.
      /// </summary>
      static CITSADAS_KOR() {
         _SetKey2(_AddGrpDValues._rtkey);
         _SetLicLocation(_AddGrpDValues._licLocation);
      }
      /// <summary>
      /// Required: Encode throws Asn1MissingRequiredException when this is null.
      /// </summary>
      public  ADASEventType_KOR event_;
      /// <summary>
      /// The optional fields: null means absent, and each non-null one sets its presence bit in
      /// Encode.
      /// </summary>
      public  DSRC.ObstacleDistance distance;
      public  DSRC.DSecond time;
      public  DSRC.Longitude long_;
      public  DSRC.Latitude lat;
      public  DSRC.PositionConfidence confidence;
      /// <summary>
      /// Holds extension additions as open types; null or an empty value list means no extensions
      /// are written.
      /// </summary>
      public  Asn1OpenExt extElem1;
      
      /// <summary>
      /// Leaves every field null, so the event must be set before Encode.
      /// </summary>
      public CITSADAS_KOR() {
         Init();
      }

      /// <summary>
      /// Takes already built wrapper objects; passing null for an optional one leaves it absent,
      /// and extElem1 stays null.
      /// </summary>
      public CITSADAS_KOR(ADASEventType_KOR event__, 
         DSRC.ObstacleDistance distance_, 
         DSRC.DSecond time_, 
         DSRC.Longitude long__, 
         DSRC.Latitude lat_, 
         DSRC.PositionConfidence confidence_) {
         this.event_ = event__;
         this.distance = distance_;
         this.time = time_;
         this.long_ = long__;
         this.lat = lat_;
         this.confidence = confidence_;
      }

      /* constructor for required fields */
      public CITSADAS_KOR(ADASEventType_KOR event__) {
         // Only the event is set; the optional fields and extElem1 keep their default null.
         event_ = event__;
      }
      /// <summary>
      /// Wraps the raw numbers in their DSRC types, so distance, time, longitude and latitude all
      /// become present and will be encoded.
      /// </summary>
      public CITSADAS_KOR(ADASEventType_KOR event__, 
         long distance_, 
         long time_, 
         long long__, 
         long lat_, 
         DSRC.PositionConfidence confidence_) {
         this.event_ = event__;
         this.distance = new DSRC.ObstacleDistance(distance_);
         this.time = new DSRC.DSecond(time_);
         this.long_ = new DSRC.Longitude(long__);
         this.lat = new DSRC.Latitude(lat_);
         this.confidence = confidence_;
      }

      /// <summary>
      /// Clears every field so a reused instance carries nothing over from an earlier decode.
      /// </summary>
      public void Init() {
         event_ = null;
         distance = null;
         time = null;
         long_ = null;
         lat = null;
         confidence = null;
         extElem1 = null;
      }

      /// <summary>
      /// Six named elements plus the extension slot.
      /// </summary>
      public override int GetElementCount() {
         return 7;
      }

      /// <summary>
      /// Index order matches the order of the elements on the wire; any index outside 0 to 6 gives
      /// null.
      /// </summary>
      public override Object GetElementValue(int index) {
         switch (index) {

         case 0:
            return event_;
         case 1:
            return distance;
         case 2:
            return time;
         case 3:
            return long_;
         case 4:
            return lat;
         case 5:
            return confidence;
         case 6:
            return extElem1;
         default:
            return (null);
         }
      }

      /// <summary>
      /// Names are the ASN.1 element names, which differ from some field names (event, long); the
      /// extension slot has no name.
      /// </summary>
      public override String GetElementName(int index) {
         switch (index) {

         case 0:
            return "event";
         case 1:
            return "distance";
         case 2:
            return "time";
         case 3:
            return "long";
         case 4:
            return "lat";
         case 5:
            return "confidence";
         case 6:
            return (null);
         default:
            return (null);
         }
      }

      public override void Decode(Asn1PerDecodeBuffer buffer) {
         Init();

         // Preamble is one extension bit, then one presence bit per optional field in declaration
         // order; for example bits 0 1 0 0 1 0 mean no extensions, with distance and latitude
         // present.
         bool extbit = buffer.DecodeBit("extbit");
         bool distancePresent = buffer.DecodeBit("distancePresent");
         bool timePresent = buffer.DecodeBit("timePresent");
         bool long_Present = buffer.DecodeBit("long_Present");
         bool latPresent = buffer.DecodeBit("latPresent");
         bool confidencePresent = buffer.DecodeBit("confidencePresent");

         // The event is required, so it is read with no presence check: its enumeration value
         // first, then mapped to a shared instance.
         buffer.Context.EventDispatcher.StartElement("event_", -1);
         int eventValue = ADASEventType_KOR.DecodeEnumValue(buffer);
         event_ = ADASEventType_KOR.ValueOf(eventValue);
         buffer.Context.EventDispatcher.EndElement("event_", -1);
         // Each optional field is read only if its bit was set, and the fixed order matters
         // because the fields are packed back to back.
         if (distancePresent) {
            buffer.Context.EventDispatcher.StartElement("distance", -1);
            distance = new DSRC.ObstacleDistance();
            distance.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("distance", -1);
         }
         else {
            distance = null;
         }
         if (timePresent) {
            buffer.Context.EventDispatcher.StartElement("time", -1);
            time = new DSRC.DSecond();
            time.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("time", -1);
         }
         else {
            time = null;
         }
         if (long_Present) {
            buffer.Context.EventDispatcher.StartElement("long_", -1);
            long_ = new DSRC.Longitude();
            long_.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("long_", -1);
         }
         else {
            long_ = null;
         }
         if (latPresent) {
            buffer.Context.EventDispatcher.StartElement("lat", -1);
            lat = new DSRC.Latitude();
            lat.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("lat", -1);
         }
         else {
            lat = null;
         }
         if (confidencePresent) {
            buffer.Context.EventDispatcher.StartElement("confidence", -1);
            int confidenceValue = DSRC.PositionConfidence.DecodeEnumValue(buffer);
            confidence = DSRC.PositionConfidence.ValueOf(confidenceValue);
            buffer.Context.EventDispatcher.EndElement("confidence", -1);
         }
         else {
            confidence = null;
         }
         // A small length gives how many extension additions follow, then one bit per addition
         // tells which are present.
         if (extbit) {

            // decode length determinant
            int extLen = buffer.DecodeSmallLength();

            int i = 0;
            int startLenBits = buffer.BitOffset;

            // decode extension bit-field
            bool[] extbits = new bool[extLen];
            // All presence bits are read before any content, since the whole bitfield precedes the
            // first open type.
            while (i < extLen) {
               extbits[i++] = buffer.DecodeBit("unknown");
            }
            i = 0;

            // decode known extensions as open types in the sequence
            if (i < extLen) {
               // Every addition is kept in extElem1 at position j, so positions keep matching the
               // bitfield even for absent ones.
               extElem1 = new Asn1OpenExt();
               int j = 0;
               while (i < extLen) {
                  // Present additions are read as length-prefixed open types; absent ones store
                  // null at their position.
                  if (extbits[i]) {
                     buffer.Context.EventDispatcher.StartElement("...", -1);               
                     extElem1.DecodeOpenType(buffer, true, j++);
                     buffer.Context.EventDispatcher.EndElement("...", -1);               
                  }
                  else {
                     extElem1.SetOpenType(null, j++);
                  }
                  i++;
               }
            }
         }
      }

      public override void Encode(Asn1PerEncodeBuffer buffer) {
         // Extensions are written only when extElem1 holds at least one value; otherwise the bit
         // is 0 and nothing follows the root fields.
         bool extbit = (extElem1 != null) && (extElem1.mValue.Count != 0);
         buffer.EncodeBit(extbit, "extbit");

         // Presence bits go out in the same order Decode reads them.
         buffer.EncodeBit(distance != null, null);
         buffer.EncodeBit(time != null, null);
         buffer.EncodeBit(long_ != null, null);
         buffer.EncodeBit(lat != null, null);
         buffer.EncodeBit(confidence != null, null);
         // The preamble bits are already written when a null event throws, so the buffer holds a
         // partial encoding on that failure.
         if(event_ != null) {
            buffer.Context.EventDispatcher.StartElement("event_", -1);
            event_.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("event_", -1);
         }
         else {
            throw new Asn1MissingRequiredException("event_");
         }
         // Optional values follow only for non-null fields, matching the presence bits just
         // written.
         if(distance != null) {
            buffer.Context.EventDispatcher.StartElement("distance", -1);
            distance.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("distance", -1);
         }
         if(time != null) {
            buffer.Context.EventDispatcher.StartElement("time", -1);
            time.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("time", -1);
         }
         if(long_ != null) {
            buffer.Context.EventDispatcher.StartElement("long_", -1);
            long_.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("long_", -1);
         }
         if(lat != null) {
            buffer.Context.EventDispatcher.StartElement("lat", -1);
            lat.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("lat", -1);
         }
         if(confidence != null) {
            buffer.Context.EventDispatcher.StartElement("confidence", -1);
            confidence.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("confidence", -1);
         }
         // Writes the addition count, then the bitfield of which are present, then each open type,
         // mirroring Decode.
         if (extbit) {

            // encode extension length
            int totalExts = 0;
            if(extElem1 != null) {
               totalExts += extElem1.mValue.Count;
            }
            buffer.EncodeSmallLength(totalExts);

            if (extElem1 != null && extElem1.mValue.Count > 0) {
               // encode extension bitfield
               extElem1.EncodeExtBits(buffer);
            }
            if (extElem1 != null && extElem1.mValue.Count > 0) {
               extElem1.Encode(buffer);
            }
         }
      }

      /// <summary>
      /// Writes one line per non-null field, one level deeper than the enclosing braces; absent
      /// fields are skipped.
      /// </summary>
      public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");
         if (event_ != null) {
            event_.Print(_out, "event_", _level+1);
         }
         if (distance != null) {
            distance.Print(_out, "distance", _level+1);
         }
         if (time != null) {
            time.Print(_out, "time", _level+1);
         }
         if (long_ != null) {
            long_.Print(_out, "long_", _level+1);
         }
         if (lat != null) {
            lat.Print(_out, "lat", _level+1);
         }
         if (confidence != null) {
            confidence.Print(_out, "confidence", _level+1);
         }
         if (extElem1 != null) {
            // Appends the extension's type name in parentheses only when it is non-empty.
            String extElem1TypeName = extElem1.AsnTypeName;
            if (extElem1TypeName != null && !extElem1TypeName.Equals("")) {
               extElem1TypeName = " (" + extElem1TypeName + ")";
            }
            else {
               extElem1TypeName = "";
            }
            extElem1.Print(_out, "extElem1" + extElem1TypeName, _level+1);
         }
         Indent(_out, _level);
         _out.WriteLine("}");
      }

      /// <summary>
      /// The ASN.1 name uses a hyphen where the class name uses an underscore.
      /// </summary>
      public String AsnTypeName {
         get {
            return ("CITSADAS-KOR");
         }
      }
   }
}
