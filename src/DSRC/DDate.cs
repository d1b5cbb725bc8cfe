//////////////////////////////////////////////////////////////////////
//
//   DDate.cs - implementation file
//
//   This file was generated using the ASN.1 compiler, version 5.3.13.
//
//////////////////////////////////////////////////////////////////////

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    /// <summary>
    /// ASN.1 SEQUENCE type DDate.
    /// </summary>
    public class DDate : Asn1Seq {

        /// <summary>
        /// Static initialization of the runtime key and licence location.
        /// </summary>
        static DDate() {
            // Runs once, before the first DDate is created or any static member is used, and hands
            // the runtime the key and licence location kept in _DSRCValues. Every type in this set
            // repeats these two calls, so whichever type is touched first does the set-up.
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Default Class Constructor.
        /// </summary>
        public DDate() {
           // Leaves all three members null. A date made this way cannot be encoded until year,
           // month and day are all set, because Encode throws on any null member.
           Init();
        }

        /// <summary>
        /// Class Constructor.
        /// This non-default constructor needs to supply values for elements that are:
        /// mandatory and have no defaults assigned in the ASN.1screen
        /// </summary>
        /// <param name="year_"> This element is mandatory and has no default value</param>
        /// <param name="month_"> This element is mandatory and has no default value</param>
        /// <param name="day_"> This element is mandatory and has no default value</param>
        /// For elements with a default value specified in the ASN.1 source the setter methods should be used
        public DDate(DYear year_, DMonth month_, DDay day_) {
            // Keeps the given objects themselves rather than copies, so changes made to them
            // through another reference also show up in this date.
            this.year = year_;
            this.month = month_;
            this.day = day_;
        }
        /// <summary>
        /// Class Constructor.
        /// This non-default constructor needs to supply values for elements that are:
        /// mandatory and have no defaults assigned in the ASN.1screen
        /// </summary>
        /// <param name="year_"> This element is mandatory and has no default value</param>
        /// <param name="month_"> This element is mandatory and has no default value</param>
        /// <param name="day_"> This element is mandatory and has no default value</param>
        /// For elements with a default value specified in the ASN.1 source the setter methods should be used
        public DDate(long year_, long month_, long day_) {
            // Nothing here checks the numbers. The bounds, such as 0..31 for day, are given only
            // inside the member types' Encode and Decode.
            this.year = new DYear(year_);
            this.month = new DMonth(month_);
            this.day = new DDay(day_);
        }

        /// <summary>
        /// Member initialization.
        /// </summary>
        public void Init() { 
            // Decode relies on this reset so that it starts from an empty value.
            year = null;
            month = null;
            day = null;
        }

        /// <summary>
        /// The number of member elements.
        /// </summary>
        /// <returns>The number of children</returns>
        public override int GetElementCount () {
            // Must agree with the index cases in GetElementValue and GetElementName. Indexes 0..2
            // follow the same year, month, day order that Encode writes.
            return 3;
        } 

        /// <summary>
        /// Child element accessor method.
        /// </summary>
        /// <param name="index">zero-based index of child element</param>
        /// <returns>a child element of this SEQUENCE</returns>
        public override Object GetElementValue (int index) {
            switch (index) {
                case 0: return this.year;
                case 1: return this.month;
                case 2: return this.day;
            }
            // Any index outside 0..2 returns null instead of throwing.
            return null;
        }

        /// <summary>
        /// Child element name accessor method.
        /// </summary>
        /// <param name="index">zero-based index of child element</param>
        /// <returns> the name of the element at the specified index</returns>
        public override String GetElementName (int index) {
            switch (index) {
                case 0: return "year";
                case 1: return "month";
                case 2: return "day";
            }
            return null;
        }

        /// <summary>
        /// Decodes this ASN.1 type from the given aligned PER encoded
        /// decode buffer.
        /// </summary>
        /// <param name="buffer">the input decode buffer to read from</param>
        /// <exception cref="Asn1Exception">If decoding fails.</exception>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // Clears the old members first. If decoding fails partway, the members not yet reached
            // stay null and never hold values from an earlier message.
            Init();
            // Each member's read is wrapped in start and end events carrying the member's name, so
            // handlers on the buffer's context can follow which part of the date is being read.
            buffer.Context.EventDispatcher.StartElement("year", -1);
            // All three members are mandatory, so no presence bits come before them. The values
            // are read back to back as year, month, day, and this must match the order Encode
            // writes.
            year = new DYear();
            year.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("year", -1);
            buffer.Context.EventDispatcher.StartElement("month", -1);
            month = new DMonth();
            month.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("month", -1);
            buffer.Context.EventDispatcher.StartElement("day", -1);
            day = new DDay();
            day.Decode (buffer);
            buffer.Context.EventDispatcher.EndElement("day", -1);
        }

        /// <summary>
        /// Encodes this ASN.1 type to the given aligned PER encoded
        /// encode buffer.
        /// </summary>
        /// <param name="buffer">the output encode buffer to write to</param>
        /// <exception cref="Asn1Exception">If encoding fails.</exception>
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Writes the members in the fixed order year, month, day, with no presence bits in
            // front.
            if (year != null) {
                buffer.Context.EventDispatcher.StartElement("year", -1);
                year.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("year", -1);
            }
            else {
                // A missing member throws, but anything already written stays in the buffer. With
                // year and month set and day null, for example, year and month are encoded before
                // the exception for day is raised.
                throw new Asn1MissingRequiredException ("year");
            }
            if (month != null) {
                buffer.Context.EventDispatcher.StartElement("month", -1);
                month.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("month", -1);
            }
            else {
                throw new Asn1MissingRequiredException ("month");
            }
            if (day != null) {
                buffer.Context.EventDispatcher.StartElement("day", -1);
                day.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("day", -1);
            }
            else {
                throw new Asn1MissingRequiredException ("day");
            }
        }

        /// <summary>
        /// Prints this value to the specified writer in human-readable form.
        /// </summary>
        /// <param name="_out">the writer to print to</param>
        /// <param name="_varName">the name of the variable to use in printout</param>
        public override void Print (TextWriter _out, String _varName, int _level) {
            // Writes the name and an opening brace at this level, then each present member one
            // level deeper, then the closing brace back at this level. For level 0 and name "d"
            // the output is "d {", then indented member lines, then "}".
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null members are skipped rather than printed, so a partly filled date prints without
            // error.
            if (year != null) {
                year.Print (_out, "year", _level+1);
            }
            if (month != null) {
                month.Print (_out, "month", _level+1);
            }
            if (day != null) {
                day.Print (_out, "day", _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        /*member variables*/
        public String AsnTypeName { get { return "DDate"; }  }
        /// <summary>
        /// These fields are public and can be set directly. Each one must be non-null before Encode
        /// is called.
        /// </summary>
        public DYear year;
        public DMonth month;
        public DDay day;
    }
}
//DDate.cs
