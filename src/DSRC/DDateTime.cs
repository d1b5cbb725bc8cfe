//////////////////////////////////////////////////////////////////////
//
//   DDateTime.cs - implementation file
//
//   This file was generated using the ASN.1 compiler, version 5.3.13.
//
//////////////////////////////////////////////////////////////////////

using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    /// <summary>
    /// ASN.1 SEQUENCE type DDateTime.
    /// </summary>
    public class DDateTime : Asn1Seq {

        /// <summary>
        /// Static initialization of the runtime key and licence location.
        /// </summary>
        static DDateTime() {
            // Runs once, before the first DDateTime is used, and gives the runtime the same key
            // and licence location as every other type in this set.
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Default Class Constructor.
        /// </summary>
        public DDateTime() {
           // Leaves all seven members absent. Encoding this value writes seven zero presence bits
           // and nothing else.
           Init();
        }

        /// <summary>
        /// Class Constructor.
        /// </summary>
        /// <param name="year_"> This element is optional and has no default value</param>
        /// <param name="month_"> This element is optional and has no default value</param>
        /// <param name="day_"> This element is optional and has no default value</param>
        /// <param name="hour_"> This element is optional and has no default value</param>
        /// <param name="minute_"> This element is optional and has no default value</param>
        /// <param name="second_"> This element is optional and has no default value</param>
        /// <param name="offset_"> This element is optional and has no default value</param>
        /// For elements with a default value specified in the ASN.1 source the setter methods should be used
        public DDateTime(DYear year_, 
                         DMonth month_, 
                         DDay day_, 
                         DHour hour_, 
                         DMinute minute_, 
                         DSecond second_, 
                         DOffset offset_) {
            // Any argument may be null to leave that part out. The objects are stored by
            // reference, not copied.
            this.year = year_;
            this.month = month_;
            this.day = day_;
            this.hour = hour_;
            this.minute = minute_;
            this.second = second_;
            this.offset = offset_;
        }
        /// <summary>
        /// Class Constructor.
        /// </summary>
        /// <param name="year_"> This element is optional and has no default value</param>
        /// <param name="month_"> This element is optional and has no default value</param>
        /// <param name="day_"> This element is optional and has no default value</param>
        /// <param name="hour_"> This element is optional and has no default value</param>
        /// <param name="minute_"> This element is optional and has no default value</param>
        /// <param name="second_"> This element is optional and has no default value</param>
        /// <param name="offset_"> This element is optional and has no default value</param>
        /// For elements with a default value specified in the ASN.1 source the setter methods should be used
        public DDateTime(long year_, 
                         long month_, 
                         long day_, 
                         long hour_, 
                         long minute_, 
                         long second_, 
                         long offset_) {
            // Every member is set here, so this constructor always yields a value with all seven
            // presence bits on. To leave a part out, use the object constructor with null, or set
            // the field to null afterwards.
            this.year = new DYear(year_);
            this.month = new DMonth(month_);
            this.day = new DDay(day_);
            this.hour = new DHour(hour_);
            this.minute = new DMinute(minute_);
            this.second = new DSecond(second_);
            this.offset = new DOffset(offset_);
        }

        /// <summary>
        /// Member initialization.
        /// </summary>
        public void Init() { 
            // Null means absent: for each null member, Encode writes a 0 presence bit and no
            // value.
            year = null;
            month = null;
            day = null;
            hour = null;
            minute = null;
            second = null;
            offset = null;
        }

        /// <summary>
        /// The number of member elements.
        /// </summary>
        /// <returns>The number of children</returns>
        public override int GetElementCount () {
            // Matches the index cases in GetElementValue and GetElementName. Indexes 0..6 follow
            // the same order as the presence bits.
            return 7;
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
                case 3: return this.hour;
                case 4: return this.minute;
                case 5: return this.second;
                case 6: return this.offset;
            }
            // An index outside 0..6 returns null, which looks the same as an absent member at a
            // valid index.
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
                case 3: return "hour";
                case 4: return "minute";
                case 5: return "second";
                case 6: return "offset";
            }
            // Any index outside 0..6 returns null instead of throwing.
            return null;
        }

        /// <summary>
        /// Decodes this ASN.1 type from the given aligned PER encoded
        /// decode buffer.
        /// </summary>
        /// <param name="buffer">the input decode buffer to read from</param>
        /// <exception cref="Asn1Exception">If decoding fails.</exception>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // Clears every member first, so if decoding fails partway, the parts not yet read stay
            // null.
            Init();
            // All seven presence bits come first, before any value, in the same member order that
            // Encode writes them. Reading a value in between the bits would misalign everything
            // that follows.
            bool yearPresent = buffer.DecodeBit("yearPresent");
            bool monthPresent = buffer.DecodeBit("monthPresent");
            bool dayPresent = buffer.DecodeBit("dayPresent");
            bool hourPresent = buffer.DecodeBit("hourPresent");
            bool minutePresent = buffer.DecodeBit("minutePresent");
            bool secondPresent = buffer.DecodeBit("secondPresent");
            bool offsetPresent = buffer.DecodeBit("offsetPresent");
            // Only members flagged present take bits from the buffer. For flags 1,1,1,0,0,0,0 the
            // decoder reads year, month and day and leaves hour, minute, second and offset null.
            if (yearPresent) {
                buffer.Context.EventDispatcher.StartElement("year", -1);
                year = new DYear();
                year.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("year", -1);
            }
            else {
                year = null;
            }
            if (monthPresent) {
                buffer.Context.EventDispatcher.StartElement("month", -1);
                month = new DMonth();
                month.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("month", -1);
            }
            else {
                month = null;
            }
            if (dayPresent) {
                buffer.Context.EventDispatcher.StartElement("day", -1);
                day = new DDay();
                day.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("day", -1);
            }
            else {
                day = null;
            }
            // Hour is read only after year, month and day, whichever of them were present. The
            // value order must stay the same as the presence-bit order.
            if (hourPresent) {
                buffer.Context.EventDispatcher.StartElement("hour", -1);
                hour = new DHour();
                hour.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("hour", -1);
            }
            else {
                hour = null;
            }
            if (minutePresent) {
                buffer.Context.EventDispatcher.StartElement("minute", -1);
                minute = new DMinute();
                minute.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("minute", -1);
            }
            else {
                minute = null;
            }
            if (secondPresent) {
                buffer.Context.EventDispatcher.StartElement("second", -1);
                second = new DSecond();
                second.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("second", -1);
            }
            else {
                second = null;
            }
            // Offset comes last both in the flags and in the values, so any bits after it in the
            // buffer belong to whatever encoding follows this value.
            if (offsetPresent) {
                buffer.Context.EventDispatcher.StartElement("offset", -1);
                offset = new DOffset();
                offset.Decode (buffer);
                buffer.Context.EventDispatcher.EndElement("offset", -1);
            }
            else {
                offset = null;
            }
        }

        /// <summary>
        /// Encodes this ASN.1 type to the given aligned PER encoded
        /// encode buffer.
        /// </summary>
        /// <param name="buffer">the output encode buffer to write to</param>
        /// <exception cref="Asn1Exception">If encoding fails.</exception>
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Writes one presence bit per member, true when the member is non-null, before any
            // value. With only hour and minute set, the preamble is 0,0,0,1,1,0,0, followed by the
            // hour encoding and then the minute encoding.
            buffer.EncodeBit(year != null, null);
            buffer.EncodeBit(month != null, null);
            buffer.EncodeBit(day != null, null);
            buffer.EncodeBit(hour != null, null);
            buffer.EncodeBit(minute != null, null);
            buffer.EncodeBit(second != null, null);
            buffer.EncodeBit(offset != null, null);
            // Values follow in the same order as the presence bits. Unlike DDate, nothing here
            // throws for a null member, since every member is optional and is simply left out.
            if (year != null) {
                buffer.Context.EventDispatcher.StartElement("year", -1);
                year.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("year", -1);
            }
            if (month != null) {
                buffer.Context.EventDispatcher.StartElement("month", -1);
                month.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("month", -1);
            }
            if (day != null) {
                buffer.Context.EventDispatcher.StartElement("day", -1);
                day.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("day", -1);
            }
            // Hour, minute and second are written only when present. Decode depends on the earlier
            // presence bits to know which of them to expect.
            if (hour != null) {
                buffer.Context.EventDispatcher.StartElement("hour", -1);
                hour.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("hour", -1);
            }
            if (minute != null) {
                buffer.Context.EventDispatcher.StartElement("minute", -1);
                minute.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("minute", -1);
            }
            if (second != null) {
                buffer.Context.EventDispatcher.StartElement("second", -1);
                second.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("second", -1);
            }
            if (offset != null) {
                buffer.Context.EventDispatcher.StartElement("offset", -1);
                offset.Encode (buffer);
                buffer.Context.EventDispatcher.EndElement("offset", -1);
            }
        }

        /// <summary>
        /// Prints this value to the specified writer in human-readable form.
        /// </summary>
        /// <param name="_out">the writer to print to</param>
        /// <param name="_varName">the name of the variable to use in printout</param>
        public override void Print (TextWriter _out, String _varName, int _level) {
            // Uses the same layout as DDate.Print, but here any of the seven lines may be missing.
            // With only year set, the output is the name with an opening brace, one year line, and
            // a closing brace.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (year != null) {
                year.Print (_out, "year", _level+1);
            }
            if (month != null) {
                month.Print (_out, "month", _level+1);
            }
            if (day != null) {
                day.Print (_out, "day", _level+1);
            }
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
            Indent(_out, _level);
            _out.WriteLine("}");
        }

        /*member variables*/
        public String AsnTypeName { get { return "DDateTime"; }  }
        /// <summary>
        /// Each field is optional on its own. Null means the part is absent from the encoding and
        /// from the printout.
        /// </summary>
        public DYear year;
        public DMonth month;
        public DDay day;
        public DHour hour;
        public DMinute minute;
        public DSecond second;
        public DOffset offset;
    }
}
//DDateTime.cs
