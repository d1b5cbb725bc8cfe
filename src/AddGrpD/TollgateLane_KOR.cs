/*
 * Describes one toll lane as an extensible ASN.1 SEQUENCE with four optional members and an
 * open-extension slot. The members are a DectLane_KOR lane number, a DSRC.LaneID link, a
 * TollgateType_KOR lane type and an Asn1Boolean open flag. Decode and Encode share one aligned PER
 * layout: an extension bit, four presence bits in member order, and the present members in that
 * order. When the extension bit is set, an addition count, a presence bitmap and the present
 * additions as open types follow. Each member is bracketed by dispatcher StartElement and
 * EndElement calls. TollgateLaneInformation_KOR_lanes creates and decodes these instances one
 * after another.
 */
namespace AddGrpD {
  /// ---------------------------------------------------------
  /// <summary>
  /// This class represents a ASN.1 type TollgateLane-KOR.
  /// </summary>
  public class TollgateLane_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq {
    static TollgateLane_KOR () {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    /// <summary>
    /// Gives the ASN.1 spelling of the type name, with a hyphen where the class name has an
    /// underscore.
    /// </summary>
    public string AsnTypeName {
      get {
        return ("TollgateLane-KOR");
      }
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Default constructor for the TollgateLane_KOR class.
    /// </summary>
    public TollgateLane_KOR () {
      // Starts with all members null, which encodes as five zero bits: the extension bit and four
      // absent members.
      Init();
    } /* End of TollgateLane_KOR constructor */



    /// ---------------------------------------------------------
    /// <summary>
    /// Member with arguments constructor for the TollgateLane_KOR class.
    /// </summary>
    public TollgateLane_KOR (DectLane_KOR laneNo_, DSRC.LaneID linkID_, TollgateType_KOR type_, Com.Objsys.Asn1.Runtime.Asn1Boolean open_) {
      // Keeps the given objects as they are; any of them may be null, which Encode writes as an
      // absent member.
      laneNo = laneNo_;
      linkID = linkID_;
      type = type_;
      open = open_;
    } /* End of TollgateLane_KOR constructor */



    /// ---------------------------------------------------------
    /// <summary>
    /// Member with arguments constructor for the TollgateLane_KOR class.
    /// </summary>
    public TollgateLane_KOR (DectLane_KOR laneNo_, long linkID_, TollgateType_KOR type_, bool open_)   {
      // Wraps the plain link number in a DSRC.LaneID and the flag in an Asn1Boolean, while laneNo
      // and type are taken as given.
      laneNo = laneNo_;
      linkID = new DSRC.LaneID(linkID_);
      type = type_;
      open = new Com.Objsys.Asn1.Runtime.Asn1Boolean(open_);
    } /* End of TollgateLane_KOR constructor */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to initialize the members of the TollgateLane_KOR class.
    /// </summary>
    public void Init () {
      laneNo = null;
      linkID = null;
      type = null;
      open = null;
      extElem1 = null;
    } /* End of Init method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the number of root elements of this TollgateLane_KOR class.
    /// </summary>
    public override int GetElementCount () {
      // Counts laneNo, linkID, type, open and the extension slot, matching indices 0 to 4 accepted
      // by GetElementValue and GetElementName.
      return (5);
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the root elements of this TollgateLane_KOR class.
    /// </summary>
    public override System.Object GetElementValue (int index) {
      switch (index) { 
        case 0:
          return laneNo;
        case 1:
          return linkID;
        case 2:
          return type;
        case 3:
          return open;
        case 4:
          return extElem1;
        default:
          return (null);
      }
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the element names of this TollgateLane_KOR class.
    /// </summary>
    public override string GetElementName (int index) {
      switch (index) { 
        case 0:
          return ("laneNo");
        case 1:
          return ("linkID");
        case 2:
          return ("type");
        case 3:
          return ("open");
        // The extension slot at index 4 has a value but no element name.
        case 4:
          return (null);
        default:
          return (null);
      }
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to decode members for the TollgateLane_KOR class.
    /// </summary>
    public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
      // Resets every member, so nothing from an earlier decode remains when a presence bit or the
      // extension bit is clear.
      Init();

      // Reads the five preamble bits in Encode's order; for example 0 1 0 0 1 means no extensions,
      // laneNo present, linkID and type absent, open present.
      bool extBit = buffer.DecodeBit("extbit");
      bool laneNoPresent = buffer.DecodeBit("laneNoPresent");
      bool linkIDPresent = buffer.DecodeBit("linkIDPresent");
      bool typePresent = buffer.DecodeBit("typePresent");
      bool openPresent = buffer.DecodeBit("openPresent");

      /// Decode laneNo
      if (laneNoPresent) {
        buffer.Context.EventDispatcher.StartElement ("laneNo", -1);
        // The lane number arrives as a wire index; DecodeEnumValue turns it into a value and
        // ValueOf returns the matching shared instance.
        int laneNo_index = DectLane_KOR.DecodeEnumValue (buffer);
        laneNo = DectLane_KOR.ValueOf (laneNo_index);

        buffer.Context.EventDispatcher.EndElement ("laneNo", -1);
      } else {
        laneNo = null;
      }

      /// Decode linkID
      if (linkIDPresent) {
        buffer.Context.EventDispatcher.StartElement ("linkID", -1);
        linkID = new DSRC.LaneID();
        linkID.Decode (buffer);

        buffer.Context.EventDispatcher.EndElement ("linkID", -1);
      } else {
        linkID = null;
      }

      /// Decode type
      if (typePresent) {
        buffer.Context.EventDispatcher.StartElement ("type", -1);
        // TollgateType_KOR.DecodeEnumValue throws Asn1InvalidEnumException for a root index above
        // 11, which ends this decode.
        int type_index = TollgateType_KOR.DecodeEnumValue (buffer);
        type = TollgateType_KOR.ValueOf (type_index);

        buffer.Context.EventDispatcher.EndElement ("type", -1);
      } else {
        type = null;
      }

      /// Decode open
      if (openPresent) {
        buffer.Context.EventDispatcher.StartElement ("open", -1);
        open = new Com.Objsys.Asn1.Runtime.Asn1Boolean();
        open.Decode (buffer);

        buffer.Context.EventDispatcher.EndElement ("open", -1);
      } else {
        open = null;
      }

      if (extBit) {
        /// Decode extension additions                
        int numberExtensions = buffer.DecodeSmallLength();
        int extIndex = 0;
        int i = 0;
        int bitmapOffset = buffer.BitOffset;

        bool[] extElemPresentlist = new bool[numberExtensions];
        while (i < numberExtensions) {
          extElemPresentlist[i++] = buffer.DecodeBit("unknown");
        }

        extIndex = 0;
        // With a count of zero no Asn1OpenExt is created, and extElem1 keeps the null set by Init.
        if (extIndex < numberExtensions) {
          extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
          int tempExtIndex = 0;
          // Each slot is either decoded or set to null at the same position, keeping extElem1
          // aligned with the bitmap; count 3 with bits 0 1 0 yields null, a decoded open type,
          // then null.
          for (extIndex = 0; extIndex < numberExtensions; extIndex++) {
            if (extElemPresentlist[extIndex]) {
              buffer.Context.EventDispatcher.StartElement ("...", -1);
              extElem1.DecodeOpenType (buffer, true, tempExtIndex++);


              buffer.Context.EventDispatcher.EndElement ("...", -1);
            } else {
              extElem1.SetOpenType (null, tempExtIndex++);
            }
          }
        }

      }
    }  /** End Of decode method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to encode members for the TollgateLane_KOR class.
    /// </summary>
    public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
      // Extensions are written only when extElem1 holds at least one slot; a null or empty
      // extElem1 gives a clear extension bit.
      bool extBit = ((extElem1 != null) && (extElem1.mValue.Count != 0));

      buffer.EncodeBit (extBit, "extbit");
      // These four presence bits must keep the member order in which Decode reads them.
      buffer.EncodeBit (laneNo != null, null);
      buffer.EncodeBit (linkID != null, null);
      buffer.EncodeBit (type != null, null);
      buffer.EncodeBit (open != null, null);
      if (laneNo != null) {
        buffer.Context.EventDispatcher.StartElement ("laneNo", -1);
        laneNo.Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("laneNo", -1);
      }
      if (linkID != null) {
        buffer.Context.EventDispatcher.StartElement ("linkID", -1);
        linkID.Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("linkID", -1);
      }
      if (type != null) {
        buffer.Context.EventDispatcher.StartElement ("type", -1);
        type.Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("type", -1);
      }
      if (open != null) {
        buffer.Context.EventDispatcher.StartElement ("open", -1);
        open.Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("open", -1);
      }
      if (extBit) {
        /// encode the extension bits length
        int numExts = 0;
        if (extElem1 != null) {
          numExts += extElem1.mValue.Count;
        }
        // Writes the slot count, then the bitmap, then the additions, the order Decode reads them
        // in.
        buffer.EncodeSmallLength (numExts);
        /// encode extension bits
        if (extElem1 != null && extElem1.mValue.Count > 0) {
          extElem1.EncodeExtBits (buffer);
        }
        /// encode extension additions
        if (extElem1 != null && extElem1.mValue.Count > 0) {
          extElem1.Encode (buffer);
        }
      }
    }  /** End Of encode method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to print members for the TollgateLane_KOR class.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Writes a header line, each present member one level deeper, and a closing brace at the
      // caller's level; from the list printer the header reads, for example, lanes [0] {.
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (laneNo != null)  { 
        laneNo.Print (_out, "laneNo", (_level+1)); 
      }
      if (linkID != null)  { 
        linkID.Print (_out, "linkID", (_level+1)); 
      }
      if (type != null)  { 
        type.Print (_out, "type", (_level+1)); 
      }
      if (open != null)  { 
        open.Print (_out, "open", (_level+1)); 
      }
      if (extElem1 != null)  { 
        // The extension line shows its runtime type in parentheses only when AsnTypeName is
        // non-empty.
        string open_type = extElem1.AsnTypeName;
        if (open_type != null && !open_type.Equals ("")) {
            open_type = " (" + open_type + ")";
        } else {
          open_type = "";
        }
        extElem1.Print (_out, "extElem1" + open_type, (_level+1));
      }
      
      Indent (_out, _level);
      _out.WriteLine ("}");
    } /** End Of print method */



    /** Member variables for this TollgateLane_KOR class */
    /// This member variable represents the laneNo element
    public DectLane_KOR laneNo;

    /// This member variable represents the linkID element
    public DSRC.LaneID linkID;

    /// This member variable represents the type element
    public TollgateType_KOR type;

    /// This member variable represents the open element
    public Com.Objsys.Asn1.Runtime.Asn1Boolean open;

    /// This member variable represents the extElem1 element
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
    

  } /** End of TollgateLane_KOR type class */
} /** End of AddGrpD namespace */
