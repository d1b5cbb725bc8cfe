/*
 * Groups hour, minute, second and an optional offset into one sequence that is read and written in
 * a fixed order. Encode first writes one presence bit for offset and then writes each element in
 * declaration order. Decode reads that bit first, then decodes the elements in the same order, and
 * reads offset only when the bit was set. Each element is wrapped in named start and end events on
 * the buffer's dispatcher, so listeners see the boundaries of each element. Print writes an
 * indented, brace-delimited listing of whichever elements are non-null.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DTime : Asn1Seq {
public String AsnTypeName { get { return "DTime"; } }

// Define element objects.
public DHour hour;
public DMinute minute;
public DSecond second;
public DOffset offset;

static DTime () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DTime () {
  // Init leaves all four fields null, so an instance made with this constructor cannot be encoded
  // until hour, minute and second are set.
  Init ();
}

// Initialize object fields with given value.
public DTime (DHour hour_, DMinute minute_, DSecond second_, DOffset offset_)
  {
  hour = hour_;
  minute = minute_;
  second = second_;
  offset = offset_;
  }

// Initialize object fields with given value.
public DTime (DHour hour_, DMinute minute_, DSecond second_)
  {
  // offset is never assigned here, so it keeps its default of null and Encode writes 0 as its
  // presence bit.
  hour = hour_;
  minute = minute_;
  second = second_;
  }

// Initialize object fields with given value.
public DTime (long hour_, long minute_, long second_, long offset_)
  {
  hour = new DHour (hour_);
  minute = new DMinute (minute_);
  second = new DSecond (second_);
  offset = new DOffset (offset_);
  }

// Initialize object fields with given value.
public DTime (long hour_, long minute_, long second_)
  {
  // For example, DTime(10, 30, 15000) builds three wrappers and no offset, so it encodes as a 0
  // bit followed by hour, minute and second.
  hour = new DHour (hour_);
  minute = new DMinute (minute_);
  second = new DSecond (second_);
  }

// Initialize optional fields to null
public void Init () {
  hour = null;
  minute = null;
  second = null;
  offset = null;
} // End of Init method

// Return number of elements in the genericSeq.
public override int GetElementCount () {
  // The count includes the optional offset. Indices 0..3 must match the cases in GetElementValue
  // and GetElementName.
  return (4);
}

// Return the value of the element at the given index.
public override Object GetElementValue (int index) {
  switch (index) {
    case 0: return hour;
    case 1: return minute;
    case 2: return second;
    case 3: return offset;
    default: return null;
  } // switch
} // GetElementValue method

// Return the name of the element at the given index.
public override String GetElementName (int index) {
  switch (index) {
    case 0: return "hour";
    case 1: return "minute";
    case 2: return "second";
    case 3: return "offset";
    default: return null;
  } // switch
} // GetElementName method

// Decode the component from the given aligned PER buffer.
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // Clearing the fields first means a reused object never keeps an offset left over from an
  // earlier message.
  Init ();
  bool Offset_flag;

  // The presence bit comes before all element data, matching Encode, which writes it before hour.
  Offset_flag = buffer.DecodeBit("offsetPresent");

  // Decode element "hour"

  buffer.Context.EventDispatcher.StartElement ("hour", -1);
  hour = new DHour ();
  hour.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("hour", -1);

  // Decode element "minute"

  buffer.Context.EventDispatcher.StartElement ("minute", -1);
  minute = new DMinute ();
  minute.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("minute", -1);

  // Decode element "second"

  buffer.Context.EventDispatcher.StartElement ("second", -1);
  second = new DSecond ();
  second.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("second", -1);
  // When the bit is 0, no offset data follows. Reading an offset anyway would consume the bits of
  // whatever comes next in the stream.
  if (Offset_flag) {

    // Decode element "offset"

    buffer.Context.EventDispatcher.StartElement ("offset", -1);
    offset = new DOffset ();
    offset.Decode (buffer);
    buffer.Context.EventDispatcher.EndElement ("offset", -1);
  }
  else {
    offset = null;
  }
} // Decode

// Encode the component and write it to the given per buffer.
public override void Encode (Asn1PerEncodeBuffer buffer) {

  // Encode optional bit flags for all optional components

  buffer.EncodeBit((offset != null), null);

  // Encode element "hour"

  if (hour != null) {
    buffer.Context.EventDispatcher.StartElement ("hour", -1);
    hour.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("hour", -1);
  }
  else {
    // A missing required element stops encoding with an exception that names the element.
    throw new Asn1MissingRequiredException("hour");
  }

  // Encode element "minute"

  if (minute != null) {
    buffer.Context.EventDispatcher.StartElement ("minute", -1);
    minute.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("minute", -1);
  }
  else {
    throw new Asn1MissingRequiredException("minute");
  }

  // Encode element "second"

  if (second != null) {
    buffer.Context.EventDispatcher.StartElement ("second", -1);
    second.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("second", -1);
  }
  else {
    throw new Asn1MissingRequiredException("second");
  }

  // Encode element "offset"

  if (offset != null) {
    // A null offset is not an error here, because the 0 presence bit has already told the decoder
    // to skip it.
    buffer.Context.EventDispatcher.StartElement ("offset", -1);
    offset.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("offset", -1);
  }
} // Encode

// Print the value of this object in ASN.1 syntax.
public override void Print (TextWriter _out,  String _varName,  int _level)
  {
  // Null elements are skipped rather than rejected, so partly filled objects can still be printed.
  Indent (_out, _level); _out.WriteLine (_varName+" {");
  if (hour != null) {
    hour.Print (_out, "hour", _level+1);
  }
  if (minute != null) {
    minute.Print (_out, "minute", _level+1);
  }
  if (second != null) {
    second.Print (_out, "second", _level+1);
  }
  if (offset != null) {
    offset.Print (_out, "offset", _level+1);
  }
  Indent (_out, _level); _out.WriteLine ("}");
  } // End of Print method

} // End of DTime class

} // End of DSRC namespace
