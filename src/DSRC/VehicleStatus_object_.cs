/*
 * Holds a reported obstacle as three required parts, a distance, a direction held as an Angle and
 * a DDateTime, and reads, writes and prints them through the aligned PER buffer. None of the
 * elements is optional, so neither Decode nor Encode uses presence bits. Both handle the elements
 * strictly in the order obDist, obDirect, dateTime. Encode refuses an instance with any element
 * null, while Print simply skips null elements.
 */
namespace DSRC
{

  using DSRC;

  /**
   * Constructor for the <code>VehicleStatus_object_</code> type.
   * The default encode/decode constructor.
   */
  public class VehicleStatus_object_ : Com.Objsys.Asn1.Runtime.Asn1Seq
  {
    /// <summary>
    /// A default-built instance has all three elements null, so it must be filled in before Encode,
    /// or that call throws.
    /// </summary>
    public VehicleStatus_object_() { Init(); }

    /**
     * Constructor for <code>VehicleStatus_object_</code>.
     */
    public VehicleStatus_object_(
           ObstacleDistance obDist_,
           Angle obDirect_,
           DDateTime dateTime_)
    {
      obDist = obDist_;
      obDirect = obDirect_;
      dateTime = dateTime_;
    }

    /**
     * Constructor for element fields with default (nonzero) values.
     */
    public VehicleStatus_object_(
           System.Int64 obDist_,
           System.Int64 obDirect_,
           DDateTime dateTime_)
    {
      // This overload wraps the raw integers in new ObstacleDistance and Angle objects, so 5 and
      // 90 become ObstacleDistance(5) and Angle(90); the DDateTime is stored as passed.
      obDist = new ObstacleDistance (obDist_);
      obDirect = new Angle (obDirect_);
      dateTime = dateTime_;
    }

    /**
     * 'obDist' element
     */
    public ObstacleDistance obDist;

    /**
     * 'obDirect' element
     */
    public Angle obDirect;

    /**
     * 'dateTime' element
     */
    public DDateTime dateTime;

    /**
     * The type name.
     */
    public string AsnTypeName { get { return "SEQUENCE"; }}

    /// <summary>
    /// Runs once before the type is first used, handing the two _DSRCValues fields to the Asn1Type
    /// static setters.
    /// </summary>
    static VehicleStatus_object_()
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
      obDist = null;
      obDirect = null;
      dateTime = null;
    }

    /**
     * Returns the number of elements in this class.
     */
    public override int GetElementCount()
    {
      // Kept in step with the three cases of the two index switches below.
      return 3;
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
          return obDist;
        case 1:
          return obDirect;
        case 2:
          return dateTime;
        default:
          return null;
      }
    }

    public override string GetElementName(int index)
    {
      switch (index)
      {
        case 0:
          return "obDist";
        case 1:
          return "obDirect";
        case 2:
          return "dateTime";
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
      // Decode creates all three elements, so after a normal return none of them is null; if a
      // nested Decode throws, the later fields stay null from Init.
      Init();
      buffer.Context.EventDispatcher.StartElement("obDist", -1);
      obDist = new ObstacleDistance();
      obDist.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("obDist", -1);
      buffer.Context.EventDispatcher.StartElement("obDirect", -1);
      obDirect = new Angle();
      obDirect.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("obDirect", -1);
      buffer.Context.EventDispatcher.StartElement("dateTime", -1);
      dateTime = new DDateTime();
      dateTime.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("dateTime", -1);
    }

    /**
     * Encodes this Asn1Type into the specified aligned packed encoding
     * rules (PER) output buffer.
     * @param buffer Buffer in which to place encoded data.
     */
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // Each element is written before the next one is checked, so if obDirect is null the obDist
      // data is already in the buffer when Asn1MissingRequiredException naming obDirect is thrown.
      if (obDist != null) {
        buffer.Context.EventDispatcher.StartElement("obDist", -1);
        obDist.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("obDist", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("obDist");
      if (obDirect != null) {
        buffer.Context.EventDispatcher.StartElement("obDirect", -1);
        obDirect.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("obDirect", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("obDirect");
      if (dateTime != null) {
        buffer.Context.EventDispatcher.StartElement("dateTime", -1);
        dateTime.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("dateTime", -1);
      }
      else throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException
            ("dateTime");
    }

    /**
     * Prints this Asn1Type to the print stream.
     * @param out TextWriter used to print output.
     * @param varName Name to associate with this Asn1Type.
     * @param level The indent level to use when pretty printing the output.
     */
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      // Unlike Encode, Print accepts null elements and just leaves their lines out.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (obDist != null)
      {
        obDist.Print(_out, "obDist", _level + 1);
      }
      if (obDirect != null)
      {
        obDirect.Print(_out, "obDirect", _level + 1);
      }
      if (dateTime != null)
      {
        dateTime.Print(_out, "dateTime", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } /* End of VehicleStatus_object_ 'Asn1Seq' class */

}
