/*
 * Holds five optional parts of a vehicle status message and moves them between these fields and an
 * aligned PER buffer: a four-way acceleration set, a vertical acceleration threshold, two
 * enumerated confidences and a confidence set. Decode first reads one presence bit per element in
 * field order, then decodes only the elements whose bit was set. Encode writes the same five bits
 * from null checks, then writes the non-null elements in the same order. Print walks the fields in
 * that order too, and the index-based accessors expose them as positions 0 to 4.
 */
namespace DSRC
{

  using DSRC;

  /**
   * Constructor for the <code>VehicleStatus_accelSets</code> type.
   * The default encode/decode constructor.
   */
  public class VehicleStatus_accelSets : Com.Objsys.Asn1.Runtime.Asn1Seq
  {
    /// <summary>
    /// Init leaves every element null, so an instance built this way encodes as five zero presence
    /// bits and nothing else.
    /// </summary>
    public VehicleStatus_accelSets() { Init(); }

    /**
     * Constructor for <code>VehicleStatus_accelSets</code>.
     */
    public VehicleStatus_accelSets(
           AccelerationSet4Way accel4way_,
           VerticalAccelerationThreshold vertAccelThres_,
           YawRateConfidence yawRateCon_,
           AccelerationConfidence hozAccelCon_,
           ConfidenceSet confidenceSet_)
    {
      // The full constructor stores the references as given; any argument may be null, which later
      // marks that element absent in Encode and Print.
      accel4way = accel4way_;
      vertAccelThres = vertAccelThres_;
      yawRateCon = yawRateCon_;
      hozAccelCon = hozAccelCon_;
      confidenceSet = confidenceSet_;
    }

    /**
     * 'accel4way' element
     */
    public AccelerationSet4Way accel4way;

    /**
     * 'vertAccelThres' element
     */
    public VerticalAccelerationThreshold vertAccelThres;

    /**
     * 'yawRateCon' element
     */
    public YawRateConfidence yawRateCon;

    /**
     * 'hozAccelCon' element
     */
    public AccelerationConfidence hozAccelCon;

    /**
     * 'confidenceSet' element
     */
    public ConfidenceSet confidenceSet;

    /**
     * The type name.
     */
    public string AsnTypeName { get { return "SEQUENCE"; }}

    /// <summary>
    /// Runs once before the first use of this type and passes _DSRCValues._rtkey and
    /// _DSRCValues._licLocation to the static setters on Asn1Type, so the runtime has them before
    /// any instance encodes or decodes.
    /// </summary>
    static VehicleStatus_accelSets()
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
      // Decode calls this first so that no element from an earlier decode survives on a reused
      // instance when its presence bit is clear.
      accel4way = null;
      vertAccelThres = null;
      yawRateCon = null;
      hozAccelCon = null;
      confidenceSet = null;
    }

    /**
     * Returns the number of elements in this class.
     */
    public override int GetElementCount()
    {
      // Must equal the number of cases in GetElementValue and GetElementName, because callers walk
      // the indices 0 through count minus one.
      return 5;
    }

    /**
     * Returns the value of the indexed element as an Object.
     * @param index Index of element to return. Returns null for an index out of range.
     */
    public override object GetElementValue(int index)
    {
      // The index order matches the order of the presence bits and element bodies in Encode and
      // Decode; an index outside 0 to 4 gives null.
      switch (index)
      {
        case 0:
          return accel4way;
        case 1:
          return vertAccelThres;
        case 2:
          return yawRateCon;
        case 3:
          return hozAccelCon;
        case 4:
          return confidenceSet;
        default:
          return null;
      }
    }

    public override string GetElementName(int index)
    {
      switch (index)
      {
        case 0:
          return "accel4way";
        case 1:
          return "vertAccelThres";
        case 2:
          return "yawRateCon";
        case 3:
          return "hozAccelCon";
        case 4:
          return "confidenceSet";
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
      bool accel4wayPresent = buffer.DecodeBit("accel4wayPresent");
      // All five bits are read before any element body because the encoding puts every presence
      // bit up front; reading a body in between would misalign every later read.
      bool vertAccelThresPresent = buffer.DecodeBit("vertAccelThresPresent");
      bool yawRateConPresent = buffer.DecodeBit("yawRateConPresent");
      bool hozAccelConPresent = buffer.DecodeBit("hozAccelConPresent");
      bool confidenceSetPresent = buffer.DecodeBit("confidenceSetPresent");

      // Each block runs only if its bit was set, and the StartElement and EndElement calls bracket
      // the element's decode on the buffer's event dispatcher under its name.
      if (accel4wayPresent) {
        buffer.Context.EventDispatcher.StartElement("accel4way", -1);
        accel4way = new AccelerationSet4Way();
        accel4way.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("accel4way", -1);
      }
      else accel4way = null;

      if (vertAccelThresPresent) {
        buffer.Context.EventDispatcher.StartElement("vertAccelThres", -1);
        vertAccelThres = new VerticalAccelerationThreshold();
        vertAccelThres.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("vertAccelThres", -1);
      }
      else vertAccelThres = null;

      if (yawRateConPresent) {
        buffer.Context.EventDispatcher.StartElement("yawRateCon", -1);
        // Enumerated elements are not decoded into a fresh object; DecodeEnumValue reads the raw
        // index from the buffer, and ValueOf maps it to the YawRateConfidence value that the field
        // then holds.
        int enumVal = YawRateConfidence.DecodeEnumValue(buffer);
        yawRateCon = YawRateConfidence.ValueOf(enumVal);
        buffer.Context.EventDispatcher.EndElement("yawRateCon", -1);
      }
      else yawRateCon = null;

      if (hozAccelConPresent) {
        buffer.Context.EventDispatcher.StartElement("hozAccelCon", -1);
        int enumVal = AccelerationConfidence.DecodeEnumValue(buffer);
        hozAccelCon = AccelerationConfidence.ValueOf(enumVal);
        buffer.Context.EventDispatcher.EndElement("hozAccelCon", -1);
      }
      else hozAccelCon = null;

      if (confidenceSetPresent) {
        buffer.Context.EventDispatcher.StartElement("confidenceSet", -1);
        confidenceSet = new ConfidenceSet();
        confidenceSet.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("confidenceSet", -1);
      }
      else confidenceSet = null;
    }

    /**
     * Encodes this Asn1Type into the specified aligned packed encoding
     * rules (PER) output buffer.
     * @param buffer Buffer in which to place encoded data.
     */
    public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // Presence comes only from null checks: with only yawRateCon set, for example, the preamble
      // is 0,0,1,0,0, followed by yawRateCon's own encoding.
      buffer.EncodeBit(accel4way != null, null);
      buffer.EncodeBit(vertAccelThres != null, null);
      buffer.EncodeBit(yawRateCon != null, null);
      buffer.EncodeBit(hozAccelCon != null, null);
      buffer.EncodeBit(confidenceSet != null, null);

      // Bodies follow in the same order as the bits; reordering these blocks without changing
      // Decode in the same way would make the reader assign the data to the wrong element.
      if (accel4way != null) {
        buffer.Context.EventDispatcher.StartElement("accel4way", -1);
        accel4way.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("accel4way", -1);
      }
      if (vertAccelThres != null) {
        buffer.Context.EventDispatcher.StartElement("vertAccelThres", -1);
        vertAccelThres.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("vertAccelThres", -1);
      }
      if (yawRateCon != null) {
        buffer.Context.EventDispatcher.StartElement("yawRateCon", -1);
        yawRateCon.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("yawRateCon", -1);
      }
      if (hozAccelCon != null) {
        buffer.Context.EventDispatcher.StartElement("hozAccelCon", -1);
        hozAccelCon.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("hozAccelCon", -1);
      }
      if (confidenceSet != null) {
        buffer.Context.EventDispatcher.StartElement("confidenceSet", -1);
        confidenceSet.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("confidenceSet", -1);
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
      // Prints the name and an opening brace at the given level and each present element one level
      // deeper; absent elements produce no line, so an empty instance prints only the two braces.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (accel4way != null)
      {
        accel4way.Print(_out, "accel4way", _level + 1);
      }
      if (vertAccelThres != null)
      {
        vertAccelThres.Print(_out, "vertAccelThres", _level + 1);
      }
      if (yawRateCon != null)
      {
        yawRateCon.Print(_out, "yawRateCon", _level + 1);
      }
      if (hozAccelCon != null)
      {
        hozAccelCon.Print(_out, "hozAccelCon", _level + 1);
      }
      if (confidenceSet != null)
      {
        confidenceSet.Print(_out, "confidenceSet", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } /* End of VehicleStatus_accelSets 'Asn1Seq' class */

}
