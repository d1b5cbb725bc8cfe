/*
 * Pairs a year (0..4095) and a month into a sequence with no optional parts, so its encoding is
 * just the two values back to back. Decode builds fresh wrappers and reads year then month. Encode
 * writes them in the same order and throws if either is missing. Each element is bracketed by
 * named start and end events on the buffer's dispatcher. Print lists the non-null elements inside
 * braces.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC {
public class DYearMonth : Asn1Seq {
public String AsnTypeName { get { return "DYearMonth"; } }

// Define element objects.
public DYear year;
public DMonth month;

static DYearMonth () {
  Asn1Type._SetKey2 (_DSRCValues._rtkey);
  Asn1Type._SetLicLocation (_DSRCValues._licLocation);
}

// Default constructor
public DYearMonth () {
  // Both fields start null, so encoding a default instance throws until year and month are
  // assigned.
  Init ();
}

// Initialize object fields with given value.
public DYearMonth (DYear year_, DMonth month_)
  {
  year = year_;
  month = month_;
  }

// Initialize object fields with given value.
public DYearMonth (long year_, long month_)
  {
  year = new DYear (year_);
  month = new DMonth (month_);
  }

// Initialize optional fields to null
public void Init () {
  year = null;
  month = null;
} // End of Init method

// Return number of elements in the genericSeq.
public override int GetElementCount () {
  // The count must match the cases handled in GetElementValue and GetElementName.
  return (2);
}

// Return the value of the element at the given index.
public override Object GetElementValue (int index) {
  switch (index) {
    case 0: return year;
    case 1: return month;
    default: return null;
  } // switch
} // GetElementValue method

// Return the name of the element at the given index.
public override String GetElementName (int index) {
  switch (index) {
    case 0: return "year";
    case 1: return "month";
    default: return null;
  } // switch
} // GetElementName method

// Decode the component from the given aligned PER buffer.
public override void Decode (Asn1PerDecodeBuffer buffer) {
  // No presence bits are read because neither element is optional. Swapping this order relative to
  // Encode would misread both values.
  Init ();

  // Decode element "year"

  buffer.Context.EventDispatcher.StartElement ("year", -1);
  year = new DYear ();
  year.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("year", -1);

  // Decode element "month"

  buffer.Context.EventDispatcher.StartElement ("month", -1);
  month = new DMonth ();
  month.Decode (buffer);
  buffer.Context.EventDispatcher.EndElement ("month", -1);
} // Decode

// Encode the component and write it to the given per buffer.
public override void Encode (Asn1PerEncodeBuffer buffer) {

  // Encode element "year"

  if (year != null) {
    buffer.Context.EventDispatcher.StartElement ("year", -1);
    year.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("year", -1);
  }
  else {
    // Encoding stops here, before month, when year is missing.
    throw new Asn1MissingRequiredException("year");
  }

  // Encode element "month"

  if (month != null) {
    buffer.Context.EventDispatcher.StartElement ("month", -1);
    month.Encode (buffer);
    buffer.Context.EventDispatcher.EndElement ("month", -1);
  }
  else {
    throw new Asn1MissingRequiredException("month");
  }
} // Encode

// Print the value of this object in ASN.1 syntax.
public override void Print (TextWriter _out,  String _varName,  int _level)
  {
  // Null elements are skipped, so printing works on a partly filled object.
  Indent (_out, _level); _out.WriteLine (_varName+" {");
  if (year != null) {
    year.Print (_out, "year", _level+1);
  }
  if (month != null) {
    month.Print (_out, "month", _level+1);
  }
  Indent (_out, _level); _out.WriteLine ("}");
  } // End of Print method

} // End of DYearMonth class

} // End of DSRC namespace
