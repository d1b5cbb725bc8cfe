/*
 * Encodes, decodes and prints a PER sequence of three SizeValueConfidence enumerations, in which
 * width and length are required and height is optional. The only preamble is one presence bit for
 * height. Width and length follow it, and height follows them only when the bit is set. Decode
 * turns each encoded index into an instance through DecodeEnumValue and ValueOf, while Encode lets
 * each instance write itself. The two-argument constructor builds a value without height, which
 * then costs only the cleared presence bit.
 */
namespace DSRC
{
    using System;
    using Com.Objsys.Asn1.Runtime;

    public class VehicleSizeConfidence : Asn1Seq
    {  
        public SizeValueConfidence vehicleWidthConfidence;
        public SizeValueConfidence vehicleLengthConfidence;
        /// <summary>
        /// Optional: null means the height confidence is absent from the encoding.
        /// </summary>
        public SizeValueConfidence vehicleHeightConfidence;
        
        public string AsnTypeName { get { return "VehicleSizeConfidence"; } }
        
        static VehicleSizeConfidence()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        public VehicleSizeConfidence()
        {
          Init();
        }
        
        public VehicleSizeConfidence
        (
          SizeValueConfidence vehicleWidthConfidence_
          , SizeValueConfidence vehicleLengthConfidence_
          , SizeValueConfidence vehicleHeightConfidence_
        )
        {
          vehicleWidthConfidence = vehicleWidthConfidence_;
          vehicleLengthConfidence = vehicleLengthConfidence_;
          vehicleHeightConfidence = vehicleHeightConfidence_;
        }
        
        /// <summary>
        /// Height is left at its default of null, so it is encoded as absent.
        /// </summary>
        public VehicleSizeConfidence
        (
          SizeValueConfidence vehicleWidthConfidence_
          , SizeValueConfidence vehicleLengthConfidence_
        )
        {
          vehicleWidthConfidence = vehicleWidthConfidence_;
          vehicleLengthConfidence = vehicleLengthConfidence_;
        }
        
        public void Init()
        {
          vehicleWidthConfidence = null;
          vehicleLengthConfidence = null;
          vehicleHeightConfidence = null;
        }
        
        /// <summary>
        /// Counts all three fields whether or not height is present, so index 2 may yield null.
        /// </summary>
        public override int GetElementCount() { return(3); }

        public override Object GetElementValue(int index)
        {
          Object _retval = null;
          
          switch(index) {
          case 0: _retval = vehicleWidthConfidence; break;
          case 1: _retval = vehicleLengthConfidence; break;
          case 2: _retval = vehicleHeightConfidence; break;
          default:
            break;
          }
          return(_retval);
        }

        public override String GetElementName(int index)
        {
          String _retval = null;
          
          switch(index) {
          case 0: _retval = "vehicleWidthConfidence"; break;
          case 1: _retval = "vehicleLengthConfidence"; break;
          case 2: _retval = "vehicleHeightConfidence"; break;
          default:
            break;
          }
          return(_retval);
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
          Init();
          // The presence bit comes before both required values, so it must be read first, just as
          // Encode writes it first.
          bool vehicleHeightConfidence_present = buffer.DecodeBit("vehicleHeightConfidencePresent");
            buffer.Context.EventDispatcher.StartElement ("vehicleWidthConfidence", -1);
            // DecodeEnumValue reads the encoded index, and ValueOf maps that index to the matching
            // SizeValueConfidence instance; width is always read before length.
            int vehicleWidthConfidenceIndex = SizeValueConfidence.DecodeEnumValue (buffer);
            vehicleWidthConfidence = SizeValueConfidence.ValueOf (vehicleWidthConfidenceIndex);
            buffer.Context.EventDispatcher.EndElement ("vehicleWidthConfidence", -1);
            buffer.Context.EventDispatcher.StartElement ("vehicleLengthConfidence", -1);
            int vehicleLengthConfidenceIndex = SizeValueConfidence.DecodeEnumValue (buffer);
            vehicleLengthConfidence = SizeValueConfidence.ValueOf (vehicleLengthConfidenceIndex);
            buffer.Context.EventDispatcher.EndElement ("vehicleLengthConfidence", -1);
            // When the bit is cleared, no height bits follow and the field stays null; for
            // example, a preamble bit of 0 followed by two values yields only width and length.
            if (vehicleHeightConfidence_present) {
              buffer.Context.EventDispatcher.StartElement ("vehicleHeightConfidence", -1);
              int vehicleHeightConfidenceIndex = SizeValueConfidence.DecodeEnumValue (buffer);
              vehicleHeightConfidence = SizeValueConfidence.ValueOf (vehicleHeightConfidenceIndex);
              buffer.Context.EventDispatcher.EndElement ("vehicleHeightConfidence", -1);
            } else
              vehicleHeightConfidence = null;
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
          // The bit is derived from height alone and is written before the required fields are
          // checked, so a missing width throws after this bit is already in the buffer.
          buffer.EncodeBit(vehicleHeightConfidence != null, null);
            if (vehicleWidthConfidence != null) {
              buffer.Context.EventDispatcher.StartElement ("vehicleWidthConfidence", -1);
              vehicleWidthConfidence.Encode (buffer);
              buffer.Context.EventDispatcher.EndElement ("vehicleWidthConfidence", -1);
            }
            else throw new Asn1MissingRequiredException("vehicleWidthConfidence"); 
            if (vehicleLengthConfidence != null) {
              buffer.Context.EventDispatcher.StartElement ("vehicleLengthConfidence", -1);
              vehicleLengthConfidence.Encode (buffer);
              buffer.Context.EventDispatcher.EndElement ("vehicleLengthConfidence", -1);
            }
            else throw new Asn1MissingRequiredException("vehicleLengthConfidence"); 
            // Height is written last and only when it is present, matching the bit written above.
            if (vehicleHeightConfidence != null) {
              buffer.Context.EventDispatcher.StartElement ("vehicleHeightConfidence", -1);
              vehicleHeightConfidence.Encode (buffer);
              buffer.Context.EventDispatcher.EndElement ("vehicleHeightConfidence", -1);
            }
        }

        /// <summary>
        /// Prints whichever fields are set, one level deeper than the enclosing braces, so an
        /// absent height produces no line.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (vehicleWidthConfidence != null) {
              vehicleWidthConfidence.Print(_out, "vehicleWidthConfidence", _level+1);
            }
            if (vehicleLengthConfidence != null) {
              vehicleLengthConfidence.Print(_out, "vehicleLengthConfidence", _level+1);
            }
            if (vehicleHeightConfidence != null) {
              vehicleHeightConfidence.Print(_out, "vehicleHeightConfidence", _level+1);
            }
          Indent(_out, _level); _out.WriteLine("}");
        }
    } // end of class VehicleSizeConfidence
}
