/*
 * Maps the GenericLane, GenericSignage and related record types of the DSRC map messages onto the
 * ASN.1 runtime, so they can be read from and written to PER bit buffers and printed as indented
 * text. Each type decodes by reading its own preamble or length first and then calling Decode on
 * its child types in a fixed schema order. Encode mirrors that order exactly, so any change to one
 * side must be repeated on the other. Both passes report every step to the buffer's context event
 * dispatcher as a start and end element pair. Print walks the same tree and writes each child one
 * indent level deeper.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
/// <summary>
/// A lane record with three required members (laneID, laneAttributes, nodeList), seven optional
/// members whose presence is carried by preamble bits, and an extension list that holds additions
/// decoded as open types. A null field means the member is absent, and Encode treats a null
/// required field as an error.
/// </summary>
public class GenericLane 
: Asn1Seq {
  
  public LaneID            laneID;
  
  /// <summary>
  /// Optional members are null when absent. Decode sets them to null when their bit is clear, and
  /// Encode writes one presence bit for each of them in this declaration order.
  /// </summary>
  public DescriptiveName   name;                     /* OPTIONAL */
  public ApproachID        ingressApproach;          /* OPTIONAL */
  public ApproachID        egressApproach;           /* OPTIONAL */
  public LaneAttributes    laneAttributes;
  public AllowedManeuvers  maneuvers;                /* OPTIONAL */
  public NodeListXY        nodeList;
  public ConnectsToList    connectsTo;               /* OPTIONAL */
  public OverlayLaneList   overlays;                 /* OPTIONAL */

  /// <summary>
  /// Holds 1 to 4 RegionalExtension entries when present.
  /// </summary>
  public GenericLane_regional regional;              /* OPTIONAL */

  /// <summary>
  /// Holds extension additions decoded as open types, with one slot per extension bit, including
  /// null slots for bits that were zero. A null or empty list makes Encode write a cleared
  /// extension bit.
  /// </summary>
  public Asn1OpenExt       extElem1;                 /* extension list */

  public string AsnTypeName { get { return "GenericLane"; } }
   
  /// <summary>
  /// Passes the _DSRCValues settings to the Asn1Type runtime once, before the first GenericLane is
  /// created or used.
  /// </summary>
  static GenericLane() 
  {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }

  public GenericLane()  { Init(); }

  /// <summary>
  /// Stores the given objects as they are. Passing null for an optional member leaves it absent,
  /// and extElem1 stays null.
  /// </summary>
  public GenericLane(
    LaneID laneID_,
    DescriptiveName name_,
    ApproachID ingressApproach_,
    ApproachID egressApproach_,
    LaneAttributes laneAttributes_,
    AllowedManeuvers maneuvers_,
    NodeListXY nodeList_,
    ConnectsToList connectsTo_,
    OverlayLaneList overlays_,
    GenericLane_regional regional_
  )
   {
    laneID = laneID_;
    name = name_;
    ingressApproach = ingressApproach_;
    egressApproach = egressApproach_;
    laneAttributes = laneAttributes_;
    maneuvers = maneuvers_;
    nodeList = nodeList_;
    connectsTo = connectsTo_;
    overlays = overlays_;
    regional = regional_;
  }

  /// <summary>
  /// Sets only the required members, so every optional member and the extension list stay null and
  /// are encoded as absent.
  /// </summary>
  public GenericLane(
    LaneID laneID_,
    LaneAttributes laneAttributes_,
    NodeListXY nodeList_
  )
   {
    laneID = laneID_;
    laneAttributes = laneAttributes_;
    nodeList = nodeList_;
  }

  /// <summary>
  /// Wraps the numbers and the string in new LaneID, DescriptiveName and ApproachID objects. As a
  /// result, name and both approaches are always present when this record is encoded; use the
  /// object overload to leave them out.
  /// </summary>
  public GenericLane(
    long laneID_,
    string name_,
    long ingressApproach_,
    long egressApproach_,
    LaneAttributes laneAttributes_,
    AllowedManeuvers maneuvers_,
    NodeListXY nodeList_,
    ConnectsToList connectsTo_,
    OverlayLaneList overlays_,
    GenericLane_regional regional_
  )
   {
    laneID = new LaneID(laneID_);
    name = new DescriptiveName(name_);
    ingressApproach = new ApproachID(ingressApproach_);
    egressApproach = new ApproachID(egressApproach_);
    laneAttributes = laneAttributes_;
    maneuvers = maneuvers_;
    nodeList = nodeList_;
    connectsTo = connectsTo_;
    overlays = overlays_;
    regional = regional_;
  }


  public GenericLane(
    long laneID_,
    LaneAttributes laneAttributes_,
    NodeListXY nodeList_
  )
   {
    laneID = new LaneID(laneID_);
    laneAttributes = laneAttributes_;
    nodeList = nodeList_;
  }

  /// <summary>
  /// Clears every member, including extElem1. Decode calls this first so that nothing from an
  /// earlier decode survives.
  /// </summary>
  public void Init()
  {
    laneID = null;
    name = null;
    ingressApproach = null;
    egressApproach = null;
    laneAttributes = null;
    maneuvers = null;
    nodeList = null;
    connectsTo = null;
    overlays = null;
    regional = null;
    extElem1 = null;
  }

  /// <summary>
  /// Counts the ten schema members plus the extension slot at index 10, matching the indices that
  /// GetElementValue and GetElementName handle.
  /// </summary>
  public override int GetElementCount()
  {
    return 11;
  }

  public override Object GetElementValue(int index)
  {
    switch (index) {
      case 0: return laneID;
      case 1: return name;
      case 2: return ingressApproach;
      case 3: return egressApproach;
      case 4: return laneAttributes;
      case 5: return maneuvers;
      case 6: return nodeList;
      case 7: return connectsTo;
      case 8: return overlays;
      case 9: return regional;
      case 10: return extElem1;
    }
    return null;
  }

  /// <summary>
  /// Index 10, the extension list, has no member name and returns null, as does any index outside 0
  /// to 10.
  /// </summary>
  public override string GetElementName(int index)
  {
    switch (index) {
      case 0: return "laneID";
      case 1: return "name";
      case 2: return "ingressApproach";
      case 3: return "egressApproach";
      case 4: return "laneAttributes";
      case 5: return "maneuvers";
      case 6: return "nodeList";
      case 7: return "connectsTo";
      case 8: return "overlays";
      case 9: return "regional";
      case 10: return null;
    }
    return null;
  }

  /// <summary>
  /// Reads the extension bit and the seven presence bits first, then reads the members in schema
  /// order, creating each optional member only when its bit was set.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer _b)
  {
    Init();
    // Tells whether extension additions follow the root members; it is acted on only after all
    // root members are read.
    bool extbit = _b.DecodeBit ("extbit");
    /* decode preamble */
    bool _namePresent = _b.DecodeBit("namePresent");
    bool _ingressApproachPresent = _b.DecodeBit("ingressApproachPresent");
    bool _egressApproachPresent = _b.DecodeBit("egressApproachPresent");
    bool _maneuversPresent = _b.DecodeBit("maneuversPresent");
    bool _connectsToPresent = _b.DecodeBit("connectsToPresent");
    bool _overlaysPresent = _b.DecodeBit("overlaysPresent");
    bool _regionalPresent = _b.DecodeBit("regionalPresent");

    // laneID, laneAttributes and nodeList have no presence bit and are always read.
    _b.Context.EventDispatcher.StartElement ("laneID", -1);
    laneID = new LaneID ();
    laneID.Decode (_b);
    _b.Context.EventDispatcher.EndElement ("laneID", -1);
    if (_namePresent) {
      _b.Context.EventDispatcher.StartElement ("name", -1);
      name = new DescriptiveName ();
      name.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("name", -1);
    }
    else
      name = null;
    if (_ingressApproachPresent) {
      _b.Context.EventDispatcher.StartElement ("ingressApproach", -1);
      ingressApproach = new ApproachID ();
      ingressApproach.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("ingressApproach", -1);
    }
    else
      ingressApproach = null;
    if (_egressApproachPresent) {
      _b.Context.EventDispatcher.StartElement ("egressApproach", -1);
      egressApproach = new ApproachID ();
      egressApproach.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("egressApproach", -1);
    }
    else
      egressApproach = null;
    _b.Context.EventDispatcher.StartElement ("laneAttributes", -1);
    laneAttributes = new LaneAttributes ();
    laneAttributes.Decode (_b);
    _b.Context.EventDispatcher.EndElement ("laneAttributes", -1);
    if (_maneuversPresent) {
      _b.Context.EventDispatcher.StartElement ("maneuvers", -1);
      maneuvers = new AllowedManeuvers ();
      maneuvers.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("maneuvers", -1);
    }
    else
      maneuvers = null;
    _b.Context.EventDispatcher.StartElement ("nodeList", -1);
    nodeList = new NodeListXY ();
    nodeList.Decode (_b);
    _b.Context.EventDispatcher.EndElement ("nodeList", -1);
    if (_connectsToPresent) {
      _b.Context.EventDispatcher.StartElement ("connectsTo", -1);
      connectsTo = new ConnectsToList ();
      connectsTo.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("connectsTo", -1);
    }
    else
      connectsTo = null;
    if (_overlaysPresent) {
      _b.Context.EventDispatcher.StartElement ("overlays", -1);
      overlays = new OverlayLaneList ();
      overlays.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("overlays", -1);
    }
    else
      overlays = null;
    if (_regionalPresent) {
      _b.Context.EventDispatcher.StartElement ("regional", -1);
      regional = new GenericLane_regional ();
      regional.Decode (_b);
      _b.Context.EventDispatcher.EndElement ("regional", -1);
    }
    else
      regional = null;
    // The extension block is a small length giving the count, then one bit per addition, then the
    // open-type contents of the additions whose bit is set. For example, extLen 3 with bits 1,0,1
    // decodes two open types into slots 0 and 2 and stores null in slot 1.
    if (extbit) {
      int extLen = (int)_b.DecodeSmallLength();
      int cnt = 0;
      long mark = _b.BitOffset;
      bool[] extbits = new bool[extLen];
      // All of these bits come before any addition contents in the stream, so they must be read in
      // this first pass.
      while (cnt < extLen)
        extbits[cnt++] = _b.DecodeBit("unknown");
      cnt = 0;
      // When the count is zero, no extension list is created and extElem1 stays null.
      if (cnt < extLen) {
        extElem1 = new Asn1OpenExt();
        int extElemNo = 0;
        for (; cnt < extLen; cnt++) {
          if (extbits[cnt]) {
            /* decode open type and save to extension list */
            _b.Context.EventDispatcher.StartElement ("...", -1);
            extElem1.DecodeOpenType (_b, true, extElemNo++);
            _b.Context.EventDispatcher.EndElement ("...", -1);
          }
          else {
            // The null slot keeps later additions at their original positions.
            extElem1.SetOpenType(null, extElemNo++);
          }
        }
      }
    }
  }

  /// <summary>
  /// Writes the same layout that Decode reads: the extension bit, seven presence bits in
  /// declaration order, then the present members. The presence bits are derived from the same null
  /// checks used below, so they always agree with what follows them.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer _b)
  {
    /* encode preamble */
    bool extbit = ((extElem1 != null) && (extElem1.mValue.Count > 0));
    // extbit is set only when extElem1 has at least one entry, so an empty list encodes the same
    // as no list.
    _b.EncodeBit (extbit, "extbit");
	_b.EncodeBit (name != null, null);
	_b.EncodeBit (ingressApproach != null, null);
	_b.EncodeBit (egressApproach != null, null);
	_b.EncodeBit (maneuvers != null, null);
	_b.EncodeBit (connectsTo != null, null);
	_b.EncodeBit (overlays != null, null);
	_b.EncodeBit (regional != null, null);

    // The preamble is already written when a missing required member throws
    // Asn1MissingRequiredException, so the buffer is left partly written.
    if (laneID != null) {
      _b.Context.EventDispatcher.StartElement ("laneID", -1);
      laneID.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("laneID", -1);
    }
    else
      throw new Asn1MissingRequiredException ("laneID");
    if (name != null) {
      _b.Context.EventDispatcher.StartElement ("name", -1);
      name.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("name", -1);
    }
    if (ingressApproach != null) {
      _b.Context.EventDispatcher.StartElement ("ingressApproach", -1);
      ingressApproach.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("ingressApproach", -1);
    }
    if (egressApproach != null) {
      _b.Context.EventDispatcher.StartElement ("egressApproach", -1);
      egressApproach.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("egressApproach", -1);
    }
    if (laneAttributes != null) {
      _b.Context.EventDispatcher.StartElement ("laneAttributes", -1);
      laneAttributes.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("laneAttributes", -1);
    }
    else
      throw new Asn1MissingRequiredException ("laneAttributes");
    if (maneuvers != null) {
      _b.Context.EventDispatcher.StartElement ("maneuvers", -1);
      maneuvers.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("maneuvers", -1);
    }
    if (nodeList != null) {
      _b.Context.EventDispatcher.StartElement ("nodeList", -1);
      nodeList.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("nodeList", -1);
    }
    else
      throw new Asn1MissingRequiredException ("nodeList");
    if (connectsTo != null) {
      _b.Context.EventDispatcher.StartElement ("connectsTo", -1);
      connectsTo.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("connectsTo", -1);
    }
    if (overlays != null) {
      _b.Context.EventDispatcher.StartElement ("overlays", -1);
      overlays.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("overlays", -1);
    }
    if (regional != null) {
      _b.Context.EventDispatcher.StartElement ("regional", -1);
      regional.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("regional", -1);
    }
    // Writes the count, then the per-addition bits through EncodeExtBits, then the contents.
    // extLen always equals extElem1.mValue.Count here, because extbit is true only when that list
    // is non-empty.
    if (extbit) {
      int extLen = 0;
      if (extElem1 != null)
        extLen += extElem1.mValue.Count;
      _b.EncodeSmallLength(extLen);
      if ((extElem1 != null) && (extElem1.mValue.Count > 0))
        extElem1.EncodeExtBits(_b);
      if ((extElem1 != null) && (extElem1.mValue.Count > 0))
        extElem1.Encode(_b);
    }
  }

  /// <summary>
  /// Writes the name and an opening brace, then each non-null member one level deeper, skipping
  /// absent members, then the closing brace at the caller's level.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine (_varName + " {");
    
    if (laneID != null)
      laneID.Print (_out, "laneID", _level+1);
    if (name != null)
      name.Print (_out, "name", _level+1);
    if (ingressApproach != null)
      ingressApproach.Print (_out, "ingressApproach", _level+1);
    if (egressApproach != null)
      egressApproach.Print (_out, "egressApproach", _level+1);
    if (laneAttributes != null)
      laneAttributes.Print (_out, "laneAttributes", _level+1);
    if (maneuvers != null)
      maneuvers.Print (_out, "maneuvers", _level+1);
    if (nodeList != null)
      nodeList.Print (_out, "nodeList", _level+1);
    if (connectsTo != null)
      connectsTo.Print (_out, "connectsTo", _level+1);
    if (overlays != null)
      overlays.Print (_out, "overlays", _level+1);
    if (regional != null)
      regional.Print (_out, "regional", _level+1);
    // A non-empty type name T is shown as "extElem1 (T)"; a null or empty type name adds nothing.
    if (extElem1 != null) {
      string str = extElem1.AsnTypeName;
      if ((str != null) && (!str.Equals("")))
        str = " (" + str + ")";
      else
        str = "";
      extElem1.Print (_out, "extElem1" + str, _level+1);
    }
    Indent(_out, _level);
    _out.WriteLine ("}");
  }

}
}

namespace DSRC {
/// <summary>
/// A sequence of RegionalExtension records for the regional member. It is limited to 1 to 4 entries
/// by the size constraint set before each length is read or written.
/// </summary>
public class GenericLane_regional 
: Asn1SeqOf {
  
  public RegionalExtension[]  elements;

  public string AsnTypeName { get { return "SEQUENCE OF"; } }
  static GenericLane_regional() 
  {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }

  public GenericLane_regional()  { elements = null; }

  /// <summary>
  /// Creates an array of null slots, all of which must be filled before Encode, since Encode calls
  /// Encode on every slot.
  /// </summary>
  public GenericLane_regional(int numRecords)  { elements = new RegionalExtension[numRecords]; }

  public GenericLane_regional(RegionalExtension[] elements_) {
    elements = elements_;
  }

  /// <summary>
  /// Requires elements to be non-null.
  /// </summary>
  public int getLength() { return elements.Length; }
  public override Asn1Type[] GetElementValues() { return elements; }

  /// <summary>
  /// The size constraint must be set before DecodeLength so that the count is read within 1 to 4.
  /// The array is then sized from that count and filled in stream order.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer _b)
  {
    _b.SetSizeConstraint(1, 4);
    int count = (int) _b.DecodeLength ();
    elements = new RegionalExtension[count];
    for (int i=0; i < elements.Length; i++) {
      _b.Context.EventDispatcher.StartElement ("elements", i);
      elements[i] = new RegionalExtension ();
      elements[i].Decode (_b);
      _b.Context.EventDispatcher.EndElement ("elements", i);
    }
  }

  /// <summary>
  /// Requires elements to be non-null, with a length the 1 to 4 constraint accepts.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer _b)
  {
    _b.SetSizeConstraint(1, 4);
    _b.EncodeLength(elements.Length);
    for (int i=0; i < elements.Length; i++) {
      _b.Context.EventDispatcher.StartElement ("elements", i);
      elements[i].Encode (_b);
      _b.Context.EventDispatcher.EndElement ("elements", i);
    }
  }

  /// <summary>
  /// Prints each entry at the caller's level with its index in the name, such as "regional [0]",
  /// and writes no braces of its own. A null array prints nothing.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    if (elements != null)
      for (int i=0; i < elements.Length; i++) {
        string _name = _varName + " [" + i + "]";
        elements[i].Print (_out, _name, _level);
      }
  }

}
}

namespace DSRC {
/// <summary>
/// A list of 1 to 16 signage entries, each wrapping one choice between an ITIS code and a text
/// phrase.
/// </summary>
public class GenericSignage 
: Asn1SeqOf {
  
  public GenericSignage_element[]  elements;

  public string AsnTypeName { get { return "GenericSignage"; } }
  static GenericSignage() 
  {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }

  public GenericSignage()  { elements = null; }

  public GenericSignage(int numRecords)  { elements = new GenericSignage_element[numRecords]; }

  public GenericSignage(GenericSignage_element[] elements_) {
    elements = elements_;
  }

  public int getLength() { return elements.Length; }
  public override Asn1Type[] GetElementValues() { return elements; }

  /// <summary>
  /// Sets the 1 to 16 constraint before reading the count, then decodes that many entries in order.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer _b)
  {
    _b.SetSizeConstraint(1, 16);
    int count = (int) _b.DecodeLength ();
    elements = new GenericSignage_element[count];
    for (int i=0; i < elements.Length; i++) {
      _b.Context.EventDispatcher.StartElement ("elements", i);
      elements[i] = new GenericSignage_element ();
      elements[i].Decode (_b);
      _b.Context.EventDispatcher.EndElement ("elements", i);
    }
  }

  /// <summary>
  /// Requires elements to be non-null, with a length the 1 to 16 constraint accepts.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer _b)
  {
    _b.SetSizeConstraint(1, 16);
    _b.EncodeLength(elements.Length);
    for (int i=0; i < elements.Length; i++) {
      _b.Context.EventDispatcher.StartElement ("elements", i);
      elements[i].Encode (_b);
      _b.Context.EventDispatcher.EndElement ("elements", i);
    }
  }

  /// <summary>
  /// Entries are printed at the caller's level as "name [i]", with no enclosing braces.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    if (elements != null)
      for (int i=0; i < elements.Length; i++) {
        string _name = _varName + " [" + i + "]";
        elements[i].Print (_out, _name, _level);
      }
  }

}
}

namespace DSRC {
/// <summary>
/// A one-member sequence with no preamble, extension bit or optional members, so its encoding is
/// exactly the encoding of item.
/// </summary>
public class GenericSignage_element 
: Asn1Seq {
  
  public GenericSignage_element_item  item;


  public string AsnTypeName { get { return "SEQUENCE"; } }
  static GenericSignage_element() 
  {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }

  public GenericSignage_element()  { Init(); }

  public GenericSignage_element(GenericSignage_element_item item_)
   {
    item = item_;
  }

  public void Init()
  {
    item = null;
  }

  public override int GetElementCount()
  {
    return 1;
  }

  public override Object GetElementValue(int index)
  {
    switch (index) {
      case 0: return item;
    }
    return null;
  }

  public override string GetElementName(int index)
  {
    switch (index) {
      case 0: return "item";
    }
    return null;
  }

  /// <summary>
  /// item has no presence bit, so Decode reads it directly after clearing.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer _b)
  {
    Init();

    _b.Context.EventDispatcher.StartElement ("item", -1);
    item = new GenericSignage_element_item ();
    item.Decode (_b);
    _b.Context.EventDispatcher.EndElement ("item", -1);
  }

  /// <summary>
  /// A null item throws Asn1MissingRequiredException before anything is written.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer _b)
  {
    if (item != null) {
      _b.Context.EventDispatcher.StartElement ("item", -1);
      item.Encode (_b);
      _b.Context.EventDispatcher.EndElement ("item", -1);
    }
    else
      throw new Asn1MissingRequiredException ("item");
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine (_varName + " {");
    
    if (item != null)
      item.Print (_out, "item", _level+1);
    Indent(_out, _level);
    _out.WriteLine ("}");
  }

}
}

namespace DSRC {
/// <summary>
/// Holds either an ITIS code (choiceID 1) or a text phrase (choiceID 2) in the inherited element
/// field.
/// </summary>
public class GenericSignage_element_item : Asn1Choice {

  /* union tag values */
  public const byte _ITIS = 1;
  public const byte _TEXT = 2;
  
  public string AsnTypeName { get { return "CHOICE"; } }
  static GenericSignage_element_item() 
  {
    Asn1Type._SetKey2(_DSRCValues._rtkey);
    Asn1Type._SetLicLocation(_DSRCValues._licLocation);
  }

  public GenericSignage_element_item()
  {
  }

  /// <summary>
  /// choiceId_ should be _ITIS or _TEXT, and element_ must be of the matching type, because Encode
  /// casts it according to choiceID.
  /// </summary>
  public GenericSignage_element_item(byte choiceId_, Asn1Type element_)
  {
    SetElement(choiceId_, element_);
  }

  /// <summary>
  /// Gives the name used by Print and by decode events. Any choiceID other than 1 or 2, including
  /// that of a default-constructed choice, yields UNDEFINED.
  /// </summary>
  public override string ElemName {
    get {
      switch (choiceID) {
        case _ITIS: return "itis";
        case _TEXT: return "text";
        default: return "UNDEFINED";
      }
    }
  }

  /// <summary>
  /// The literal 1 equals _ITIS.
  /// </summary>
  public void Set_itis (ITIS.ITIScodes value) {
    SetElement(1, value);
  }

  /// <summary>
  /// The literal 2 equals _TEXT.
  /// </summary>
  public void Set_text (ITIStextPhrase value) {
    SetElement(2, value);
  }

  /// <summary>
  /// Reads the index as a constrained whole number over two values and adds one to get choiceID.
  /// For example, stream index 1 becomes choiceID 2 and selects ITIStextPhrase.
  /// </summary>
  public override void Decode(Asn1PerDecodeBuffer _b)
  {
    /* decode the union index (offset by one) */
    int index = (int) _b.DecodeConsWholeNumber (2, "index");
    choiceID = index + 1;

    _b.Context.EventDispatcher.StartElement (ElemName, -1);
    // choiceID is already assigned when an out-of-range index throws
    // Asn1InvalidChoiceOptionException.
    switch (index) {
      case 0:
        ITIS.ITIScodes itis;
        element = itis = new ITIS.ITIScodes ();
        itis.Decode (_b);
        break;
      case 1:
        ITIStextPhrase text;
        element = text = new ITIStextPhrase ();
        text.Decode (_b);
        break;
      default:
        throw new Asn1InvalidChoiceOptionException (_b, index);
    }
    _b.Context.EventDispatcher.EndElement (ElemName, -1);
  }

  /// <summary>
  /// Subtracts one from choiceID to write the stream index, the inverse of Decode, so choiceID 1
  /// writes 0.
  /// </summary>
  public override void Encode(Asn1PerEncodeBuffer _b)
  {
    /* encode union index; index values are offset by one */
    _b.EncodeConsWholeNumber ((long) choiceID - 1, 2, "index");
    _b.Context.EventDispatcher.StartElement (ElemName, -1);
    // Casts element according to choiceID, so an element of the wrong type throws
    // InvalidCastException. Any other choiceID throws Asn1InvalidChoiceOptionException.
    switch (choiceID) {
     case 1:
       ((ITIS.ITIScodes) element).Encode (_b);
       break;
     case 2:
       ((ITIStextPhrase) element).Encode (_b);
       break;
     default:
       throw new Asn1InvalidChoiceOptionException ();
    }
    _b.Context.EventDispatcher.EndElement (ElemName, -1);
  }

  /// <summary>
  /// Prints the chosen element one level deeper under its alternative name, such as "itis". Nothing
  /// appears inside the braces when no element is set.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine (_varName + " {");
    if (element != null)
      element.Print (_out, ElemName, _level+1);
    Indent(_out, _level);
    _out.WriteLine ("}");
  }
}
}
