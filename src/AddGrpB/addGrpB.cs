/*
 * Encodes and decodes, with ASN.1 packed encoding rules (PER), an extension to a signal movement
 * event and a node position choice that holds a longitude/latitude pair in one of two forms. Each
 * type has three matching passes over its fields. Decode reads from an Asn1PerDecodeBuffer, Encode
 * writes to an Asn1PerEncodeBuffer, and Print writes indented text. Decode and Encode must visit
 * the fields in the same order and announce each field to the buffer's event dispatcher. Null
 * fields mean absent. Each type's static constructor passes the shared _AddGrpBValues settings to
 * the runtime base class.
 */
using Com.Objsys.Asn1.Runtime; using System; using System.Collections.Generic; using System.IO;

#region Types
namespace AddGrpB
 {
 //
 // This source file includes representations of the following ASN.1 type(s):
 //
 //    MovementEvent-addGrpB
 //    NodeOffsetPointXY-addGrpB
 //    Node-LLdms-48b
 //    Node-LLdms-80b
 //
 
 
 #region MovementEvent_addGrpB
 public class MovementEvent_addGrpB : Asn1Seq
 {

   /// <summary>
   /// Optional members are null when absent. Decode sets each one from its presence bit, and Encode
   /// writes a presence bit from whether it is null.
   /// </summary>
   public TimeRemaining startTime;
   /// <summary>
   /// minEndTime is the only required member. Decode always fills it, and Encode throws
   /// Asn1MissingRequiredException when it is null.
   /// </summary>
   public MinTimetoChange minEndTime;
   public MaxTimetoChange maxEndTime;
   public TimeRemaining likelyTime;
   public DSRC.TimeIntervalConfidence confidence;
   public TimeRemaining nextTime;

   /// <summary>
   /// Holds extension additions that this type does not know, kept as open types. When it is null
   /// or its mValue list is empty, Encode writes the extension bit as 0.
   /// </summary>
   public Asn1OpenExt  extElem1 = null;

   public string AsnTypeName {get { return "MovementEvent-addGrpB"; }}

  /// <summary>
  /// Runs once per type, before the first instance or static member is used, so the runtime has the
  /// key and licence location before any encoding.
  /// </summary>
  static MovementEvent_addGrpB()
  {
     _SetKey2(_AddGrpBValues._rtkey);
     _SetLicLocation(_AddGrpBValues._licLocation);
  }

   /// <summary>
   /// Init leaves every member null, so Encode throws until minEndTime is assigned.
   /// </summary>
   public MovementEvent_addGrpB()
   {
      Init();
   }


   public MovementEvent_addGrpB(
                                   TimeRemaining startTime_,
                                   MinTimetoChange minEndTime_,
                                   MaxTimetoChange maxEndTime_,
                                   TimeRemaining likelyTime_,
                                   DSRC.TimeIntervalConfidence confidence_,
                                   TimeRemaining nextTime_)
   {
      startTime = startTime_;
      minEndTime = minEndTime_;
      maxEndTime = maxEndTime_;
      likelyTime = likelyTime_;
      confidence = confidence_;
      nextTime = nextTime_;
   }
  /* Constructor for minEndTime */
   public MovementEvent_addGrpB(MinTimetoChange minEndTime_)
   {
      minEndTime = minEndTime_;
   }

   /* Constructor for all fields of class MovementEvent_addGrpB but Open Type fields. */
   public MovementEvent_addGrpB(
                                   long startTime_,
                                   long minEndTime_,
                                   long maxEndTime_,
                                   long likelyTime_,
                                   long confidence_,
                                   long nextTime_)
   {
      startTime = new TimeRemaining(startTime_);
      minEndTime = new MinTimetoChange(minEndTime_);
      maxEndTime = new MaxTimetoChange(maxEndTime_);
      likelyTime = new TimeRemaining(likelyTime_);
      confidence = new DSRC.TimeIntervalConfidence(confidence_);
      nextTime = new TimeRemaining(nextTime_);
   }
  /* Constructor for minEndTime (Primitive Field) and no default values. */
   public MovementEvent_addGrpB(long minEndTime_)
   {
      minEndTime = new MinTimetoChange(minEndTime_);
   }


   /// <summary>
   /// Decode calls this first, so a reused instance never keeps members or extensions from an
   /// earlier message.
   /// </summary>
   public void Init()
   {

      startTime = null;
      minEndTime = null;
      maxEndTime = null;
      likelyTime = null;
      confidence = null;
      nextTime = null;
      extElem1 = null;
   }


   /// <summary>
   /// Six root members plus the extension holder at index 6.
   /// </summary>
   public override int GetElementCount() 
   {
      return 7;
   }
   public override object GetElementValue(int index) 
   {
      switch (index) {
         case 0: return startTime;
         case 1: return minEndTime;
         case 2: return maxEndTime;
         case 3: return likelyTime;
         case 4: return confidence;
         case 5: return nextTime;
         case 6: return extElem1;
         default: return null;
      }
   }
   /// <summary>
   /// Index 6 is the unnamed extension slot, so it returns null like an index out of range.
   /// </summary>
   public override string GetElementName(int index) 
   {
      switch (index) {
         case 0: return "startTime";
         case 1: return "minEndTime";
         case 2: return "maxEndTime";
         case 3: return "likelyTime";
         case 4: return "confidence";
         case 5: return "nextTime";
         case 6: return null;
         default: return null;
      }
   }

   /// <summary>
   /// The preamble is read in the order Encode writes it: the extension bit, then presence bits for
   /// startTime, maxEndTime, likelyTime, confidence and nextTime. minEndTime is required and has no
   /// bit.
   /// </summary>
   public override void Decode(Asn1PerDecodeBuffer buffer)
   {
      Init();
      bool root_extBit = buffer.DecodeBit("extbit");
      // Example: preamble bits 0,1,0,0,0,1 mean no extensions, with startTime and nextTime
      // present. The fields that follow are then startTime, minEndTime and nextTime, in that
      // order.
      bool startTimePresent = buffer.DecodeBit("startTimePresent");
      bool maxEndTimePresent = buffer.DecodeBit("maxEndTimePresent");
      bool likelyTimePresent = buffer.DecodeBit("likelyTimePresent");
      bool confidencePresent = buffer.DecodeBit("confidencePresent");
      bool nextTimePresent = buffer.DecodeBit("nextTimePresent");


      if (startTimePresent)
      {
       buffer.Context.EventDispatcher.StartElement("startTime",  -1);
       startTime = new TimeRemaining();
       startTime.Decode(buffer);
       buffer.Context.EventDispatcher.EndElement("startTime",  -1);
      }
      else startTime = null;
      // Read unconditionally, between startTime and maxEndTime, which is its position in Encode.
      buffer.Context.EventDispatcher.StartElement("minEndTime",  -1);
      minEndTime = new MinTimetoChange();
      minEndTime.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("minEndTime",  -1);
      if (maxEndTimePresent)
      {
       buffer.Context.EventDispatcher.StartElement("maxEndTime",  -1);
       maxEndTime = new MaxTimetoChange();
       maxEndTime.Decode(buffer);
       buffer.Context.EventDispatcher.EndElement("maxEndTime",  -1);
      }
      else maxEndTime = null;
      if (likelyTimePresent)
      {
       buffer.Context.EventDispatcher.StartElement("likelyTime",  -1);
       likelyTime = new TimeRemaining();
       likelyTime.Decode(buffer);
       buffer.Context.EventDispatcher.EndElement("likelyTime",  -1);
      }
      else likelyTime = null;
      if (confidencePresent)
      {
       buffer.Context.EventDispatcher.StartElement("confidence",  -1);
       confidence = new DSRC.TimeIntervalConfidence();
       confidence.Decode(buffer);
       buffer.Context.EventDispatcher.EndElement("confidence",  -1);
      }
      else confidence = null;
      if (nextTimePresent)
      {
       buffer.Context.EventDispatcher.StartElement("nextTime",  -1);
       nextTime = new TimeRemaining();
       nextTime.Decode(buffer);
       buffer.Context.EventDispatcher.EndElement("nextTime",  -1);
      }
      else nextTime = null;  
      // Extension additions follow the root fields: a count, a bitmap of that many presence bits,
      // then one open type for each bit that is set.
      if (root_extBit)
      {
        Int32 nNumExts = buffer.DecodeSmallLength();
        int extCount = 0;
        Int64 strtExtBits = buffer.BitOffset;
        // One flag per announced addition, filled by the loop below before any addition value is
        // read.
        bool[] extPresentBits = new bool[nNumExts];
        while(extCount < nNumExts) extPresentBits[extCount++] = buffer.DecodeBit("unknown");
        extCount = 0;
        // extCount was just reset, so this holds whenever at least one addition was announced.
        // Example: bits 1,0 decode the first addition as open type index 0 and store null at index
        // 1, so positions in extElem1 match the bitmap.
        if (extCount < nNumExts)
        {
          extElem1 = new Asn1OpenExt();
          int extensionIndex = 0;
          for (; extCount < nNumExts; extCount++)
            if (extPresentBits[extCount])
            {
              buffer.Context.EventDispatcher.StartElement("...",  -1);
              extElem1.DecodeOpenType(buffer,true,extensionIndex++);
              buffer.Context.EventDispatcher.EndElement("...",  -1);
            }
            else extElem1.SetOpenType(null,extensionIndex++);
        }
      }
      
      
   }
   public override void Encode(Asn1PerEncodeBuffer buffer)
   {
      // The extension bit is set only when extElem1 actually holds entries, so an empty holder
      // encodes the same as none.
      bool root_extBit = extElem1 != null && extElem1.mValue.Count > 0;
      buffer.EncodeBit(root_extBit,"extbit");
      // The presence bits must keep this order to match the bits Decode reads. minEndTime gets no
      // bit.
      buffer.EncodeBit(startTime != null, null);
      buffer.EncodeBit(maxEndTime != null, null);
      buffer.EncodeBit(likelyTime != null, null);
      buffer.EncodeBit(confidence != null, null);
      buffer.EncodeBit(nextTime != null, null);
      if (startTime != null)
      {
         buffer.Context.EventDispatcher.StartElement("startTime",  -1);
         startTime.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("startTime",  -1);
      }

      // When minEndTime is null, the exception is thrown after the preamble and startTime have
      // already been written to the buffer.
      if (minEndTime != null)
      {
         buffer.Context.EventDispatcher.StartElement("minEndTime",  -1);
         minEndTime.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("minEndTime",  -1);
      }
      else
         throw new Asn1MissingRequiredException("minEndTime");
      if (maxEndTime != null)
      {
         buffer.Context.EventDispatcher.StartElement("maxEndTime",  -1);
         maxEndTime.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("maxEndTime",  -1);
      }

      if (likelyTime != null)
      {
         buffer.Context.EventDispatcher.StartElement("likelyTime",  -1);
         likelyTime.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("likelyTime",  -1);
      }

      if (confidence != null)
      {
         buffer.Context.EventDispatcher.StartElement("confidence",  -1);
         confidence.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("confidence",  -1);
      }

      if (nextTime != null)
      {
         buffer.Context.EventDispatcher.StartElement("nextTime",  -1);
         nextTime.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("nextTime",  -1);
      }

      // Writes the addition count, then the presence bitmap, then the open-type values. This
      // mirrors the read order in Decode.
      if(root_extBit) 
      {
         int tmpInt = 0;
         if(extElem1 != null) tmpInt+= extElem1.mValue.Count;
         buffer.EncodeSmallLength(tmpInt);
         if (extElem1 != null && extElem1.mValue.Count >0) extElem1.EncodeExtBits(buffer);
        if (extElem1 != null && extElem1.mValue.Count >0) extElem1.Encode(buffer);
      }
      
            
   }

   /// <summary>
   /// Writes "name {", then each non-null member one level deeper, then a closing brace at the
   /// starting level. Absent members produce no line.
   /// </summary>
   public override void Print(TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (startTime != null)
        startTime.Print(_out, "startTime", _level + 1);
      if (minEndTime != null)
        minEndTime.Print(_out, "minEndTime", _level + 1);
      if (maxEndTime != null)
        maxEndTime.Print(_out, "maxEndTime", _level + 1);
      if (likelyTime != null)
        likelyTime.Print(_out, "likelyTime", _level + 1);
      if (confidence != null)
        confidence.Print(_out, "confidence", _level + 1);
      if (nextTime != null)
        nextTime.Print(_out, "nextTime", _level + 1);
      if(extElem1 != null)
      {
         // Adds the extension's type name in parentheses when it has one. Otherwise the label is
         // plain "extElem1".
         string _strappend1 = extElem1.AsnTypeName;
         if(_strappend1 != null && !_strappend1.Equals("")) _strappend1 = " (" + _strappend1 + ")";
         else _strappend1 = "";
         extElem1.Print(_out, "extElem1" + _strappend1, _level + 1);
      }

      Indent(_out, _level);
      _out.WriteLine("}");
   }

 }
 #endregion

 #region NodeOffsetPointXY_addGrpB
 /// <summary>
 /// A choice between the two position forms, or an unknown extension alternative. The base class
 /// holds the selected value in element and its number in choiceID.
 /// </summary>
 public class NodeOffsetPointXY_addGrpB : Asn1Choice
 {
   
   /// <summary>
   /// Choice numbers start at 1 for the root alternatives. Decode and Encode rely on this: choiceID
   /// is the root index plus 1, and any number from 3 up is an extension alternative.
   /// </summary>
   public const byte _POSA = 1; 
   public const byte _POSB = 2; 
   public const byte _EXTELEM1 = 3; 


   public string AsnTypeName {get { return "NodeOffsetPointXY-addGrpB"; }}

  static NodeOffsetPointXY_addGrpB()
  {
     _SetKey2(_AddGrpBValues._rtkey);
     _SetLicLocation(_AddGrpBValues._licLocation);
  }

   public NodeOffsetPointXY_addGrpB() {}


   public NodeOffsetPointXY_addGrpB(byte choiceId_, Asn1Type element_)
   {
      SetElement(choiceId_, element_);
   }

   /// <summary>
   /// Used as the dispatcher element name during Decode and as the label in Print. An unset or
   /// unknown number gives "UNDEFINED".
   /// </summary>
   public override string ElemName { 
      get {
         switch (choiceID) 
         {
         case _POSA: return "posA";
         case _POSB: return "posB";
         case _EXTELEM1: return "...";
         default: return "UNDEFINED";
         }
      }
   }

   /// <summary>
   /// Selects the 48b form and replaces any value held before.
   /// </summary>
   public void Set_posA (Node_LLdms_48b value)
   {
      SetElement(_POSA, value);
   }

   public void Set_posB (Node_LLdms_80b value)
   {
      SetElement(_POSB, value);
   }



   /// <summary>
   /// The extension bit chooses between a constrained index over the two root alternatives and an
   /// extension index followed by an open type.
   /// </summary>
   public override void Decode(Asn1PerDecodeBuffer buffer)
   {
      bool extBit = buffer.DecodeBit("extbit");
      Asn1PerDecodeBuffer _origBuffer = null;
      if (!extBit)
      {
         int index = (int)buffer.DecodeConsWholeNumber(2L, "index"); 
         // Example: index 1 gives choiceID 2 (_POSB), so a Node_LLdms_80b is decoded. Indexes
         // outside 0 and 1 throw Asn1InvalidChoiceOptionException.
         choiceID = index+1; 
         buffer.Context.EventDispatcher.StartElement(ElemName, -1);
         switch (index)
         {
            case 0:
            {
               Node_LLdms_48b tmp = new Node_LLdms_48b();
               element = tmp;
               tmp.Decode(buffer);
            }
            break;
            case 1:
            {
               Node_LLdms_80b tmp = new Node_LLdms_80b();
               element = tmp;
               tmp.Decode(buffer);
            }
            break;
            default:
               throw new Asn1InvalidChoiceOptionException(buffer, index);
         }
      }
      else
      {
         // Example: extension index 0 gives choiceID 3. The value is kept undecoded as an open
         // type under that choiceID.
         int elementIndex = buffer.DecodeSmallNonNegWholeNumber();
         choiceID = elementIndex+3; 
         buffer.Context.EventDispatcher.StartElement(ElemName, -1);
         // Aligns to a byte boundary before reading the open-type value.
         buffer.ByteAlign();
         Asn1OpenType tmpOt = new Asn1OpenType();
         tmpOt.Decode(buffer);
         SetElement(choiceID, tmpOt);
      }
      buffer.Context.EventDispatcher.EndElement(ElemName, -1);
      if (_origBuffer != null) buffer = _origBuffer;
   }

   public override void Encode(Asn1PerEncodeBuffer buffer)
   {
      // Numbers 1 and 2 are root alternatives. Anything above them takes the extension path.
      bool extBit = (choiceID > 2);
      buffer.EncodeBit(extBit, "extbit");
      if (!extBit)
      {
         // Writes the zero-based root index, so posA becomes 0 and posB becomes 1. This is the
         // reverse of index+1 in Decode.
         buffer.EncodeConsWholeNumber(choiceID - 1, 2L, "index");
         buffer.Context.EventDispatcher.StartElement(ElemName, -1);
         switch(choiceID)
         {
         case _POSA:
            ((Node_LLdms_48b)element).Encode(buffer);
            break;
         case _POSB:
            ((Node_LLdms_80b)element).Encode(buffer);
            break;
         default: throw new Asn1InvalidChoiceOptionException();
         }
      }
      else
      {
         // Writes the extension index relative to _EXTELEM1, so choiceID 3 becomes 0. element must
         // then be an Asn1OpenType, or the cast throws.
         buffer.EncodeSmallNonNegWholeNumber(choiceID-_EXTELEM1);
         buffer.Context.EventDispatcher.StartElement(ElemName, -1);
         Asn1OpenType tmpOt = (Asn1OpenType)element;
         buffer.ByteAlign();
         tmpOt.Encode(buffer);
      }
      buffer.Context.EventDispatcher.EndElement(ElemName, -1);
      
   }

   /// <summary>
   /// Prints the selected alternative under its ElemName. A choice with no element prints empty
   /// braces.
   /// </summary>
   public override void Print(TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (element != null)
         element.Print(_out, ElemName, _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
   }



 }
 #endregion

 #region Node_LLdms_48b
 /// <summary>
 /// A longitude/latitude pair in the LongitudeDMS and LatitudeDMS forms. It has no optional members
 /// and no extension marker, so its encoding is just the two values back to back.
 /// </summary>
 public class Node_LLdms_48b : Asn1Seq
 {

   /// <summary>
   /// Both members are required. Encode throws when either is null, and Decode always fills both.
   /// </summary>
   public LongitudeDMS lon;
   public LatitudeDMS lat;

   public string AsnTypeName {get { return "Node-LLdms-48b"; }}

  static Node_LLdms_48b()
  {
     _SetKey2(_AddGrpBValues._rtkey);
     _SetLicLocation(_AddGrpBValues._licLocation);
  }

   public Node_LLdms_48b()
   {
      Init();
   }


   public Node_LLdms_48b(
                           LongitudeDMS lon_,
                           LatitudeDMS lat_)
   {
      lon = lon_;
      lat = lat_;
   }

   /* Constructor for all fields of class Node_LLdms_48b but Open Type fields. */
   public Node_LLdms_48b(
                           long lon_,
                           long lat_)
   {
      // Wraps the raw numbers in their element types without checking them here.
      lon = new LongitudeDMS(lon_);
      lat = new LatitudeDMS(lat_);
   }

   public void Init()
   {

      lon = null;
      lat = null;
   }


   public override int GetElementCount() 
   {
      return 2;
   }
   public override object GetElementValue(int index) 
   {
      switch (index) {
         case 0: return lon;
         case 1: return lat;
         default: return null;
      }
   }
   public override string GetElementName(int index) 
   {
      switch (index) {
         case 0: return "lon";
         case 1: return "lat";
         default: return null;
      }
   }

   /// <summary>
   /// There is no preamble to read. Decode starts directly with lon and then lat, which is the
   /// order Encode writes them.
   /// </summary>
   public override void Decode(Asn1PerDecodeBuffer buffer)
   {
      Init();
      buffer.Context.EventDispatcher.StartElement("lon",  -1);
      lon = new LongitudeDMS();
      lon.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("lon",  -1);
      buffer.Context.EventDispatcher.StartElement("lat",  -1);
      lat = new LatitudeDMS();
      lat.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("lat",  -1);
   }
   /// <summary>
   /// lon must come first. Swapping the order here or in Decode would misread every following
   /// value.
   /// </summary>
   public override void Encode(Asn1PerEncodeBuffer buffer)
   {
      if (lon != null)
      {
         buffer.Context.EventDispatcher.StartElement("lon",  -1);
         lon.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("lon",  -1);
      }
      else
         throw new Asn1MissingRequiredException("lon");

      if (lat != null)
      {
         buffer.Context.EventDispatcher.StartElement("lat",  -1);
         lat.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("lat",  -1);
         return;
      }
      else
         throw new Asn1MissingRequiredException("lat");
      
   }

   public override void Print(TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (lon != null)
        lon.Print(_out, "lon", _level + 1);
      if (lat != null)
        lat.Print(_out, "lat", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
   }

 }
 #endregion

 #region Node_LLdms_80b
 /// <summary>
 /// The same structure as Node_LLdms_48b, but with the LongitudeDMS2 and LatitudeDMS2 element
 /// types. It has no constructor that takes raw numbers.
 /// </summary>
 public class Node_LLdms_80b : Asn1Seq
 {

   /// <summary>
   /// Both members are required, as in the 48b form. Encode throws when either is null.
   /// </summary>
   public LongitudeDMS2 lon;
   public LatitudeDMS2 lat;

   public string AsnTypeName {get { return "Node-LLdms-80b"; }}

  static Node_LLdms_80b()
  {
     _SetKey2(_AddGrpBValues._rtkey);
     _SetLicLocation(_AddGrpBValues._licLocation);
  }

   public Node_LLdms_80b()
   {
      Init();
   }


   public Node_LLdms_80b(
                           LongitudeDMS2 lon_,
                           LatitudeDMS2 lat_)
   {
      lon = lon_;
      lat = lat_;
   }

   public void Init()
   {

      lon = null;
      lat = null;
   }


   public override int GetElementCount() 
   {
      return 2;
   }
   public override object GetElementValue(int index) 
   {
      switch (index) {
         case 0: return lon;
         case 1: return lat;
         default: return null;
      }
   }
   public override string GetElementName(int index) 
   {
      switch (index) {
         case 0: return "lon";
         case 1: return "lat";
         default: return null;
      }
   }

   /// <summary>
   /// Decode reads no preamble: lon, then lat, matching Encode.
   /// </summary>
   public override void Decode(Asn1PerDecodeBuffer buffer)
   {
      Init();
      buffer.Context.EventDispatcher.StartElement("lon",  -1);
      lon = new LongitudeDMS2();
      lon.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("lon",  -1);
      buffer.Context.EventDispatcher.StartElement("lat",  -1);
      lat = new LatitudeDMS2();
      lat.Decode(buffer);
      buffer.Context.EventDispatcher.EndElement("lat",  -1);
   }
   /// <summary>
   /// Encode writes lon before lat. A missing member throws after any earlier member has already
   /// been written.
   /// </summary>
   public override void Encode(Asn1PerEncodeBuffer buffer)
   {
      if (lon != null)
      {
         buffer.Context.EventDispatcher.StartElement("lon",  -1);
         lon.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("lon",  -1);
      }
      else
         throw new Asn1MissingRequiredException("lon");

      if (lat != null)
      {
         buffer.Context.EventDispatcher.StartElement("lat",  -1);
         lat.Encode(buffer);
         buffer.Context.EventDispatcher.EndElement("lat",  -1);
         return;
      }
      else
         throw new Asn1MissingRequiredException("lat");
      
   }

   /// <summary>
   /// Prints lon and lat one level deeper and skips either one that is null.
   /// </summary>
   public override void Print(TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (lon != null)
        lon.Print(_out, "lon", _level + 1);
      if (lat != null)
        lat.Print(_out, "lat", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
   }

 }
 #endregion
}

#endregion
