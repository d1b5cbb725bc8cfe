/*
 * Reads and writes trailer motion records in the Packed Encoding Rules (PER) form through the
 * ASN1C runtime buffers, and prints them as indented text. TrailerHistoryPoint is one point: three
 * required values, two optional ones and an open extension slot. TrailerHistoryPointList wraps 1
 * to 23 points and hands each one to the point's own Decode, Encode and Print. TrailerMass is a
 * bounded integer. Every Decode and Encode reports element boundaries to the buffer's
 * Context.EventDispatcher, and the two must walk the fields in the same order because PER carries
 * no field tags.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
/// <summary>
/// Field order here is the wire order. The presence of the two optional fields is signalled by bits
/// written before any value.
/// </summary>
public class TrailerHistoryPoint : Asn1Seq {
  // TrailerHistoryPoint ::= SEQUENCE { pivotAngle Angle, -- to align with Angle defined in J2735 -- timeOffset TimeOffset, -- to align with TimeOffset  defined in J2735 -- positionOffset Node-XY-24b, -- to align with Node-XY-24b defined in J2735
  // elevationOffset    VertOffset-B07                      OPTIONAL, -- to align with VertOffset-B07 defined in J2735
  // heading           CoarseHeading        OPTIONAL  -- to align with CoarseHeading defined in J2735
  // }
  public Angle     pivotAngle;
  public TimeOffset     timeOffset;
  public Node_XY_24b     positionOffset;
  public VertOffset_B07     elevationOffset;
  public CoarseHeading     heading;
  /// <summary>
  /// Holds the extension values that follow the root fields. When it is null or empty, Encode
  /// clears the extension bit and writes no extension.
  /// </summary>
  public Asn1OpenExt extElem1;
  // TrailerHistoryPoint

  public string AsnTypeName {
    get { return "TrailerHistoryPoint"; }
  }

  /// <summary>
  /// Runs once, before the type is first used, and passes the runtime settings held in _DSRCValues
  /// to Asn1Type.
  /// </summary>
  static TrailerHistoryPoint() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  public TrailerHistoryPoint() { Init(); }

  /// <summary>
  /// Stores the given objects as they are. The three-argument forms leave elevationOffset and
  /// heading null, so Encode marks those fields absent.
  /// </summary>
  public TrailerHistoryPoint(Angle pivotAngle_, TimeOffset timeOffset_, Node_XY_24b positionOffset_, VertOffset_B07 elevationOffset_, CoarseHeading heading_) {
    pivotAngle = pivotAngle_;
    timeOffset = timeOffset_;
    positionOffset = positionOffset_;
    elevationOffset = elevationOffset_;
    heading = heading_;
  }
  public TrailerHistoryPoint(Angle pivotAngle_, TimeOffset timeOffset_, Node_XY_24b positionOffset_) {
    pivotAngle = pivotAngle_;
    timeOffset = timeOffset_;
    positionOffset = positionOffset_;
  }
  /// <summary>
  /// Wraps raw numbers in their field types. positionOffset is still passed as an object because it
  /// is a composite node.
  /// </summary>
  public TrailerHistoryPoint(long pivotAngle_, long timeOffset_, Node_XY_24b positionOffset_, long elevationOffset_, long heading_) {
    pivotAngle = new Angle(pivotAngle_);
    timeOffset = new TimeOffset(timeOffset_);
    positionOffset = positionOffset_;
    elevationOffset = new VertOffset_B07(elevationOffset_);
    heading = new CoarseHeading(heading_);
  }
  public TrailerHistoryPoint(long pivotAngle_, long timeOffset_, Node_XY_24b positionOffset_) {
    pivotAngle = new Angle(pivotAngle_);
    timeOffset = new TimeOffset(timeOffset_);
    positionOffset = positionOffset_;
  }

  /// <summary>
  /// Resets every field to null so Decode starts from a blank record. An absent optional field then
  /// stays null instead of keeping an earlier value.
  /// </summary>
  public void Init() {
               
    pivotAngle = null;
    timeOffset = null;
    positionOffset = null;
    elevationOffset = null; // OPTIONAL field
    heading = null; // OPTIONAL field

    extElem1 = null; // extension field
  }

  /// <summary>
  /// Counts the five declared fields plus the extension slot. GetElementValue and GetElementName
  /// use the same indices, 0 to 5.
  /// </summary>
  public override int GetElementCount() {
    return 6;
  }

  public override Object GetElementValue(int index) {
    
    switch (index) {
      case 0: return pivotAngle;
      case 1: return timeOffset;
      case 2: return positionOffset;
      case 3: return elevationOffset;
      case 4: return heading;
      case 5: return extElem1;
    }
    return null;
  }

  /// <summary>
  /// Index 5 (the extension slot) and any index outside 0 to 5 both give null.
  /// </summary>
  public override string GetElementName(int index) {

    switch (index) {
      case 0: return "pivotAngle";
      case 1: return "timeOffset";
      case 2: return "positionOffset";
      case 3: return "elevationOffset";
      case 4: return "heading";
      case 5: break;
        
    }
    return null;
  }

  /// <summary>
  /// Reads the preamble first: one extension bit, then one presence bit per optional field in
  /// declaration order. This matches the three bits Encode writes. For example, a preamble of 0,1,0
  /// means no extensions, an elevation offset present and no heading.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer buffer) {
    Init();

    bool extbit = buffer.DecodeBit("extbit");

    bool elevationOffsetPresent = buffer.DecodeBit("elevationOffsetPresent");

    bool headingPresent = buffer.DecodeBit("headingPresent");

  buffer.
    Context.EventDispatcher.StartElement("pivotAngle", -1);
    pivotAngle = new Angle();
    pivotAngle.Decode(buffer);
    buffer.
    Context.EventDispatcher.EndElement("pivotAngle", -1);


  buffer.
    Context.EventDispatcher.StartElement("timeOffset", -1);
    timeOffset = new TimeOffset();
    timeOffset.Decode(buffer);
    buffer.
    Context.EventDispatcher.EndElement("timeOffset", -1);


  buffer.
    Context.EventDispatcher.StartElement("positionOffset", -1);
    positionOffset = new Node_XY_24b();
    positionOffset.Decode(buffer);
    buffer.
    Context.EventDispatcher.EndElement("positionOffset", -1);
if (elevationOffsetPresent) {
  buffer.
    Context.EventDispatcher.StartElement("elevationOffset", -1);
    elevationOffset = new VertOffset_B07();
    elevationOffset.Decode(buffer);
    buffer.
    Context.EventDispatcher.EndElement("elevationOffset", -1);
 }
 else {
    elevationOffset = null;
  }
if (headingPresent) {
  buffer.
    Context.EventDispatcher.StartElement("heading", -1);
    heading = new CoarseHeading();
    heading.Decode(buffer);
    buffer.
    Context.EventDispatcher.EndElement("heading", -1);
 }
 else {
    heading = null;
  }
    // check for extension bit
    if (extbit) {
      // number of extension bits
      int nBits = buffer.DecodeSmallLength();
   
      // Decode extension map
      int i = 0;
      int extpos = buffer.BitOffset;


      // The length gives how many extension additions follow, and each map bit tells whether that
      // addition is present. With a length of 3 and a map of 1,0,1, the first and third values are
      // decoded as open types. The second slot is set to null, so slot indices stay in line with
      // the map.
      bool[] extMap = new bool[nBits];
      while(i < nBits)
      {
        extMap[i++] = buffer.DecodeBit("unknown");
      }

      // Decode extension values
      i=0;

      if(i < nBits)
      {
         extElem1 = new Asn1OpenExt();
         int idx = 0;
         int j;
         for(j=0; j < nBits; j++)
         {
            if (extMap[i])
            {
              buffer.Context.EventDispatcher.StartElement("...", -1);
              extElem1.DecodeOpenType(buffer, true, idx++);
              buffer.Context.EventDispatcher.EndElement("...", -1);
            }
            else {
              extElem1.SetOpenType(null, idx++);
            }
            i++;
         }
      } // if(i < nBits)
    } // if (extbit) {

  }

  /// <summary>
  /// The extension bit is set only when extElem1 holds at least one value. A null required field
  /// throws Asn1MissingRequiredException, which can happen after the preamble bits are already in
  /// the buffer.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer buffer) {
    bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);
    buffer.EncodeBit(extbit, "extbit");
    buffer.EncodeBit(elevationOffset != null, null);
    buffer.EncodeBit(heading != null, null);


    if (pivotAngle != null) {
    	buffer.Context.EventDispatcher.StartElement("pivotAngle", -1);
		pivotAngle.Encode(buffer);
    	buffer.Context.EventDispatcher.EndElement("pivotAngle", -1);
    }
    else { 
      throw new Asn1MissingRequiredException("pivotAngle");
    }


    if (timeOffset != null) {
    	buffer.Context.EventDispatcher.StartElement("timeOffset", -1);
	   timeOffset.Encode(buffer);
    	buffer.Context.EventDispatcher.EndElement("timeOffset", -1);
    }
    else { 
      throw new Asn1MissingRequiredException("timeOffset");
    }


    if (positionOffset != null) {
    	buffer.Context.EventDispatcher.StartElement("positionOffset", -1);
		positionOffset.Encode(buffer);
    	buffer.Context.EventDispatcher.EndElement("positionOffset", -1);
    }
    else { 
      throw new Asn1MissingRequiredException("positionOffset");
    }

    // Optional values are written only when their presence bit was 1, so each bit and its value
    // always agree.
    if (elevationOffset != null) {
    	buffer.Context.EventDispatcher.StartElement("elevationOffset", -1);
		elevationOffset.Encode(buffer);
    	buffer.Context.EventDispatcher.EndElement("elevationOffset", -1);
    }

    if (heading != null) {
    	buffer.Context.EventDispatcher.StartElement("heading", -1);
    	heading.Encode(buffer);
    	buffer.Context.EventDispatcher.EndElement("heading", -1);
    }

    //Encode extension
    if (extbit) {
      // encode number of extension bits
      int nBits = 0;

      if (extElem1 != null)
        nBits += extElem1.mValue.Count;

      // Writes the count of extension slots, then the presence map, then the values. This is the
      // same order Decode reads them in.
      buffer.EncodeSmallLength(nBits);

      // encode extension map
      if (extElem1 != null && extElem1.mValue.Count > 0)
        extElem1.EncodeExtBits(buffer);

      // encode each extension value    
      if (extElem1 != null && extElem1.mValue.Count > 0)
        extElem1.Encode(buffer);
    }
  }

  /// <summary>
  /// Prints the record as a brace block at the given indent level, with each non-null field one
  /// level deeper. Absent optional fields are left out, not printed empty.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (pivotAngle != null) {    
      pivotAngle.Print(_out, "pivotAngle", _level + 1);
    }
    if (timeOffset != null) {    
      timeOffset.Print(_out, "timeOffset", _level + 1);
    }
    if (positionOffset != null) {    
      positionOffset.Print(_out, "positionOffset", _level + 1);
    }
    if (elevationOffset != null) {
      
      elevationOffset.Print(_out, "elevationOffset", _level + 1);
    }
    if (heading != null) {
      
      heading.Print(_out, "heading", _level + 1);
    }
    if (extElem1 != null) {
      
      string typeName;
      typeName = extElem1.AsnTypeName;
      // Adds the extension's type name in parentheses after extElem1 only when that name is
      // non-empty.
      if (typeName != null && !typeName.Equals("")) {
        typeName = " (" + typeName + ")";
      }
      else {
        typeName = "";
      }
      extElem1.Print(_out, "extElem1" + typeName, _level + 1);
    }
    Indent(_out, _level); _out.WriteLine("}");
  }

} // sequence class TrailerHistoryPoint


/// <summary>
/// Holds the points in elements. The SIZE(1..23) bound is applied to the length count in both
/// Decode and Encode.
/// </summary>
public class TrailerHistoryPointList : Asn1SeqOf {
  // TrailerHistoryPointList ::= SEQUENCE 
//SIZE (1..23)
// OF TrailerHistoryPoint
  public TrailerHistoryPoint[] elements;

  // TrailerHistoryPointList

  public string AsnTypeName {
    get { return "TrailerHistoryPointList"; }
  }

  static TrailerHistoryPointList() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }
  public TrailerHistoryPointList() {
    elements = null;
  }

  /// <summary>
  /// Creates an array of numRecords null slots. Each slot must be filled before Encode, which calls
  /// Encode on every element.
  /// </summary>
  public TrailerHistoryPointList(int numRecords) {
    elements = new TrailerHistoryPoint[numRecords];
  }

  public TrailerHistoryPointList(TrailerHistoryPoint[] elements_) {
    elements = elements_;
  }

  /// <summary>
  /// Reads elements.Length directly, so elements must already be set.
  /// </summary>
  public int getLength() { return elements.Length; }

  /// <summary>
  /// Returns the same array rather than a copy. The assignment works because TrailerHistoryPoint
  /// derives from Asn1Type through Asn1Seq.
  /// </summary>
  public override Asn1Type[] GetElementValues() {
    Asn1Type[] arr = elements;

    return arr;
  }

  public override void Decode(Asn1PerDecodeBuffer buffer) {
    // Sets the 1 to 23 bound before reading the count, so the count is read as a constrained
    // value. For example, a list of 4 points is read as a count of 4 followed by four points.
    buffer.SetSizeConstraint(1L, 23L);

    int numElements = (int)buffer.DecodeLength();
    elements = new TrailerHistoryPoint[numElements];
    for(int _i0 = 0; _i0 < elements.Length; _i0++) {
      buffer.Context.EventDispatcher.StartElement("elements", _i0);
      elements[_i0] = new TrailerHistoryPoint();
      elements[_i0].Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("elements", _i0);
    }
  }

  public override void Encode(Asn1PerEncodeBuffer buffer) {
    buffer.SetSizeConstraint(1L, 23L);

    buffer.EncodeLength(elements.Length);
    for(int _i0 = 0; _i0 < elements.Length; _i0++) {
      // Events name each item "element" with its index, while Decode names them "elements".
      buffer.Context.EventDispatcher.StartElement("elements", _i0);
      elements[_i0].Encode(buffer);
      buffer.Context.EventDispatcher.EndElement("elements", _i0);
    }
  }

  /// <summary>
  /// Prints each point at the caller's level, labelled with the name and its index, such as name
  /// [0] and name [1]. A null array prints nothing.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level) {
    if (elements != null) {
      
      for(int _i0 = 0; _i0 < elements.Length; _i0++) {
        string _0 = _varName + " [" + _i0 + "]";
        elements[_i0].Print(_out, _0, _level);
      }
    }
  }

} // sequence-of class TrailerHistoryPointList
/// <summary>
/// Each step is 200 kg, so a value of 10 stands for 2000 kg and 255 for 51000 kg.
/// </summary>
public class TrailerMass : Asn1Integer {
  // TrailerMass ::= INTEGER (0..255)
  //--units of 200kg / bit
  public string AsnTypeName {
    get { return "TrailerMass"; }
  }

  static TrailerMass() {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }


  public TrailerMass() : base() { }

  public TrailerMass(long value_) : base(value_) { }

  /// <summary>
  /// Passes the 0 to 255 bounds to the base integer codec, which reads the value within that range.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer buffer) {
    Decode(buffer, 0L, 255L);
  }

  /// <summary>
  /// Writes with the same 0 to 255 bounds as Decode, so both sides agree on the field width.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer buffer) {
    Encode(buffer, 0L, 255L);
  }

} // Restricted integer type TrailerMass
}
