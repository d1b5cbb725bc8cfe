/*
 * Models an extensible PER SEQUENCE of three required fields: notUsed, the pivot connection and
 * the list of trailer units. Decode reads an extension bit and the three fields in declaration
 * order, then any extension additions. Encode writes the same layout, and Print renders it as
 * indented text. Decode and Encode must keep the same field order.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
  /// <summary>
  /// There are no optional fields, so the preamble is the extension bit alone and no presence bits
  /// are written or read.
  /// </summary>
  public class TrailerData : Com.Objsys.Asn1.Runtime.Asn1Seq
  {
    public DSRC.SSPindex notUsed;
    public DSRC.PivotPointDescription connection;
    public DSRC.TrailerUnitDescriptionList units;
    /// <summary>
    /// Extension additions, one slot each in the sender's order, with null for absent ones.
    /// </summary>
    public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;

    public string AsnTypeName { get { return "TrailerData"; } }

    /// <summary>
    /// Leaves every field null, so Encode throws until notUsed, connection and units are all set.
    /// </summary>
    public TrailerData () { Init (); }
    static TrailerData ()
    {
      _SetKey2 (_DSRCValues._rtkey);
      _SetLicLocation (_DSRCValues._licLocation);
    }
    public TrailerData (
    DSRC.SSPindex notUsed_, DSRC.PivotPointDescription connection_, DSRC.TrailerUnitDescriptionList units_)
    {
      notUsed = notUsed_;
      connection = connection_;
      units = units_;
    }
    /// <summary>
    /// Builds notUsed from a raw integer through its constructor; connection and units are stored
    /// as passed.
    /// </summary>
    public TrailerData (
      long notUsed_, DSRC.PivotPointDescription connection_, DSRC.TrailerUnitDescriptionList units_)
    {
      notUsed = new DSRC.SSPindex (notUsed_);
      connection = connection_;
      units = units_;
    }
    public void Init ()
    {
      notUsed = null;
      connection = null;
      units = null;
      extElem1 = null;

    }
    /// <summary>
    /// Three named fields plus extElem1 at index 3; GetElementValue returns null for any other
    /// index.
    /// </summary>
    public override int GetElementCount () { return 4; }

    public override Object GetElementValue (int index)
    {
      switch (index) {
      case 0: return notUsed;
      case 1: return connection;
      case 2: return units;
      case 3: return extElem1;
      default:
        return null;
      }
    }


    public override String GetElementName (int index)
    {
      switch (index) {
      case 0: return "notUsed";
      case 1: return "connection";
      case 2: return "units";



      default:
        return null;
      }
    }

    /// <summary>
    /// Clears all fields first, so a decode without extensions leaves extElem1 null instead of
    /// keeping an earlier value.
    /// </summary>
    public override void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
    {
      Init ();
      // Nothing but this bit comes before notUsed, because there are no optional fields.
      bool _extbit = buffer.DecodeBit ("extbit");



      buffer.Context.EventDispatcher.StartElement ("notUsed", -1);
      notUsed = new DSRC.SSPindex ();
      notUsed.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("notUsed", -1);

      buffer.Context.EventDispatcher.StartElement ("connection", -1);
      connection = new DSRC.PivotPointDescription ();
      connection.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("connection", -1);

      buffer.Context.EventDispatcher.StartElement ("units", -1);
      units = new DSRC.TrailerUnitDescriptionList ();
      units.Decode (buffer);
      buffer.Context.EventDispatcher.EndElement ("units", -1);


      // The extension block is a count, then one presence bit for each addition, then each present
      // addition as an open type, and then octet alignment.
      if (_extbit) {
        int _len = buffer.DecodeSmallLength ();
        int _cnt = 0;
        long _idx = buffer.BitOffset;
        bool[] _extAvailMap = new bool[_len];
        while (_cnt < _len) {
          _extAvailMap[_cnt++]
          = buffer.DecodeBit ("unknown");
        }
        _cnt = 0;
        // _cnt was just reset, so this only tests for a nonzero count; with zero, extElem1 stays
        // null but the buffer is still aligned.
        if (_cnt < _len) {
          extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt ();
          int _extIdx = 0;
          for (; _cnt < _len; _cnt++) {
            // For example, count 2 with bitmap 0, 1 gives a null slot 0 and a decoded slot 1,
            // which keeps the sender's numbering.
            if (_extAvailMap[_cnt]) {
              buffer.Context.EventDispatcher.StartElement ("...", -1);
              extElem1.DecodeOpenType (buffer, true, _extIdx++);
              buffer.Context.EventDispatcher.EndElement ("...", -1);
            } else
              extElem1.SetOpenType (null, _extIdx++);
          }
        }
      }
    }
    public override void Encode (Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
    {
      // A null or empty extElem1 writes extension bit 0, so a decoder reads no additions after
      // units.
      bool _extbit = extElem1 != null && extElem1.mValue.Count != 0;
      buffer.EncodeBit (_extbit, "extbit");
      // The extension bit is already in the buffer when a missing field throws, so a failed encode
      // leaves partial output behind.
      if (notUsed != null) {
        buffer.Context.EventDispatcher.StartElement ("notUsed", -1);
        notUsed.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("notUsed", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("notUsed");

      if (connection != null) {
        buffer.Context.EventDispatcher.StartElement ("connection", -1);
        connection.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("connection", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("connection");

      if (units != null) {
        buffer.Context.EventDispatcher.StartElement ("units", -1);
        units.Encode (buffer);
        buffer.Context.EventDispatcher.EndElement ("units", -1);
      } else
        throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("units");


      if (_extbit) {
        // Every slot is counted, null ones included, so the bitmap length and numbering match what
        // Decode rebuilds.
        int _len = 0;
        if (extElem1 != null)
          _len += extElem1.mValue.Count;
        buffer.EncodeSmallLength (_len);
        if (extElem1 != null && extElem1.mValue.Count > 0)
          extElem1.EncodeExtBits (buffer);
        if (extElem1 != null && extElem1.mValue.Count > 0) {
          extElem1.Encode (buffer);
        }
      }
    }
    /// <summary>
    /// Writes a braced block with each set field one level deeper and skips null fields. The
    /// extension line is labelled with its type name when one is known.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (notUsed != null) {
        notUsed.Print (_out, "notUsed",
                       _level + 1);
      }
      if (connection != null) {
        connection.Print (_out, "connection",
                          _level + 1);
      }
      if (units != null) {
        units.Print (_out, "units",
                     _level + 1);
      }
      if (extElem1 != null) {
        string _typeName = extElem1.AsnTypeName;
        if (_typeName != null && !_typeName.Equals (""))
          _typeName = " (" + _typeName + ")";
        else _typeName = "";
        extElem1.Print (_out, "extElem1" + _typeName,
                        _level + 1);
      }
      Indent (_out, _level); _out.WriteLine ("}");
    }
  }

}
