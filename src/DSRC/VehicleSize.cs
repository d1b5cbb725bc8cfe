/*
 * Encodes, decodes and prints a PER sequence of a required width followed by a required length.
 * The sequence has no optional parts and no extension marker, so there is no preamble. The bit
 * stream is just width's encoding followed by length's, and Decode and Encode must keep that
 * order. Encode refuses to write a value in which either part is missing.
 */
namespace DSRC
{
    using System;
    using Com.Objsys.Asn1.Runtime;

    public class VehicleSize : Asn1Seq
    {  
        public VehicleWidth width;
        public VehicleLength length;
        
        public string AsnTypeName { get { return "VehicleSize"; } }
        
        static VehicleSize()
        {
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        public VehicleSize()
        {
          Init();
        }
        
        public VehicleSize
        (
          VehicleWidth width_
          , VehicleLength length_
        )
        {
          width = width_;
          length = length_;
        }
        
        /// <summary>
        /// Wraps the raw numbers in the part types; nothing here checks their range.
        /// </summary>
        public VehicleSize
        (
          long width_
          , long length_
        )
        {
          width = new VehicleWidth (width_);
          length = new VehicleLength (length_);
        }
        
        /// <summary>
        /// Leaves both parts null, which is the state Encode rejects until both are set.
        /// </summary>
        public void Init()
        {
          width = null;
          length = null;
        }
        
        public override int GetElementCount() { return(2); }

        public override Object GetElementValue(int index)
        {
          Object _retval = null;
          
          switch(index) {
          case 0: _retval = width; break;
          case 1: _retval = length; break;
          default:
            break;
          }
          return(_retval);
        }

        public override String GetElementName(int index)
        {
          String _retval = null;
          
          switch(index) {
          case 0: _retval = "width"; break;
          case 1: _retval = "length"; break;
          default:
            break;
          }
          return(_retval);
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
          // Both parts are read unconditionally because the stream carries no presence bits for
          // them. Init runs first, so a field not yet reached when a read fails is null rather
          // than a value left from an earlier message.
          Init();
            buffer.Context.EventDispatcher.StartElement ("width", -1);
            width = new VehicleWidth();
            width.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("width", -1);
            buffer.Context.EventDispatcher.StartElement ("length", -1);
            length = new VehicleLength();
            length.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement ("length", -1);
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
          // A null part throws Asn1MissingRequiredException naming that part; if only length is
          // null, width has already been written to the buffer.
          if (width != null) {
            buffer.Context.EventDispatcher.StartElement ("width", -1);
            width.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("width", -1);
          }
          else throw new Asn1MissingRequiredException("width"); 
          if (length != null) {
            buffer.Context.EventDispatcher.StartElement ("length", -1);
            length.Encode (buffer);
            buffer.Context.EventDispatcher.EndElement ("length", -1);
          }
          else throw new Asn1MissingRequiredException("length"); 
        }

        /// <summary>
        /// Null parts are skipped silently, so a partly built value still prints.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (width != null) {
              width.Print(_out, "width", _level+1);
            }
            if (length != null) {
              length.Print(_out, "length", _level+1);
            }
          Indent(_out, _level); _out.WriteLine("}");
        }
    } // end of class VehicleSize
}
