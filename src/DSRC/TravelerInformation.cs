/*
 * Models the whole traveler information message. It has a required message counter and data frame
 * list, an optional time stamp, packet id, base URL and regional list, and any extension additions
 * the schema does not name. Decode reads an extension flag and four presence bits first, then the
 * fields in fixed order, then any extensions. Encode writes the same layout, deciding presence
 * from which fields are non-null. Init clears every field and runs at the start of each decode, so
 * one object can be reused.
 */
namespace DSRC {
  using Com.Objsys.Asn1.Runtime;
  

  public class TravelerInformation : Asn1Seq {
    /// <summary>
    /// msgCnt and dataFrames are required, and Encode throws if either is null. For the other
    /// fields, null means absent.
    /// </summary>
    public MsgCount msgCnt;
    public MinuteOfTheYear timeStamp;
    public UniqueMSGID packetID;
    public URL_Base urlB;
    public TravelerDataFrameList dataFrames;
    public TravelerInformation_regional regional;
    /// <summary>
    /// Holds unnamed extension additions, one slot per extension bit. Encode sets the extension
    /// flag only when this holds at least one value.
    /// </summary>
    public Asn1OpenExt extElem1;

    static TravelerInformation() {
      _SetKey2(_DSRCValues._rtkey);
      _SetLicLocation(_DSRCValues._licLocation);
    }

    public string AsnTypeName {
      get { return "TravelerInformation"; }
    }

    public TravelerInformation() : base() {
      Init();
    }

    public TravelerInformation(
        MsgCount msgCnt_,
        MinuteOfTheYear timeStamp_,
        UniqueMSGID packetID_,
        URL_Base urlB_,
        TravelerDataFrameList dataFrames_,
        TravelerInformation_regional regional_) {

      msgCnt = msgCnt_;
      timeStamp = timeStamp_;
      packetID = packetID_;
      urlB = urlB_;
      dataFrames = dataFrames_;
      regional = regional_;
    }
    /// <summary>
    /// Only the required fields are set here. The optional fields stay null, so they are left out
    /// when the message is encoded.
    /// </summary>
    public TravelerInformation(
        MsgCount msgCnt_,
        TravelerDataFrameList dataFrames_) {

      msgCnt = msgCnt_;
      dataFrames = dataFrames_;
    }
    public TravelerInformation(
        long msgCnt_,
        long timeStamp_,
        byte[] packetID_,
        string urlB_,
        TravelerDataFrameList dataFrames_,
        TravelerInformation_regional regional_) {

      msgCnt = new MsgCount(msgCnt_);
      timeStamp = new MinuteOfTheYear(timeStamp_);
      packetID = new UniqueMSGID(packetID_);
      urlB = new URL_Base(urlB_);
      dataFrames = dataFrames_;
      regional = regional_;
    }
    /// <summary>
    /// Same as the two-field form, but wraps the raw counter value in a MsgCount.
    /// </summary>
    public TravelerInformation(
        long msgCnt_,
        TravelerDataFrameList dataFrames_) {

      msgCnt = new MsgCount(msgCnt_);
      dataFrames = dataFrames_;
    }


    public void Init() {
      msgCnt = null;
      timeStamp = null;
      packetID = null;
      urlB = null;
      dataFrames = null;
      regional = null;
      extElem1 = null;
    }


    /// <summary>
    /// Seven slots: the six named fields plus extElem1, which has no name, so GetElementName
    /// returns null for index 6.
    /// </summary>
    public override int GetElementCount() { return 7; }

    public override System.Object GetElementValue(int index) {
      switch(index) {
        case 0: return msgCnt;
        case 1: return timeStamp;
        case 2: return packetID;
        case 3: return urlB;
        case 4: return dataFrames;
        case 5: return regional;
        case 6: return extElem1;
        default: return null;
      }
    }

    public override string GetElementName(int index) {
      switch(index) {
        case 0: return "msgCnt";
        case 1: return "timeStamp";
        case 2: return "packetID";
        case 3: return "urlB";
        case 4: return "dataFrames";
        case 5: return "regional";
        case 6: return null;
        default: return null;
      }
    }

    public override void Decode(Asn1PerDecodeBuffer buffer) {
      Init();

      // The preamble is one extension bit followed by one presence bit per optional field, in the
      // order timeStamp, packetID, urlB, regional. For example, bits 0,1,0,0,1 mean there are no
      // extensions and only timeStamp and regional follow.
      bool extbit = buffer.DecodeBit("extbit");

      bool timeStampPresent = buffer.DecodeBit("timeStampPresent");
      bool packetIDPresent = buffer.DecodeBit("packetIDPresent");
      bool urlBPresent = buffer.DecodeBit("urlBPresent");
      bool regionalPresent = buffer.DecodeBit("regionalPresent");

      // msgCnt has no presence bit and is always read, first after the preamble.
      buffer.Context.EventDispatcher.StartElement("msgCnt");
      msgCnt = new MsgCount();
      msgCnt.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("msgCnt");

      if (timeStampPresent) {
        buffer.Context.EventDispatcher.StartElement("timeStamp");
        timeStamp = new MinuteOfTheYear();
        timeStamp.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("timeStamp");
      }
      else {
        timeStamp = null;
      }

      if (packetIDPresent) {
        buffer.Context.EventDispatcher.StartElement("packetID");
        packetID = new UniqueMSGID();
        packetID.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("packetID");
      }
      else {
        packetID = null;
      }

      if (urlBPresent) {
        buffer.Context.EventDispatcher.StartElement("urlB");
        urlB = new URL_Base();
        urlB.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("urlB");
      }
      else {
        urlB = null;
      }

      // dataFrames is always read, between urlB and regional, matching the fixed field order.
      buffer.Context.EventDispatcher.StartElement("dataFrames");
      dataFrames = new TravelerDataFrameList();
      dataFrames.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("dataFrames");

      if (regionalPresent) {
        buffer.Context.EventDispatcher.StartElement("regional");
        regional = new TravelerInformation_regional();
        regional.Decode(buffer);
        buffer.Context.EventDispatcher.EndElement("regional");
      }
      else {
        regional = null;
      }

      if (extbit) {
        // The size of the extension bitmap is read as a small length. Each bit in the bitmap then
        // says whether that addition is present.
        int extOuterBitFieldSize = buffer.DecodeSmallLength();
        int extBitIndex = 0;
        int bitOffset = buffer.BitOffset;
        bool[] extOuterBits = new bool[extOuterBitFieldSize];
        while (extBitIndex < extOuterBitFieldSize) {
          extOuterBits[extBitIndex++] = buffer.DecodeBit("unknown");
        }

        extBitIndex = 0;
        // Every bitmap position gets a slot in extElem1, so slot numbers match bit positions.
        // Present additions are decoded as open types and absent ones are stored as null. For
        // example, bits 1,0,1 leave slots 0 and 2 decoded and slot 1 null.
        if (extBitIndex < extOuterBitFieldSize) {
          extElem1 = new Asn1OpenExt();
          int extIndex = 0;
          for (; extBitIndex < extOuterBitFieldSize; extBitIndex++) {
            if (extOuterBits[extBitIndex]) {
              buffer.Context.EventDispatcher.StartElement("...");
              extElem1.DecodeOpenType(buffer, true, extIndex++);
              buffer.Context.EventDispatcher.EndElement("...");
            }
            else {
              extElem1.SetOpenType(null, extIndex++);
            }
          }
        }
      }
    }

    public override void Encode(Asn1PerEncodeBuffer buffer) {
      // The presence bits come from the fields being null or not, and must be written in the same
      // order Decode reads them.
      bool extbit = (extElem1 != null && extElem1.mValue.Count != 0);
      buffer.EncodeBit(extbit, "extbit");
      buffer.EncodeBit(timeStamp != null);
      buffer.EncodeBit(packetID != null);
      buffer.EncodeBit(urlB != null);
      buffer.EncodeBit(regional != null);

      // This check runs after the preamble has been written, so a missing counter throws with the
      // buffer already partly filled.
      if (msgCnt != null) {
        buffer.Context.EventDispatcher.StartElement("msgCnt");
        msgCnt.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("msgCnt");
      }
      else {
        throw new Asn1MissingRequiredException("msgCnt");
      }

      if (timeStamp != null) {
        buffer.Context.EventDispatcher.StartElement("timeStamp");
        timeStamp.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("timeStamp");
      }

      if (packetID != null) {
        buffer.Context.EventDispatcher.StartElement("packetID");
        packetID.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("packetID");
      }

      if (urlB != null) {
        buffer.Context.EventDispatcher.StartElement("urlB");
        urlB.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("urlB");
      }

      // Like msgCnt, dataFrames is required. If it is null, encoding stops here, after msgCnt and
      // any earlier optional fields have already been written.
      if (dataFrames != null) {
        buffer.Context.EventDispatcher.StartElement("dataFrames");
        dataFrames.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("dataFrames");
      }
      else {
        throw new Asn1MissingRequiredException("dataFrames");
      }

      if (regional != null) {
        buffer.Context.EventDispatcher.StartElement("regional");
        regional.Encode(buffer);
        buffer.Context.EventDispatcher.EndElement("regional");
      }

      // The bitmap size written is the number of extension values. EncodeExtBits then writes the
      // bitmap and Encode writes the values, in the order Decode reads them back.
      if (extbit) {
        int extOuterBitFieldSize = 0;
        if (extElem1 != null) {
          extOuterBitFieldSize += extElem1.mValue.Count;
        }
        buffer.EncodeSmallLength(extOuterBitFieldSize);

        if (extElem1 != null && extElem1.mValue.Count > 0) {
          extElem1.EncodeExtBits(buffer);
        }
        if (extElem1 != null && extElem1.mValue.Count > 0) {
          extElem1.Encode(buffer);
        }
      }
    }


    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (msgCnt != null) {
        msgCnt.Print( _out,  "msgCnt",  _level + 1);
      }
      if (timeStamp != null) {
        timeStamp.Print( _out,  "timeStamp",  _level + 1);
      }
      if (packetID != null) {
        packetID.Print( _out,  "packetID",  _level + 1);
      }
      if (urlB != null) {
        urlB.Print( _out,  "urlB",  _level + 1);
      }
      if (dataFrames != null) {
        dataFrames.Print( _out,  "dataFrames",  _level + 1);
      }
      if (regional != null) {
        regional.Print( _out,  "regional",  _level + 1);
      }
      // The label shows the open type's AsnTypeName in parentheses only when that name is
      // non-empty. Otherwise it is just "extElem1".
      if (extElem1 != null) {
        System.String openTypeName = ((Asn1Type)extElem1).AsnTypeName;
        if (openTypeName != null && !openTypeName.Equals("")) {
          openTypeName = " (" + openTypeName + ")";
        }
        else {
          openTypeName = "";
        }
        extElem1.Print(_out, "extElem1" + openTypeName, _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }

  }

}
