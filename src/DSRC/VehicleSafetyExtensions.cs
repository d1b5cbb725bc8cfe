/*
 * Encodes, decodes and prints an extensible PER sequence of four optional safety parts, plus
 * extension additions that this schema does not know. Decode and Encode mirror each other. Each
 * writes or reads a preamble of one extension bit and four presence bits, then each present part
 * in field order. If the extension bit is set, a count, a presence bitmap and each present
 * addition follow as open types. Decode first clears every field through Init, so a reused object
 * keeps nothing from an earlier message. GetElementCount, GetElementValue and GetElementName
 * expose the same five slots by index.
 */
namespace DSRC
{
    using System;
    using Com.Objsys.Asn1.Runtime;

    public class VehicleSafetyExtensions : Asn1Seq
    {  
        public VehicleEventFlags events;
        public PathHistory pathHistory;
        public PathPrediction pathPrediction;
        public ExteriorLights lights;
        /// <summary>
        /// Holds the unknown extension additions, one slot per addition position; Encode treats
        /// null or an empty holder as having no extensions.
        /// </summary>
        public Asn1OpenExt extElem1 = null;
        
        public string AsnTypeName { get { return "VehicleSafetyExtensions"; } }
        
        static VehicleSafetyExtensions()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        public VehicleSafetyExtensions()
        {
          Init();
        }
        
        public VehicleSafetyExtensions
        (
          VehicleEventFlags events_
          , PathHistory pathHistory_
          , PathPrediction pathPrediction_
          , ExteriorLights lights_
        )
        {
          events = events_;
          pathHistory = pathHistory_;
          pathPrediction = pathPrediction_;
          lights = lights_;
        }
        
        public void Init()
        {
          events = null;
          pathHistory = null;
          pathPrediction = null;
          lights = null;
          extElem1 = null;
        }
        
        /// <summary>
        /// The extension holder counts as a fifth element, so index 4 returns extElem1 even though
        /// its name is null.
        /// </summary>
        public override int GetElementCount() { return(5); }

        public override Object GetElementValue(int index)
        {
          Object _retval = null;
          
          switch(index) {
          case 0: _retval = events; break;
          case 1: _retval = pathHistory; break;
          case 2: _retval = pathPrediction; break;
          case 3: _retval = lights; break;
          case 4: _retval = extElem1; break;
          default:
            break;
          }
          return(_retval);
        }

        public override String GetElementName(int index)
        {
          String _retval = null;
          
          switch(index) {
          case 0: _retval = "events"; break;
          case 1: _retval = "pathHistory"; break;
          case 2: _retval = "pathPrediction"; break;
          case 3: _retval = "lights"; break;
          // The extension slot has no schema name; Print labels it separately as extElem1.
          case 4: _retval = null; break;
          default:
            break;
          }
          return(_retval);
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
          int extElem1Idx;
          bool[] extElem1Map;

          Init();
          // The preamble order is fixed: the extension bit, then the presence bits in field order.
          // Encode writes them the same way, and a change on one side shifts every later bit.
          bool extbit = buffer.DecodeBit("extbit");
          bool events_present = buffer.DecodeBit("eventsPresent");
          bool pathHistoryPresent = buffer.DecodeBit("pathHistoryPresent");
          bool pathPredictionPresent = buffer.DecodeBit("pathPredictionPresent");
          bool lights_present = buffer.DecodeBit("lightsPresent");
          
          // When the bit is cleared, the part occupies no bits at all, so nothing is read and the
          // field stays null.
          if (events_present) {
            buffer.Context.EventDispatcher.StartElement ("events", -1);
            events = new VehicleEventFlags();
            events.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("events", -1);
          } else
            events = null;

          if (pathHistoryPresent) {
            buffer.Context.EventDispatcher.StartElement ("pathHistory", -1);
            pathHistory = new PathHistory();
            pathHistory.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("pathHistory", -1);
          } else
            pathHistory = null;

          if (pathPredictionPresent) {
            buffer.Context.EventDispatcher.StartElement ("pathPrediction", -1);
            pathPrediction = new PathPrediction();
            pathPrediction.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("pathPrediction", -1);
          } else
            pathPrediction = null;

          if (lights_present) {
            buffer.Context.EventDispatcher.StartElement ("lights", -1);
            lights = new ExteriorLights();
            lights.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("lights", -1);
          } else
            lights = null;

          if (extbit) {
            int extSize, extIdx = 0;
            int extBitStart = buffer.BitOffset;
            // extSize counts every addition position in the sender's encoding, whether or not that
            // position carries data.
            extSize = buffer.DecodeSmallLength();
            
            // One presence bit per position follows the count; for example, a count of 3 with bits
            // 1,0,1 means positions 0 and 2 carry data.
            extElem1Map = new bool[extSize];
            while (extIdx < extSize) extElem1Map[extIdx++] = buffer.DecodeBit("unknown");
            
            extIdx = 0;
            // This is true exactly when extSize is above zero, because extIdx was just reset.
            if (extIdx < extSize) {
              extElem1 = new Asn1OpenExt();
              extElem1Idx = 0;
              for (;extIdx < extSize; extIdx++) {
                // Absent positions are stored as null so that each decoded addition keeps its
                // index; with bits 1,0,1, extElem1 holds value, null, value.
                if (extElem1Map[extIdx]) {
                  buffer.Context.EventDispatcher.StartElement ("...", -1);
                  extElem1.DecodeOpenType(buffer, true, extElem1Idx++);
                  buffer.Context.EventDispatcher.EndElement ("...", -1);
                } else
                  extElem1.SetOpenType(null, extElem1Idx++);
              }
            }
          }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
          // The extension bit is set only when extElem1 holds at least one slot, so an empty
          // holder encodes exactly like having no extensions.
          bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);
          buffer.EncodeBit(extbit, "extbit");
          buffer.EncodeBit(events != null, null);
          buffer.EncodeBit(pathHistory != null, null);
          buffer.EncodeBit(pathPrediction != null, null);
          buffer.EncodeBit(lights != null, null);
          
          // The present parts follow in the same order as their presence bits, matching Decode.
          if (events != null) {
            buffer.Context.EventDispatcher.StartElement ("events", -1);
            events.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("events", -1);
          }

          if (pathHistory != null) {
            buffer.Context.EventDispatcher.StartElement ("pathHistory", -1);
            pathHistory.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pathHistory", -1);
          }

          if (pathPrediction != null) {
            buffer.Context.EventDispatcher.StartElement ("pathPrediction", -1);
            pathPrediction.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("pathPrediction", -1);
          }

          if (lights != null) {
            buffer.Context.EventDispatcher.StartElement ("lights", -1);
            lights.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("lights", -1);
          }

          if (extbit)
          {
            int extCount = 0;
            if (extElem1 != null) extCount += extElem1.mValue.Count;
            
            // The count is every slot in mValue, null ones included, which matches the extSize
            // that Decode reads.
            buffer.EncodeSmallLength(extCount);

            // The presence bitmap is written before the addition contents, which is the order in
            // which Decode reads them.
            if (extElem1 != null && extElem1.mValue.Count > 0)
              extElem1.EncodeExtBits (buffer);
            if (extElem1 != null && extElem1.mValue.Count > 0)
              extElem1.Encode(buffer);
          }
        }

        /// <summary>
        /// Prints the nested parts one level deeper and skips absent ones; the closing brace goes
        /// back to the caller's level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (events != null) {
              events.Print(_out, "events", _level+1);
            }
            if (pathHistory != null) {
              pathHistory.Print(_out, "pathHistory", _level+1);
            }
            if (pathPrediction != null) {
              pathPrediction.Print(_out, "pathPrediction", _level+1);
            }
            if (lights != null) {
              lights.Print(_out, "lights", _level+1);
            }

            if (extElem1 != null) {
              String extname = extElem1.AsnTypeName;
              // A non-empty type name of the extension holder is appended in parentheses; a null
              // or empty name adds nothing.
              if (extname != null && !extname.Equals("")) extname = " (" + extname + ")";
              else extname = "";
              extElem1.Print(_out, "extElem1" + extname, _level+1);
            }
          Indent(_out, _level); _out.WriteLine("}");
        }
    } // end of class VehicleSafetyExtensions
}
