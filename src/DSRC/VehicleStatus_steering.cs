/*
 * Holds steering data for a vehicle status message: a required steering wheel angle plus an
 * optional confidence, rate of change and driving wheel angle. Decode reads three presence bits,
 * for confidence, rate and wheels, then always decodes the angle, then the optional elements whose
 * bits were set. Encode produces the same layout from null checks. The angle has no bit of its
 * own, and Encode throws if it is null. Print and the index accessors follow the same element
 * order.
 */
namespace DSRC
{

  using DSRC;

  /**
   * Constructor for the <code>VehicleStatus_steering</code> type.
   * The default encode/decode constructor.
   */
  public class VehicleStatus_steering : Com.Objsys.Asn1.Runtime.Asn1Seq
  {
    /// <summary>
    /// Init leaves angle null, so this instance cannot be encoded until angle is set.
    /// </summary>
    public VehicleStatus_steering() { Init(); }

    /**
     * Constructor for <code>VehicleStatus_steering</code>.
     */
    public VehicleStatus_steering(
           SteeringWheelAngle angle_,
           SteeringWheelAngleConfidence confidence_,
           SteeringWheelAngleRateOfChange rate_,
           DrivingWheelAngle wheels_)
    {
      // Stores the four references as given; passing null for confidence, rate or wheels marks
      // that element absent when encoding.
      angle = angle_;
      confidence = confidence_;
      rate = rate_;
      wheels = wheels_;
    }

    /**
     * Constructor for element fields with default (nonzero) values.
     */
    public VehicleStatus_steering(
           SteeringWheelAngle angle_)
    {
      // Sets only the required angle; the other three fields keep their default null, so Encode
      // writes presence bits 0,0,0 followed by the angle.
      angle = angle_;
    }

    /**
     * Constructor for element fields with default (nonzero) values.
     */
    public VehicleStatus_steering(
           System.Int64 angle_,
           SteeringWheelAngleConfidence confidence_,
           System.Int64 rate_,
           System.Int64 wheels_)
    {
      // The integer arguments are wrapped in new SteeringWheelAngle,
      // SteeringWheelAngleRateOfChange and DrivingWheelAngle objects, while the confidence
      // enumeration object is stored as passed.
      angle = new SteeringWheelAngle (angle_);
      confidence = confidence_;
      rate = new SteeringWheelAngleRateOfChange (rate_);
      wheels = new DrivingWheelAngle (wheels_);
    }

    /**
     * Constructor for element fields with default (nonzero) values.
     */
    public VehicleStatus_steering(
           System.Int64 angle_)
    {
      angle = new SteeringWheelAngle (angle_);
    }

    /**
     * 'angle' element
     */
    public SteeringWheelAngle angle;

    /**
     * 'confidence' element
     */
    public SteeringWheelAngleConfidence confidence;

    /**
     * 'rate' element
     */
    public SteeringWheelAngleRateOfChange rate;

    /**
     * 'wheels' element
     */
    public DrivingWheelAngle wheels;

    /**
     * The type name.
     */
    public string AsnTypeName { get { return "SEQUENCE"; }}

    /// <summary>
    /// Runs once before the type is first used, handing the two _DSRCValues fields to the Asn1Type
    /// static setters.
    /// </summary>
    static VehicleStatus_steering()
    {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_DSRCValues._licLocation);
    }


/* ---------------------------------------------------------------
 *                            METHODS
 * --------------------------------------------------------------- */

    /**
     * Initializes all data members of this class with their default
     * values.
     */
    public void Init()
    {
      angle = null;
      confidence = null;
      rate = null;
      wheels = null;
    }

    /**
     * Returns the number of elements in this class.
     */
    public override int GetElementCount()
    {
      // Counts four elements, including the required angle that has no presence bit.
      return 4;
    }

    /**
     * Returns the value of the indexed element as an Object.
     * @param index Index of element to return. Returns null for an index out of range.
     */
    public override object GetElementValue(int index)
    {
      switch (index)
      {
        case 0:
          return angle;
        case 1:
          return confidence;
        case 2:
          return rate;
        case 3:
          return wheels;
        default:
          return null;
      }
    }

    public override string GetElementName(int index)
    {
      switch (index)
      {
        case 0:
          return "angle";
        case 1:
          return "confidence";
        case 2:
          return "rate";
        case 3:
          return "wheels";
        default:
          return null;
      }
    }

    /**
     * Decodes this Asn1Type from the specified aligned packed encoding
     * rules (PER) input buffer.
     * @param buffer Buffer containing encoded data to be decoded.
     */
    public override void Decode(Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      Init();

      // OPTIONAL preamble bits
      bool confidencePresent = buffer.DecodeBit("confidencePresent");
      // Only three bits are read because angle is required; adding a bit here without a matching
      // bit in Encode would shift every later read.
      bool ratePresent = buffer.DecodeBit("ratePresent");
      bool wheelsPresent = buffer.DecodeBit("wheelsPresent");

      // The required angle comes after the three bits but before any optional body, which matches
      // where Encode places it.
      buffer.Context.EventDispatcher.StartElement("angle", -1);
      angle = new SteeringWheelAngle();
      angle.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("angle", -1);

      if (confidencePresent) {
        buffer.Context.EventDispatcher.StartElement("confidence", -1);
        // Confidence is an enumeration, so its raw index is read with DecodeEnumValue and mapped
        // through ValueOf to a SteeringWheelAngleConfidence value, rather than decoded into a new
        // object.
        int enumVal = SteeringWheelAngleConfidence.DecodeEnumValue(buffer);
        confidence = SteeringWheelAngleConfidence.ValueOf(enumVal);
        buffer.Context.EventDispatcher.EndElement("confidence", -1);
      }
      else confidence = null;

      if (ratePresent) {
        buffer.Context.EventDispatcher.StartElement("rate", -1);
        rate = new SteeringWheelAngleRateOfChange();
        rate.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("rate", -1);
      }
      else rate = null;

      if (wheelsPresent) {
        buffer.Context.EventDispatcher.StartElement("wheels", -1);
        wheels = new DrivingWheelAngle();
        wheels.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("wheels", -1);
      }
      else wheels = null;
    }

    /**
     * Encodes this Asn1Type into the specified aligned packed encoding
     * rules (PER) output buffer.
     * @param buffer Buffer in which to place encoded data.
     */
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // With angle and wheels set, for example, the preamble is 0,0,1, followed by the angle and
      // then wheels.
      buffer.EncodeBit(confidence != null, null);
      buffer.EncodeBit(rate != null, null);
      buffer.EncodeBit(wheels != null, null);

      // The three bits above are already written when a null angle sends this branch to throw
      // Asn1MissingRequiredException.
      if (angle != null) {
        buffer.Context.EventDispatcher.StartElement("angle", -1);
        angle.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("angle", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException("angle");
      if (confidence != null) {
        buffer.Context.EventDispatcher.StartElement("confidence", -1);
        confidence.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("confidence", -1);
      }
      if (rate != null) {
        buffer.Context.EventDispatcher.StartElement("rate", -1);
        rate.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("rate", -1);
      }
      if (wheels != null) {
        buffer.Context.EventDispatcher.StartElement("wheels", -1);
        wheels.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("wheels", -1);
      }
    }

    /**
     * Prints this Asn1Type to the print stream.
     * @param out TextWriter used to print output.
     * @param varName Name to associate with this Asn1Type.
     * @param level The indent level to use when pretty printing the output.
     */
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      // Print leaves out any null element, including a null angle, so its output does not show
      // whether an instance can be encoded.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (angle != null)
      {
        angle.Print(_out, "angle", _level + 1);
      }
      if (confidence != null)
      {
        confidence.Print(_out, "confidence", _level + 1);
      }
      if (rate != null)
      {
        rate.Print(_out, "rate", _level + 1);
      }
      if (wheels != null)
      {
        wheels.Print(_out, "wheels", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } /* End of VehicleStatus_steering 'Asn1Seq' class */

}
