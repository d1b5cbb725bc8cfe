/*
 * Reads, writes and prints a record of three confidence levels, in the fixed order yawRate,
 * acceleration and steeringWheelAngle. Every field is mandatory and there is no extension bit, so
 * the values follow one another on the wire with no bits before them. Decode reads each value as
 * an enumeration number and turns it into an object of that field's type. Encode hands each field
 * to its own encoder and throws on the first one that is null. Print writes an indented block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
    public class AccelSteerYawRateConfidence : Asn1Seq
    {
        // Element Declarations

        public YawRateConfidence yawRate;
        public AccelerationConfidence acceleration;
        public SteeringWheelAngleConfidence steeringWheelAngle;

        public String AsnTypeName
        {
            get { return "AccelSteerYawRateConfidence"; }
        }

        // Static Constructor

        static AccelSteerYawRateConfidence()
        {
            // Runs once before the type is first used, so all instances share the settings taken
            // from _DSRCValues.
            _SetKey2(_DSRCValues._rtkey);
            _SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Starts with every field null. Encode fails until all three are assigned, while Print
        /// just leaves out the null ones.
        /// </summary>
        public AccelSteerYawRateConfidence()
        {
            Init();
        }

        // Constructor for sequence/set with no optional or default elements */

        public AccelSteerYawRateConfidence(YawRateConfidence yawRate_, AccelerationConfidence acceleration_, SteeringWheelAngleConfidence steeringWheelAngle_)
        {
            yawRate = yawRate_;
            acceleration = acceleration_;
            steeringWheelAngle = steeringWheelAngle_;
        }


        // Init function
        public void Init()
        {
            // Decode calls this first, so a failed decode leaves null in the fields it had not
            // reached yet, rather than values from an earlier record.
            yawRate = null;	// mandatory element
            acceleration = null;	// mandatory element
            steeringWheelAngle = null;	// mandatory element
        }

        public override int GetElementCount() { return 3; }

        public override Object GetElementValue(int index)
        {
            // Indexes follow the wire order, 0 yawRate, 1 acceleration and 2 steeringWheelAngle.
            // Anything else yields null.
            switch (index) {
                case 0: return (yawRate);
                case 1: return (acceleration);
                case 2: return (steeringWheelAngle);
            }
            return null;
        }

        public override String GetElementName(int index)
        {
            switch (index) {
                case 0: return ("yawRate");
                case 1: return ("acceleration");
                case 2: return ("steeringWheelAngle");
            }
            return null;
        }

        // Decode function
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            Init();

            // Decode reads the three fields in the same order Encode writes them. Swapping either
            // side would make each level read the bits meant for another.
            buffer.Context.EventDispatcher.StartElement("yawRate", -1);
            int _yawRate;
            // DecodeEnumValue consumes the bits for the number and ValueOf turns that number into
            // a YawRateConfidence object. The same two steps repeat for the other two fields.
            _yawRate = YawRateConfidence.DecodeEnumValue(buffer);
            yawRate = YawRateConfidence.ValueOf (_yawRate);
          buffer.Context.EventDispatcher.EndElement("yawRate", -1);

            buffer.Context.EventDispatcher.StartElement("acceleration", -1);
            int _acceleration;
            _acceleration = AccelerationConfidence.DecodeEnumValue(buffer);
            acceleration = AccelerationConfidence.ValueOf (_acceleration);
          buffer.Context.EventDispatcher.EndElement("acceleration", -1);

            buffer.Context.EventDispatcher.StartElement("steeringWheelAngle", -1);
            int _steeringWheelAngle;
            _steeringWheelAngle = SteeringWheelAngleConfidence.DecodeEnumValue(buffer);
            steeringWheelAngle = SteeringWheelAngleConfidence.ValueOf (_steeringWheelAngle);
          buffer.Context.EventDispatcher.EndElement("steeringWheelAngle", -1);
        }

        // Encode function
        public override void Encode(Asn1PerEncodeBuffer buffer)
        {

	    // A null field throws only when it is reached, so a null acceleration fails after yawRate
	    // has already been written.
	    if (yawRate != null) {
            buffer.Context.EventDispatcher.StartElement("yawRate", -1);
            yawRate.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("yawRate", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("yawRate");
	    }

	    if (acceleration != null) {
            buffer.Context.EventDispatcher.StartElement("acceleration", -1);
            acceleration.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("acceleration", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("acceleration");
	    }

	    if (steeringWheelAngle != null) {
            buffer.Context.EventDispatcher.StartElement("steeringWheelAngle", -1);
            steeringWheelAngle.Encode(buffer);
            buffer.Context.EventDispatcher.EndElement("steeringWheelAngle", -1);
            }
	    else {
	      throw new Asn1MissingRequiredException("steeringWheelAngle");
	    }
        }

        // Print function
        public override void Print (TextWriter _out, String _varName, int _level)
        {
            // Opens a brace at the given level, prints each set field one level deeper, and then
            // closes the brace.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (yawRate != null) {
                yawRate.Print (_out, "yawRate", _level+1);
            }
            if (acceleration != null) {
                acceleration.Print (_out, "acceleration", _level+1);
            }
            if (steeringWheelAngle != null) {
                steeringWheelAngle.Print (_out, "steeringWheelAngle", _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // AccelSteerYawRateConfidence


} // DSRC 
