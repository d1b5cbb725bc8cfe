/*
 * Holds a latitude, a longitude and an optional elevation and regional list as an extensible PER
 * SEQUENCE, with extElem1 keeping any extension additions. The encoding starts with a preamble
 * made of the extension bit and one presence bit per optional field. It then carries the required
 * lat and long_, whichever optional fields are present, and finally the extension block; Decode
 * and Encode must keep this order exactly. Init clears all fields before a decode, so absent
 * optional fields read back as null.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {

public class Position3D : Asn1Seq
{
static Position3D()
{
 Asn1Type._SetKey2 (_DSRCValues._rtkey);
 Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Constructor
public Position3D ()
{
  Init();
}

public Position3D (
  Latitude lat_,
  Longitude long__,
  Elevation elevation_,
  Position3D_regional regional_)
{
  lat = lat_;
  long_ = long__;
  elevation = elevation_;
  regional = regional_;
}

/// <summary>
/// This form and the later two-argument form set only the required fields, so elevation, regional
/// and extElem1 keep their default null and are encoded as absent.
/// </summary>
public Position3D (
  Latitude lat_,
  Longitude long__)
{
  lat = lat_;
  long_ = long__;
}

public Position3D (
  System.Int64 lat_,
  System.Int64 long__,
  System.Int64 elevation_,
  Position3D_regional regional_)
{
  lat = new Latitude (lat_);
  long_ = new Longitude (long__);
  elevation = new Elevation (elevation_);
  regional = regional_;
}

public Position3D (
  System.Int64 lat_,
  System.Int64 long__)
{
  lat = new Latitude (lat_);
  long_ = new Longitude (long__);
}

public void Init ()
{
  lat = null;
  long_ = null;
  elevation = null;
  regional = null;
  extElem1 = null;
}

/// <summary>
/// Five slots: the four root fields in encoding order, plus extElem1, whose name is reported as
/// null.
/// </summary>
public override int GetElementCount () {return 5;}
public override System.Object GetElementValue (int index)
{
  switch (index)
  {
    case 0: return lat;
    case 1: return long_;
    case 2: return elevation;
    case 3: return regional;
    case 4: return extElem1;
    default: return null;
  }
}
public override System.String GetElementName (int index)
{
  switch (index)
  {
    case 0: return "lat";
    case 1: return "long";
    case 2: return "elevation";
    case 3: return "regional";
    case 4: return null;
    default: return null;
  }
}

public override void Decode (Asn1PerDecodeBuffer buffer)
{
  bool extbit, elevationPresent, regionalPresent;
  bool[] extvals;
  int extcnt;

  Init();
  // The preamble is three bits; for example, 0,1,0 means no extensions, elevation present and
  // regional absent.
  extbit = buffer.DecodeBit ("extbit");
  elevationPresent = buffer.DecodeBit ("elevationPresent");
  regionalPresent = buffer.DecodeBit ("regionalPresent");

  buffer.Context.EventDispatcher.StartElement ("lat", -1);
  lat = new Latitude ();
  lat.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("lat", -1);

  buffer.Context.EventDispatcher.StartElement ("long_", -1);
  long_ = new Longitude ();
  long_.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("long_", -1);

  // An optional field is read only when its presence bit was set; otherwise nothing is consumed
  // from the buffer for it.
  if (elevationPresent) {
    buffer.Context.EventDispatcher.StartElement ("elevation", -1);
    elevation = new Elevation ();
    elevation.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement ("elevation", -1);
  }
  else
    elevation = null;

  if (regionalPresent) {
    buffer.Context.EventDispatcher.StartElement ("regional", -1);
    regional = new Position3D_regional ();
    regional.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement ("regional", -1);
  }
  else
    regional = null;

  if (extbit)
  {
    // A count comes first, then one presence bit per addition, then each present addition as an
    // open type; absent additions get null slots so that positions match the bits.
    extcnt = buffer.DecodeSmallLength ();
    int extIndex = 0;
    int extStreamBitOffset = buffer.BitOffset;
    extvals = new bool [extcnt];
    while (extIndex < extcnt)
      extvals [extIndex++] = buffer.DecodeBit ("unknown");
    extIndex = 0;
    if (extIndex < extcnt)
    {
      extElem1 = new Asn1OpenExt ();
      int oecnt = 0;
      for (; extIndex < extcnt; extIndex++)
      {
        if (!extvals [extIndex])
          extElem1.SetOpenType (null, oecnt++);
        else
        {
          buffer.Context.EventDispatcher.StartElement ("...", -1);
          extElem1.DecodeOpenType (buffer, true, oecnt++);
          buffer.Context.EventDispatcher.EndElement ("...", -1);
        }
      }

	}
  }
}

public override void Encode (Asn1PerEncodeBuffer buffer)
{
  // Extensions are signalled only when extElem1 has at least one slot.
  bool hasExtensionBit = ((null != extElem1) && (extElem1.mValue.Count != 0));
  buffer.EncodeBit (hasExtensionBit, "extbit");

  // Presence bits are derived from nullness and go out in the order Decode reads them, elevation
  // then regional, so setting a field is enough to have it encoded.
  buffer.EncodeBit (null != (elevation), null);
  buffer.EncodeBit (null != (regional), null);

  if (null != lat) {
    buffer.Context.EventDispatcher.StartElement ("lat", -1);
    lat.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("lat", -1);
  }
  else {
    // This throws after the preamble is written, so a missing lat or long_ leaves a partial
    // encoding in the buffer.
    throw new Asn1MissingRequiredException ("lat");
  }

  if (null != long_) {
    buffer.Context.EventDispatcher.StartElement ("long_", -1);
    long_.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("long_", -1);
  }
  else {
    throw new Asn1MissingRequiredException ("long_");
  }

  if (null != elevation) {
    buffer.Context.EventDispatcher.StartElement ("elevation", -1);
    elevation.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("elevation", -1);
  }

  if (null != regional) {
    buffer.Context.EventDispatcher.StartElement ("regional", -1);
    regional.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("regional", -1);
  }

  if (hasExtensionBit)
  {
    int extensionEncodeLength = 0;
    if (null != extElem1)
      extensionEncodeLength += extElem1.mValue.Count;
    // Writes the addition count, then the presence bits from EncodeExtBits, then the additions,
    // mirroring the decode loop.
    buffer.EncodeSmallLength (extensionEncodeLength);
    if ((null != extElem1) && (extElem1.mValue.Count > 0))
      extElem1.EncodeExtBits (buffer);
    if ((null != extElem1) && (extElem1.mValue.Count > 0))
    {
      extElem1.Encode (buffer);
    }
  }
}

public override void Print (System.IO.TextWriter _out,
  System.String _varName, int _level)
{
  Indent(_out, _level);
  _out.WriteLine(_varName + " {");

  if (null != lat)
    lat.Print (_out, "lat", _level + 1);

  if (null != long_)
    long_.Print (_out, "long_", _level + 1);

  if (null != elevation)
    elevation.Print (_out, "elevation", _level + 1);

  if (null != regional)
    regional.Print (_out, "regional", _level + 1);

  if (null != extElem1)
  {
    // A known open-type name is shown in parentheses after extElem1; a null or empty name adds
    // nothing.
    System.String openTypeStr = extElem1.AsnTypeName;
    if ((null != openTypeStr) && (!openTypeStr.Equals("")))
      openTypeStr = " (" + openTypeStr + ")";
    else
      openTypeStr = "";
    extElem1.Print (_out, "extElem1" + openTypeStr, _level + 1);
  }

  Indent(_out, _level);
  _out.WriteLine("}");
}

public string AsnTypeName { get { return "Position3D"; } }

public Latitude lat;
public Longitude long_;
public Elevation elevation;
public Position3D_regional regional;

// Extended element fields
public Asn1OpenExt extElem1;
}
}
