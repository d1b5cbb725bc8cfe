/*
 * Reads, writes and prints a record of four acceleration values that always appear in the fixed
 * order long, lat, vert and yaw. The record has no extension bit and no presence bits, so each
 * value is encoded directly after the one before it. Decode clears the fields with Init and then
 * fills them in order. Encode throws on the first field that is still null. Print writes an
 * indented block and skips any null fields.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class AccelerationSet4Way : Asn1Seq
    {
        // Element Declarations

        public Acceleration long_;
        public Acceleration lat;
        public VerticalAcceleration vert;
        public YawRate yaw;

        public String AsnTypeName
        {
            get { return "AccelerationSet4Way"; }
        }

        // Static Constructor

        static AccelerationSet4Way()
        {
            // Runs once, before the type is first used, so every instance shares the settings
            // taken from _DSRCValues.
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Leaves all four fields null. Encode throws until each field is assigned, while Print
        /// simply skips the null ones.
        /// </summary>
        public AccelerationSet4Way()
        {
            Init();
        }

        // Constructor for sequence/set with no optional or default elements */

        public AccelerationSet4Way(Acceleration long__, Acceleration lat_, VerticalAcceleration vert_, YawRate yaw_)
        {
            long_ = long__;
            lat = lat_;
            vert = vert_;
            yaw = yaw_;
        }


        // Constructor from primitive values
        public AccelerationSet4Way(long long__, long lat_, long vert_, long yaw_)
        {
            // Wraps each raw number in its element type without checking it here. For example, (0,
            // 0, 0, 0) builds four wrapped zeros.
            long_ = new Acceleration(long__);
            lat = new Acceleration(lat_);
            vert = new VerticalAcceleration(vert_);
            yaw = new YawRate(yaw_);
        }


        // Init function
        public void Init()
        {
            // Decode calls this first. If decoding fails partway, the fields read so far stay set
            // and the rest are null, rather than holding values from an earlier record.
            long_ = null;	// mandatory element
            lat = null;	// mandatory element
            vert = null;	// mandatory element
            yaw = null;	// mandatory element
        }

        public override int GetElementCount() { return 4; }

        /// <summary>
        /// Indexes 0 to 3 follow the wire order long, lat, vert, yaw. Any other index yields null,
        /// as does a field that is not yet set.
        /// </summary>
        public override Object GetElementValue(int index)
        {
            switch (index) {
                case 0: return (long_);
                case 1: return (lat);
                case 2: return (vert);
                case 3: return (yaw);
            }
            return null;
        }

        public override String GetElementName(int index)
        {
            switch (index) {
                // Reports the schema name long, while the C# field needs its trailing underscore
                // because long is a keyword.
                case 0: return ("long");
                case 1: return ("lat");
                case 2: return ("vert");
                case 3: return ("yaw");
            }
            return null;
        }

        // Decode function
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            // The four values are read back to back with nothing before them. This order must
            // match Encode exactly, since reordering either side shifts every later field.
            buffer.Context.EventDispatcher.StartElement("long_", -1);
            long_ = new Acceleration ();
            long_.Decode(buffer);
          buffer.Context.EventDispatcher.EndElement("long_", -1);

            buffer.Context.EventDispatcher.StartElement("lat", -1);
            lat = new Acceleration ();
            lat.Decode(buffer);
          buffer.Context.EventDispatcher.EndElement("lat", -1);

            buffer.Context.EventDispatcher.StartElement("vert", -1);
            vert = new VerticalAcceleration ();
            vert.Decode(buffer);
          buffer.Context.EventDispatcher.EndElement("vert", -1);

            buffer.Context.EventDispatcher.StartElement("yaw", -1);
            yaw = new YawRate ();
            yaw.Decode(buffer);
          buffer.Context.EventDispatcher.EndElement("yaw", -1);
        }

        // Encode function
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {

	    // Each field is checked just before it is written. A null lat, for example, throws only
	    // after long_ has already gone into the buffer.
	    if (long_ != null) {
            buffer.Context.EventDispatcher.StartElement("long_", -1);
            long_.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("long_", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("long_");
	    }

	    if (lat != null) {
            buffer.Context.EventDispatcher.StartElement("lat", -1);
            lat.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("lat", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("lat");
	    }

	    if (vert != null) {
            buffer.Context.EventDispatcher.StartElement("vert", -1);
            vert.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("vert", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("vert");
	    }

	    if (yaw != null) {
            buffer.Context.EventDispatcher.StartElement("yaw", -1);
            yaw.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("yaw", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("yaw");
	    }
        }

        // Print function
        public override void Print (TextWriter _out, String _varName, int _level)
        {
            // Prints the name and an opening brace, then each set field one level deeper, then the
            // closing brace at the original level.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (long_ != null) {
                long_.Print (_out, "long_", _level+1);
            }
            if (lat != null) {
                lat.Print (_out, "lat", _level+1);
            }
            if (vert != null) {
                vert.Print (_out, "vert", _level+1);
            }
            if (yaw != null) {
                yaw.Print (_out, "yaw", _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // AccelerationSet4Way


} // DSRC 
