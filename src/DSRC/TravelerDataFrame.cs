// MACHINE GENERATED CODE by mkasn1. DO NOT EDIT OR CHANGE
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
using Com.Objsys.Asn1.Runtime.Utils;

namespace DSRC {
  public class TravelerDataFrame: Asn1Seq {
      // data members
    public SSPindex notUsed;
    public TravelerInfoType frameType;
    public TravelerDataFrame_msgId msgId;
    public DYear startYear;
    public MinuteOfTheYear startTime;
    public MinutesDuration durationTime;
    public SignPrority priority;
    public SSPindex notUsed1;
    public TravelerDataFrame_regions regions;
    public SSPindex notUsed2;
    public SSPindex notUsed3;
    public TravelerDataFrame_content content;
    public URL_Short url;
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Gets the name of the C# data type generated for the SEQUENCE,
    /// as defined in the ASN.1 module.
    /// </summary>
    public String AsnTypeName { get { return "TravelerDataFrame"; } }

    static TravelerDataFrame() {
      Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
      Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
    }

    /// <summary>
    /// This constructor is typically used during decoding.
    /// </summary>
    public TravelerDataFrame() {
      Init ();
    }

    /// <summary>
    /// Constructor that assigns all non-optional elements.
    /// </summary>
    public TravelerDataFrame(SSPindex notUsed_, TravelerInfoType frameType_, TravelerDataFrame_msgId msgId_, DYear startYear_, MinuteOfTheYear startTime_, MinutesDuration durationTime_, SignPrority priority_, SSPindex notUsed1_, TravelerDataFrame_regions regions_, SSPindex notUsed2_, SSPindex notUsed3_, TravelerDataFrame_content content_, URL_Short url_) {
      notUsed = notUsed_;
      frameType = frameType_;
      msgId = msgId_;
      startYear = startYear_;
      startTime = startTime_;
      durationTime = durationTime_;
      priority = priority_;
      notUsed1 = notUsed1_;
      regions = regions_;
      notUsed2 = notUsed2_;
      notUsed3 = notUsed3_;
      content = content_;
      url = url_;
    }

    /// <summary>
    /// Constructor that assigns all non-optional elements.
    /// </summary>
    public TravelerDataFrame(SSPindex notUsed_, TravelerInfoType frameType_, TravelerDataFrame_msgId msgId_, MinuteOfTheYear startTime_, MinutesDuration durationTime_, SignPrority priority_, SSPindex notUsed1_, TravelerDataFrame_regions regions_, SSPindex notUsed2_, SSPindex notUsed3_, TravelerDataFrame_content content_) {
      notUsed = notUsed_;
      frameType = frameType_;
      msgId = msgId_;
      startTime = startTime_;
      durationTime = durationTime_;
      priority = priority_;
      notUsed1 = notUsed1_;
      regions = regions_;
      notUsed2 = notUsed2_;
      notUsed3 = notUsed3_;
      content = content_;
    }

    /// <summary>
    /// Constructor for all elements specified by their native C#
    /// language type.
    /// </summary>
    public TravelerDataFrame(long notUsed_, TravelerInfoType frameType_, TravelerDataFrame_msgId msgId_, long startYear_, long startTime_, long durationTime_, long priority_, long notUsed1_, TravelerDataFrame_regions regions_, long notUsed2_, long notUsed3_, TravelerDataFrame_content content_, String url_ ) {
      notUsed = new SSPindex (notUsed_);
      frameType = frameType_;
      msgId = msgId_;
      startYear = new DYear (startYear_);
      startTime = new MinuteOfTheYear (startTime_);
      durationTime = new MinutesDuration (durationTime_);
      priority = new SignPrority (priority_);
      notUsed1 = new SSPindex (notUsed1_);
      regions = regions_;
      notUsed2 = new SSPindex (notUsed2_);
      notUsed3 = new SSPindex (notUsed3_);
      content = content_;
      url = new URL_Short (url_);
    }

    /// <summary>
    /// Constructor for all elements specified by their native C#
    /// language type.
    /// </summary>
    public TravelerDataFrame(long notUsed_, TravelerInfoType frameType_, TravelerDataFrame_msgId msgId_, long startTime_, long durationTime_, long priority_, long notUsed1_, TravelerDataFrame_regions regions_, long notUsed2_, long notUsed3_, TravelerDataFrame_content content_ ) {
      notUsed = new SSPindex (notUsed_);
      frameType = frameType_;
      msgId = msgId_;
      startTime = new MinuteOfTheYear (startTime_);
      durationTime = new MinutesDuration (durationTime_);
      priority = new SignPrority (priority_);
      notUsed1 = new SSPindex (notUsed1_);
      regions = regions_;
      notUsed2 = new SSPindex (notUsed2_);
      notUsed3 = new SSPindex (notUsed3_);
      content = content_;
    }

    // member methods
      
    /// <summary>
    /// Sets the value of all elements in the target to a 
    /// default (uninitialized) state.
    /// </summary>
    public void Init () {
      this.notUsed = null;
      this.frameType = null;
      this.msgId = null;
      this.startYear = null;
      this.startTime = null;
      this.durationTime = null;
      this.priority = null;
      this.notUsed1 = null;
      this.regions = null;
      this.notUsed2 = null;
      this.notUsed3 = null;
      this.content = null;
      this.url = null;
      this.extElem1 = null;
    }

    /// <summary>
    /// Gets the number of elements in the SEQUENCE ASN.1 type.
    /// </summary>
    public override int GetElementCount () {
      return 14;
    }

    /// <summary>
    /// Gets the value of an element at the specified index.  The index
    /// positions are: 0:notUsed,
    /// 1:frameType,
    /// 2:msgId,
    /// 3:startYear,
    /// 4:startTime,
    /// 5:durationTime,
    /// 6:priority,
    /// 7:notUsed1,
    /// 8:regions,
    /// 9:notUsed2,
    /// 10:notUsed3,
    /// 11:content,
    /// 12:url,
    /// 13:extElem1.
    /// </summary>
    public override Object GetElementValue (int index) {
      switch (index) {
      case 0:
        return this.notUsed;    
      case 1:
        return this.frameType;    
      case 2:
        return this.msgId;    
      case 3:
        return this.startYear;    
      case 4:
        return this.startTime;    
      case 5:
        return this.durationTime;    
      case 6:
        return this.priority;    
      case 7:
        return this.notUsed1;    
      case 8:
        return this.regions;    
      case 9:
        return this.notUsed2;    
      case 10:
        return this.notUsed3;    
      case 11:
        return this.content;    
      case 12:
        return this.url;    
      case 13:
        return this.extElem1; 
      }
      return null; 
    }

    /// <summary>
    /// Gets the name of the element at the specified index.  The index
    /// positions are: 0:notUsed,
    /// 1:frameType,
    /// 2:msgId,
    /// 3:startYear,
    /// 4:startTime,
    /// 5:durationTime,
    /// 6:priority,
    /// 7:notUsed1,
    /// 8:regions,
    /// 9:notUsed2,
    /// 10:notUsed3,
    /// 11:content,
    /// 12:url,
    /// 13:<extension element>.
    /// </summary>
    public override String GetElementName (int index) {
      switch (index) {
      case 0:
        return "notUsed";    
      case 1:
        return "frameType";    
      case 2:
        return "msgId";    
      case 3:
        return "startYear";    
      case 4:
        return "startTime";    
      case 5:
        return "durationTime";    
      case 6:
        return "priority";    
      case 7:
        return "notUsed1";    
      case 8:
        return "regions";    
      case 9:
        return "notUsed2";    
      case 10:
        return "notUsed3";    
      case 11:
        return "content";    
      case 12:
        return "url";    
      case 13:
        return null; 
      }
      return null; 
    }
                  
    /// <summary>
    /// Decodes a SEQUENCE ASN.1 type.
    /// </summary>
    public override void Decode(Asn1PerDecodeBuffer buffer) {
      Init ();  // Reset values to default (uninitialized).
      bool extbit = buffer.DecodeBit ("extbit");
      bool startYearPresent = buffer.DecodeBit ("startYearPresent");
      bool urlPresent = buffer.DecodeBit ("urlPresent");

      buffer.Context.EventDispatcher.StartElement ("notUsed", -1);
      notUsed = new SSPindex ();
      notUsed.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("notUsed", -1);

      buffer.Context.EventDispatcher.StartElement ("frameType", -1);
      int val_frameType = TravelerInfoType.DecodeEnumValue (buffer);
      frameType = TravelerInfoType.ValueOf (val_frameType);
      buffer.Context.EventDispatcher.EndElement ("frameType", -1);

      buffer.Context.EventDispatcher.StartElement ("msgId", -1);
      msgId = new TravelerDataFrame_msgId ();
      msgId.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("msgId", -1);

      
      if (startYearPresent) {
        buffer.Context.EventDispatcher.StartElement ("startYear", -1);
        startYear = new DYear ();
        startYear.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("startYear", -1);
      }
      else
        startYear = null;

      buffer.Context.EventDispatcher.StartElement ("startTime", -1);
      startTime = new MinuteOfTheYear ();
      startTime.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("startTime", -1);

      buffer.Context.EventDispatcher.StartElement ("durationTime", -1);
      durationTime = new MinutesDuration ();
      durationTime.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("durationTime", -1);

      buffer.Context.EventDispatcher.StartElement ("priority", -1);
      priority = new SignPrority ();
      priority.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("priority", -1);

      buffer.Context.EventDispatcher.StartElement ("notUsed1", -1);
      notUsed1 = new SSPindex ();
      notUsed1.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("notUsed1", -1);

      buffer.Context.EventDispatcher.StartElement ("regions", -1);
      regions = new TravelerDataFrame_regions ();
      regions.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("regions", -1);

      buffer.Context.EventDispatcher.StartElement ("notUsed2", -1);
      notUsed2 = new SSPindex ();
      notUsed2.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("notUsed2", -1);

      buffer.Context.EventDispatcher.StartElement ("notUsed3", -1);
      notUsed3 = new SSPindex ();
      notUsed3.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("notUsed3", -1);

      buffer.Context.EventDispatcher.StartElement ("content", -1);
      content = new TravelerDataFrame_content ();
      content.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("content", -1);

      
      if (urlPresent) {
        buffer.Context.EventDispatcher.StartElement ("url", -1);
        url = new URL_Short ();
        url.Decode (buffer);
        buffer.Context.EventDispatcher.EndElement ("url", -1);
      }
      else
        url = null;

      
      if (extbit) {
        int extLen = (int)buffer.DecodeSmallLength();
          int ii = 0;
        long pos = buffer.BitOffset;
        bool[] extAvailable = new bool[extLen];
        while (ii < extLen) {
          extAvailable[ii++] = buffer.DecodeBit ("unknown");
        }
        ii = 0;
        if (extLen > ii) {
          extElem1 = new Asn1OpenExt();
          int jj = 0;
          while (ii < extLen) {
            if (extAvailable[ii++]) {
              buffer.Context.EventDispatcher.StartElement ("...", -1);
              extElem1.DecodeOpenType (buffer, true, jj++);
              buffer.Context.EventDispatcher.EndElement ("...", -1);
            }
            else {
              extElem1.SetOpenType (null, jj++);
            }
          }
        }
      }
    }

    /// <summary>
    /// Encodes an SEQUENCE ASN.1 type.
    /// </summary>
    public override void Encode(Asn1PerEncodeBuffer buffer) {
      bool extenDef;
      extenDef = (extElem1 != null) && (extElem1.mValue.Count > 0);
      buffer.EncodeBit (extenDef, "extbit");

      buffer.EncodeBit (startYear != null, null);
      buffer.EncodeBit (url != null, null);

      if (notUsed != null) {
        buffer.Context.EventDispatcher.StartElement ("notUsed", -1);
        notUsed.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("notUsed", -1);
      }
      else
        throw new Asn1MissingRequiredException ("notUsed");

      if (frameType != null) {
        buffer.Context.EventDispatcher.StartElement ("frameType", -1);
        frameType.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("frameType", -1);
      }
      else
        throw new Asn1MissingRequiredException ("frameType");

      if (msgId != null) {
        buffer.Context.EventDispatcher.StartElement ("msgId", -1);
        msgId.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("msgId", -1);
      }
      else
        throw new Asn1MissingRequiredException ("msgId");

      
      if (startYear != null) {
        buffer.Context.EventDispatcher.StartElement ("startYear", -1);
        startYear.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("startYear", -1);
      }

      if (startTime != null) {
        buffer.Context.EventDispatcher.StartElement ("startTime", -1);
        startTime.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("startTime", -1);
      }
      else
        throw new Asn1MissingRequiredException ("startTime");

      if (durationTime != null) {
        buffer.Context.EventDispatcher.StartElement ("durationTime", -1);
        durationTime.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("durationTime", -1);
      }
      else
        throw new Asn1MissingRequiredException ("durationTime");

      if (priority != null) {
        buffer.Context.EventDispatcher.StartElement ("priority", -1);
        priority.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("priority", -1);
      }
      else
        throw new Asn1MissingRequiredException ("priority");

      if (notUsed1 != null) {
        buffer.Context.EventDispatcher.StartElement ("notUsed1", -1);
        notUsed1.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("notUsed1", -1);
      }
      else
        throw new Asn1MissingRequiredException ("notUsed1");

      if (regions != null) {
        buffer.Context.EventDispatcher.StartElement ("regions", -1);
        regions.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("regions", -1);
      }
      else
        throw new Asn1MissingRequiredException ("regions");

      if (notUsed2 != null) {
        buffer.Context.EventDispatcher.StartElement ("notUsed2", -1);
        notUsed2.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("notUsed2", -1);
      }
      else
        throw new Asn1MissingRequiredException ("notUsed2");

      if (notUsed3 != null) {
        buffer.Context.EventDispatcher.StartElement ("notUsed3", -1);
        notUsed3.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("notUsed3", -1);
      }
      else
        throw new Asn1MissingRequiredException ("notUsed3");

      if (content != null) {
        buffer.Context.EventDispatcher.StartElement ("content", -1);
        content.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("content", -1);
      }
      else
        throw new Asn1MissingRequiredException ("content");

      
      if (url != null) {
        buffer.Context.EventDispatcher.StartElement ("url", -1);
        url.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("url", -1);
      }


      if (extenDef) {
        int numExts = 0;
        if (extElem1 != null) {
          numExts += extElem1.mValue.Count;
        }
        buffer.EncodeSmallLength(numExts);

        if (extElem1 != null && extElem1.mValue.Count > 0)
          extElem1.EncodeExtBits (buffer);

        if (extElem1 != null && extElem1.mValue.Count > 0)
          extElem1.Encode (buffer);

      }

    }


    /// <summary>
    /// Prints the value of the SEQUENCE ASN.1 type.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (notUsed != null)
        notUsed.Print (_out, "notUsed", _level + 1);

      if (frameType != null)
        frameType.Print (_out, "frameType", _level + 1);

      if (msgId != null)
        msgId.Print (_out, "msgId", _level + 1);

      if (startYear != null)
        startYear.Print (_out, "startYear", _level + 1);

      if (startTime != null)
        startTime.Print (_out, "startTime", _level + 1);

      if (durationTime != null)
        durationTime.Print (_out, "durationTime", _level + 1);

      if (priority != null)
        priority.Print (_out, "priority", _level + 1);

      if (notUsed1 != null)
        notUsed1.Print (_out, "notUsed1", _level + 1);

      if (regions != null)
        regions.Print (_out, "regions", _level + 1);

      if (notUsed2 != null)
        notUsed2.Print (_out, "notUsed2", _level + 1);

      if (notUsed3 != null)
        notUsed3.Print (_out, "notUsed3", _level + 1);

      if (content != null)
        content.Print (_out, "content", _level + 1);

      
      if (url != null) {
        url.Print (_out, "url", _level + 1);
      }

      if (extElem1 != null) {
        String elemType = extElem1.AsnTypeName;
        if ((elemType != null) && (!elemType.Equals(""))) elemType = " (" + elemType + ")"; else elemType = "";
        extElem1.Print (_out, "extElem1" + elemType, _level + 1);
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // TravelerDataFrame

} // DSRC
