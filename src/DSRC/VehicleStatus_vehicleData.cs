/*
 * Holds vehicle body data for a status message: height, bumper heights, mass, trailer weight and
 * an enumerated vehicle type, all of them required. Decode and Encode handle the five elements
 * strictly in the order height, bumpers, mass, trailerWeight, type, with no presence bits, since
 * none can be absent. Decode fills every field, and Encode throws on the first null field it
 * reaches. Print writes whichever fields are set, one level deeper than the sequence name.
 */
namespace DSRC
{

  using DSRC;

  /**
   * Constructor for the <code>VehicleStatus_vehicleData</code> type.
   * The default encode/decode constructor.
   */
  public class VehicleStatus_vehicleData : Com.Objsys.Asn1.Runtime.Asn1Seq
  {
    /// <summary>
    /// All five elements start null, and every one must be set before Encode will succeed.
    /// </summary>
    public VehicleStatus_vehicleData() { Init(); }

    /**
     * Constructor for <code>VehicleStatus_vehicleData</code>.
     */
    public VehicleStatus_vehicleData(
           VehicleHeight height_,
           BumperHeights bumpers_,
           VehicleMass mass_,
           TrailerWeight trailerWeight_,
           VehicleType type_)
    {
      // Stores the references as given; a null argument makes a later Encode throw an exception
      // naming that element.
      height = height_;
      bumpers = bumpers_;
      mass = mass_;
      trailerWeight = trailerWeight_;
      type = type_;
    }

    /**
     * Constructor for element fields with default (nonzero) values.
     */
    public VehicleStatus_vehicleData(
           System.Int64 height_,
           BumperHeights bumpers_,
           System.Int64 mass_,
           System.Int64 trailerWeight_,
           VehicleType type_)
    {
      // The height, mass and trailer weight integers are wrapped in new objects, so a height_ of
      // 150 becomes new VehicleHeight(150); bumpers and type are stored as passed.
      height = new VehicleHeight (height_);
      bumpers = bumpers_;
      mass = new VehicleMass (mass_);
      trailerWeight = new TrailerWeight (trailerWeight_);
      type = type_;
    }

    /**
     * 'height' element
     */
    public VehicleHeight height;

    /**
     * 'bumpers' element
     */
    public BumperHeights bumpers;

    /**
     * 'mass' element
     */
    public VehicleMass mass;

    /**
     * 'trailerWeight' element
     */
    public TrailerWeight trailerWeight;

    /**
     * 'type' element
     */
    public VehicleType type;

    /**
     * The type name.
     */
    public string AsnTypeName { get { return "SEQUENCE"; }}

    /// <summary>
    /// Runs once before the type is first used, handing the two _DSRCValues fields to the Asn1Type
    /// static setters.
    /// </summary>
    static VehicleStatus_vehicleData()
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
      height = null;
      bumpers = null;
      mass = null;
      trailerWeight = null;
      type = null;
    }

    /**
     * Returns the number of elements in this class.
     */
    public override int GetElementCount()
    {
      // Must match the five cases in the index switches below.
      return 5;
    }

    /**
     * Returns the value of the indexed element as an Object.
     * @param index Index of element to return. Returns null for an index out of range.
     */
    public override object GetElementValue(int index)
    {
      // Position 4 holds the VehicleType enumeration value, not a numeric wrapper like positions
      // 0, 2 and 3.
      switch (index)
      {
        case 0:
          return height;
        case 1:
          return bumpers;
        case 2:
          return mass;
        case 3:
          return trailerWeight;
        case 4:
          return type;
        default:
          return null;
      }
    }

    public override string GetElementName(int index)
    {
      switch (index)
      {
        case 0:
          return "height";
        case 1:
          return "bumpers";
        case 2:
          return "mass";
        case 3:
          return "trailerWeight";
        case 4:
          return "type";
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
      // With no presence bits, Decode relies on reading the elements in the same fixed order in
      // which Encode writes them.
      Init();
      buffer.Context.EventDispatcher.StartElement("height", -1);
      height = new VehicleHeight();
      height.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("height", -1);
      buffer.Context.EventDispatcher.StartElement("bumpers", -1);
      // BumperHeights is decoded into a new object like the numeric elements, whereas type below
      // goes through the enumeration lookup.
      bumpers = new BumperHeights();
      bumpers.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("bumpers", -1);
      buffer.Context.EventDispatcher.StartElement("mass", -1);
      mass = new VehicleMass();
      mass.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("mass", -1);
      buffer.Context.EventDispatcher.StartElement("trailerWeight", -1);
      trailerWeight = new TrailerWeight();
      trailerWeight.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("trailerWeight", -1);
      buffer.Context.EventDispatcher.StartElement("type", -1);
      // DecodeEnumValue reads the raw index, and ValueOf returns the matching VehicleType value;
      // as the last element, it leaves the buffer positioned just past the whole sequence.
      int enumVal = VehicleType.DecodeEnumValue(buffer);
      type = VehicleType.ValueOf(enumVal);
      buffer.Context.EventDispatcher.EndElement("type", -1);
    }

    /**
     * Encodes this Asn1Type into the specified aligned packed encoding
     * rules (PER) output buffer.
     * @param buffer Buffer in which to place encoded data.
     */
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // The checks run in element order, so if mass is null, height and bumpers are already
      // written when Asn1MissingRequiredException naming mass is thrown.
      if (height != null) {
        buffer.Context.EventDispatcher.StartElement("height", -1);
        height.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("height", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("height");
      if (bumpers != null) {
        buffer.Context.EventDispatcher.StartElement("bumpers", -1);
        bumpers.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("bumpers", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("bumpers");
      if (mass != null) {
        buffer.Context.EventDispatcher.StartElement("mass", -1);
        mass.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("mass", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("mass");
      if (trailerWeight != null) {
        buffer.Context.EventDispatcher.StartElement("trailerWeight", -1);
        trailerWeight.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("trailerWeight", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("trailerWeight");
      if (type != null) {
        buffer.Context.EventDispatcher.StartElement("type", -1);
        type.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("type", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("type");
    }

    /**
     * Prints this Asn1Type to the print stream.
     * @param out TextWriter used to print output.
     * @param varName Name to associate with this Asn1Type.
     * @param level The indent level to use when pretty printing the output.
     */
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      // Print never throws on null fields; it skips them, so a partly filled instance still
      // prints.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (height != null)
      {
        height.Print(_out, "height", _level + 1);
      }
      if (bumpers != null)
      {
        bumpers.Print(_out, "bumpers", _level + 1);
      }
      if (mass != null)
      {
        mass.Print(_out, "mass", _level + 1);
      }
      if (trailerWeight != null)
      {
        trailerWeight.Print(_out, "trailerWeight", _level + 1);
      }
      if (type != null)
      {
        type.Print(_out, "type", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } /* End of VehicleStatus_vehicleData 'Asn1Seq' class */

}
