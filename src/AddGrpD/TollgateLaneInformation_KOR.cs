/*
 * Holds one toll plaza's lane report as an extensible ASN.1 SEQUENCE with three optional members
 * and an open-extension slot for additions this code does not name. The three members are a UTF-8
 * name, a HighwayDirection_KOR heading and a TollgateLaneInformation_KOR_lanes list. Decode and
 * Encode follow one aligned PER layout: an extension bit, one presence bit per optional member,
 * and the present members in declaration order. When the extension bit is set, that layout
 * continues with an addition count, a presence bitmap and each present addition as an open type.
 * Each member is bracketed by the buffer context's dispatcher StartElement and EndElement calls.
 * Print writes an indented brace block and hands nested values to their own Print methods.
 */
namespace AddGrpD {
  /// ---------------------------------------------------------
  /// <summary>
  /// This class represents a ASN.1 type TollgateLaneInformation-KOR.
  /// </summary>
  public class TollgateLaneInformation_KOR : Com.Objsys.Asn1.Runtime.Asn1Seq {
    static TollgateLaneInformation_KOR () {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_AddGrpDValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_AddGrpDValues._licLocation);
    }

    /// <summary>
    /// Gives the ASN.1 spelling of the type name, with a hyphen where the class name has an
    /// underscore.
    /// </summary>
    public string AsnTypeName {
      get {
        return ("TollgateLaneInformation-KOR");
      }
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Default constructor for the TollgateLaneInformation_KOR class.
    /// </summary>
    public TollgateLaneInformation_KOR () {
      // Starts with every member null, so a fresh instance encodes as four zero bits: the
      // extension bit and three absent members.
      Init();
    } /* End of TollgateLaneInformation_KOR constructor */



    /// ---------------------------------------------------------
    /// <summary>
    /// Member with arguments constructor for the TollgateLaneInformation_KOR class.
    /// </summary>
    public TollgateLaneInformation_KOR (Com.Objsys.Asn1.Runtime.Asn1UTF8String name_, HighwayDirection_KOR heading_,
           TollgateLaneInformation_KOR_lanes lanes_) {
      // Keeps the given objects as they are; any of them may be null, which Encode writes as an
      // absent member, and extElem1 stays null so no extensions are written.
      name = name_;
      heading = heading_;
      lanes = lanes_;
    } /* End of TollgateLaneInformation_KOR constructor */



    /// ---------------------------------------------------------
    /// <summary>
    /// Member with arguments constructor for the TollgateLaneInformation_KOR class.
    /// </summary>
    public TollgateLaneInformation_KOR (string name_, HighwayDirection_KOR heading_, TollgateLaneInformation_KOR_lanes 
                 lanes_)   {
      // Wraps the plain string in an Asn1UTF8String; the 1 to 128 size bounds only come into play
      // when Encode passes them to the runtime.
      name = new Com.Objsys.Asn1.Runtime.Asn1UTF8String(name_);
      heading = heading_;
      lanes = lanes_;
    } /* End of TollgateLaneInformation_KOR constructor */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to initialize the members of the TollgateLaneInformation_KOR class.
    /// </summary>
    public void Init () {
      name = null;
      heading = null;
      lanes = null;
      extElem1 = null;
    } /* End of Init method */



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the number of root elements of this TollgateLaneInformation_KOR class.
    /// </summary>
    public override int GetElementCount () {
      // Counts the three named members plus the extension slot, matching indices 0 to 3 accepted
      // by GetElementValue and GetElementName.
      return (4);
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the root elements of this TollgateLaneInformation_KOR class.
    /// </summary>
    public override System.Object GetElementValue (int index) {
      switch (index) { 
        case 0:
          return name;
        case 1:
          return heading;
        case 2:
          return lanes;
        case 3:
          return extElem1;
        default:
          return (null);
      }
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to retrieve the element names of this TollgateLaneInformation_KOR class.
    /// </summary>
    public override string GetElementName (int index) {
      switch (index) { 
        case 0:
          return ("name");
        case 1:
          return ("heading");
        case 2:
          return ("lanes");
        // The extension slot has a value but no element name.
        case 3:
          return (null);
        default:
          return (null);
      }
    }



    /// ---------------------------------------------------------
    /// <summary>
    /// Method to decode members for the TollgateLaneInformation_KOR class.
    /// </summary>
    public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer) {
      // Clears all members first, so nothing from an earlier decode, including extElem1, survives
      // when a presence bit or the extension bit is clear.
      Init();

      // Reads the preamble in the order Encode writes it; for example bits 0 1 0 1 mean no
      // extensions, name present, heading absent, lanes present.
      bool extBit = buffer.DecodeBit("extbit");
      bool namePresent = buffer.DecodeBit("namePresent");
      bool headingPresent = buffer.DecodeBit("headingPresent");
      bool lanesPresent = buffer.DecodeBit("lanesPresent");

      /// Decode name
      if (namePresent) {
        buffer.Context.EventDispatcher.StartElement ("name", -1);
        name = new Com.Objsys.Asn1.Runtime.Asn1UTF8String();
        // These 1 and 128 bounds must match the ones Encode passes, so both sides apply the same
        // size constraint.
        name.Decode (buffer, 1, 128);

        buffer.Context.EventDispatcher.EndElement ("name", -1);
      } else {
        name = null;
      }

      /// Decode heading
      if (headingPresent) {
        buffer.Context.EventDispatcher.StartElement ("heading", -1);
        // The enum arrives as a wire index; DecodeEnumValue turns it into a value and ValueOf
        // returns the matching shared instance.
        int heading_index = HighwayDirection_KOR.DecodeEnumValue (buffer);
        heading = HighwayDirection_KOR.ValueOf (heading_index);

        buffer.Context.EventDispatcher.EndElement ("heading", -1);
      } else {
        heading = null;
      }

      /// Decode lanes
      if (lanesPresent) {
        buffer.Context.EventDispatcher.StartElement ("lanes", -1);
        lanes = new TollgateLaneInformation_KOR_lanes();
        lanes.Decode (buffer);

        buffer.Context.EventDispatcher.EndElement ("lanes", -1);
      } else {
        lanes = null;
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
        // An Asn1OpenExt is created only when at least one slot is announced; with a count of zero
        // extElem1 keeps the null set by Init.
        if (extIndex < numberExtensions) {
          extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
          int tempExtIndex = 0;
          // Every slot gets an entry, decoded or null, so positions in extElem1 line up with
          // bitmap positions; count 2 with bits 1 0 stores a decoded open type in slot 0 and null
          // in slot 1.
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
    /// Method to encode members for the TollgateLaneInformation_KOR class.
    /// </summary>
    public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer) {
      // The extension bit is set only when extElem1 holds at least one slot, so an empty
      // Asn1OpenExt encodes the same as a null one.
      bool extBit = ((extElem1 != null) && (extElem1.mValue.Count != 0));

      buffer.EncodeBit (extBit, "extbit");
      // Presence bits follow the extension bit in the member order Decode reads them.
      buffer.EncodeBit (name != null, null);
      buffer.EncodeBit (heading != null, null);
      buffer.EncodeBit (lanes != null, null);
      if (name != null) {
        buffer.Context.EventDispatcher.StartElement ("name", -1);
        name.Encode (buffer, 1, 128);

        buffer.Context.EventDispatcher.EndElement ("name", -1);
      }
      if (heading != null) {
        buffer.Context.EventDispatcher.StartElement ("heading", -1);
        heading.Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("heading", -1);
      }
      if (lanes != null) {
        buffer.Context.EventDispatcher.StartElement ("lanes", -1);
        lanes.Encode (buffer);

        buffer.Context.EventDispatcher.EndElement ("lanes", -1);
      }
      if (extBit) {
        /// encode the extension bits length
        int numExts = 0;
        if (extElem1 != null) {
          numExts += extElem1.mValue.Count;
        }
        // The slot count goes first, then the bitmap, then the additions, as Decode expects; slots
        // stored as null during decoding are counted too.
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
    /// Method to print members for the TollgateLaneInformation_KOR class.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Writes a header line, each present member one level deeper, and a closing brace at the
      // caller's level; absent members are left out.
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (name != null)  { 
        name.Print (_out, "name", (_level+1)); 
      }
      if (heading != null)  { 
        heading.Print (_out, "heading", (_level+1)); 
      }
      if (lanes != null)  { 
        lanes.Print (_out, "lanes", (_level+1)); 
      }
      if (extElem1 != null)  { 
        // The extension line names its runtime type in parentheses only when AsnTypeName is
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



    /** Member variables for this TollgateLaneInformation_KOR class */
    /// This member variable represents the name element
    public Com.Objsys.Asn1.Runtime.Asn1UTF8String name;

    /// This member variable represents the heading element
    public HighwayDirection_KOR heading;

    /// This member variable represents the lanes element
    public TollgateLaneInformation_KOR_lanes lanes;

    /// This member variable represents the extElem1 element
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

  } /** End of TollgateLaneInformation_KOR type class */
} /** End of AddGrpD namespace */
