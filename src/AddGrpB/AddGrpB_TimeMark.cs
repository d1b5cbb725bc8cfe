/*
 * Represents a calendar timestamp as ten required fields, from year down to tenths of a second,
 * with summer time, holiday and day of week held as enumeration values in the middle. Decode and
 * Encode walk the fields in the same fixed order, with no extension bit or presence bits, so the
 * PER output is simply each field's encoding placed back to back. Any change to the order must
 * therefore be made in both methods. Encode stops with Asn1MissingRequiredException at the first
 * null field, and Print writes the set fields as an indented block. GetElementValue and
 * GetElementName expose the fields by position in the same order.
 */
using System;
using System.IO;

using Com.Objsys.Asn1.Runtime;

namespace AddGrpB
{
    public class AddGrpB_TimeMark : Asn1Seq
    {
        public string AsnTypeName
        {
            get
            {
                return "TimeMark";
            }
        }

        /// <summary>
        /// Registers AddGrpB's key and license location with the runtime once, before the first
        /// TimeMark is used.
        /// </summary>
        static AddGrpB_TimeMark()
        {
            Asn1Type._SetKey2(_AddGrpBValues._rtkey);
            Asn1Type._SetLicLocation(_AddGrpBValues._licLocation);
        }

        public AddGrpB.Year year;
        public AddGrpB.Month month;
        public AddGrpB.Day day;
        /// <summary>
        /// On decode, the three enumeration fields get objects returned by ValueOf, whereas the
        /// numeric fields are created with new.
        /// </summary>
        public AddGrpB.SummerTime summerTime;
        public AddGrpB.Holiday holiday;
        public AddGrpB.DayOfWeek dayofWeek;
        public AddGrpB.Hour hour;
        public AddGrpB.Minute minute;
        public AddGrpB.Second second;
        public AddGrpB.TenthSecond tenthSecond;

        /// <summary>
        /// Starts with every field null, so each field must be set before Encode succeeds.
        /// </summary>
        public AddGrpB_TimeMark()
        {
            Init();
        }

        /// <summary>
        /// Stores the ten given objects as they are, with no copying or range checks; nulls are
        /// accepted here and are only caught by Encode.
        /// </summary>
        public AddGrpB_TimeMark(
            AddGrpB.Year year_,
            AddGrpB.Month month_,
            AddGrpB.Day day_,
            AddGrpB.SummerTime summerTime_,
            AddGrpB.Holiday holiday_,
            AddGrpB.DayOfWeek dayofWeek_,
            AddGrpB.Hour hour_,
            AddGrpB.Minute minute_,
            AddGrpB.Second second_,
            AddGrpB.TenthSecond tenthSecond_
            )
             
        {
            this.year = year_;
            this.month = month_;
            this.day = day_;
            this.summerTime = summerTime_;
            this.holiday = holiday_;
            this.dayofWeek = dayofWeek_;
            this.hour = hour_;
            this.minute = minute_;
            this.second = second_;
            this.tenthSecond = tenthSecond_;
        }

        /// <summary>
        /// Wraps the seven numeric arguments in new field objects but stores the three enumeration
        /// arguments as given, so a null passed for one of those fails only at Encode.
        /// </summary>
        public AddGrpB_TimeMark(
            long year_,
            long month_,
            long day_,
            AddGrpB.SummerTime summerTime_,
            AddGrpB.Holiday holiday_,
            AddGrpB.DayOfWeek dayofWeek_,
            long hour_,
            long minute_,
            long second_,
            long tenthSecond_
            )
             
        {
            this.year = new AddGrpB.Year(year_);
            this.month = new AddGrpB.Month(month_);
            this.day = new AddGrpB.Day(day_);
            this.summerTime = summerTime_;
            this.holiday = holiday_;
            this.dayofWeek = dayofWeek_;
            this.hour = new AddGrpB.Hour(hour_);
            this.minute = new AddGrpB.Minute(minute_);
            this.second = new AddGrpB.Second(second_);
            this.tenthSecond = new AddGrpB.TenthSecond(tenthSecond_);
        }

        /// <summary>
        /// Resets every field to null, which is the state Encode rejects until each field is set
        /// again.
        /// </summary>
        public void Init()
        {
            this.year = null;
            this.month = null;
            this.day = null;
            this.summerTime = null;
            this.holiday = null;
            this.dayofWeek = null;
            this.hour = null;
            this.minute = null;
            this.second = null;
            this.tenthSecond = null;
        }

        /// <summary>
        /// Ten, one per field; unlike VehicleToLanePosition, there is no extension slot to count.
        /// </summary>
        public override int GetElementCount()
        {
            return 10;
        }

        /// <summary>
        /// The index order matches the declaration order and the order Decode and Encode use;
        /// indexes outside 0 to 9 give null.
        /// </summary>
        public override Object GetElementValue(System.Int32 index)
        {
            switch (index)
            {
                case 0:
                    return year;
                case 1:
                    return month;
                case 2:
                    return day;
                case 3:
                    return summerTime;
                case 4:
                    return holiday;
                case 5:
                    return dayofWeek;
                case 6:
                    return hour;
                case 7:
                    return minute;
                case 8:
                    return second;
                case 9:
                    return tenthSecond;
                default :
                    return null;
            }
        }

        /// <summary>
        /// Names follow the same index order as GetElementValue; outside 0 to 9 the result is null.
        /// </summary>
        public override System.String GetElementName(System.Int32 index)
        {
            switch (index)
            {
                case 0:
                    return "year";
                case 1:
                    return "month";
                case 2:
                    return "day";
                case 3:
                    return "summerTime";
                case 4:
                    return "holiday";
                case 5:
                    return "dayofWeek";
                case 6:
                    return "hour";
                case 7:
                    return "minute";
                case 8:
                    return "second";
                case 9:
                    return "tenthSecond";
                default :
                    return null;
            }
        }

        public override void Decode(
            Asn1PerDecodeBuffer buffer
            )

        {
            // Clears every field first, so if one field's decode throws, the fields after it are
            // left null rather than holding values from an earlier decode.
            Init();
            // No extension bit is read before the first field, which matches Encode writing none.
            buffer.Context.EventDispatcher.StartElement("year", -1);
            year = new AddGrpB.Year();
            year.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("year", -1);
            buffer.Context.EventDispatcher.StartElement("month", -1);
            month = new AddGrpB.Month();
            month.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("month", -1);
            buffer.Context.EventDispatcher.StartElement("day", -1);
            day = new AddGrpB.Day();
            day.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("day", -1);
            buffer.Context.EventDispatcher.StartElement("summerTime", -1);
            // Each enumeration is read as a bare index through the type's static DecodeEnumValue
            // and then turned into a field value with ValueOf, instead of being decoded into a new
            // object as the numeric fields are.
            int summerTimeVal = AddGrpB.SummerTime.DecodeEnumValue(buffer);
            summerTime = AddGrpB.SummerTime.ValueOf(summerTimeVal);
            buffer.Context.EventDispatcher.EndElement("summerTime", -1);
            buffer.Context.EventDispatcher.StartElement("holiday", -1);
            int holidayVal = AddGrpB.Holiday.DecodeEnumValue(buffer);
            holiday = AddGrpB.Holiday.ValueOf(holidayVal);
            buffer.Context.EventDispatcher.EndElement("holiday", -1);
            buffer.Context.EventDispatcher.StartElement("dayofWeek", -1);
            int dayofWeekVal = AddGrpB.DayOfWeek.DecodeEnumValue(buffer);
            dayofWeek = AddGrpB.DayOfWeek.ValueOf(dayofWeekVal);
            buffer.Context.EventDispatcher.EndElement("dayofWeek", -1);
            buffer.Context.EventDispatcher.StartElement("hour", -1);
            // From here the clock parts follow in order from hour down to tenths, each decoded by
            // the Decode method of a new object.
            hour = new AddGrpB.Hour();
            hour.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("hour", -1);
            buffer.Context.EventDispatcher.StartElement("minute", -1);
            minute = new AddGrpB.Minute();
            minute.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("minute", -1);
            buffer.Context.EventDispatcher.StartElement("second", -1);
            second = new AddGrpB.Second();
            second.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("second", -1);
            buffer.Context.EventDispatcher.StartElement("tenthSecond", -1);
            tenthSecond = new AddGrpB.TenthSecond();
            tenthSecond.Decode(buffer);
            buffer.Context.EventDispatcher.EndElement("tenthSecond", -1);
        }

        /// <summary>
        /// Writes the fields in the same order Decode reads them, with each one wrapped in start
        /// and end events for the dispatcher.
        /// </summary>
        public override void Encode(
            Asn1PerEncodeBuffer buffer
            )

        {
            // Each field is checked for null just before it is written, so a missing field throws
            // only after every earlier field has gone into the buffer, which leaves partial
            // output.
            if (year != null)
            {
                buffer.Context.EventDispatcher.StartElement("year", -1);
                year.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("year", -1);
            }
            else
            {
                // The exception is created with the field's name, so it identifies which part was
                // missing.
                throw new Asn1MissingRequiredException("year");
            }
            if (month != null)
            {
                buffer.Context.EventDispatcher.StartElement("month", -1);
                month.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("month", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("month");
            }
            if (day != null)
            {
                buffer.Context.EventDispatcher.StartElement("day", -1);
                day.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("day", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("day");
            }
            if (summerTime != null)
            {
                buffer.Context.EventDispatcher.StartElement("summerTime", -1);
                // Unlike Decode, which uses a static helper, this writes the enumeration through
                // its own Encode instance method.
                summerTime.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("summerTime", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("summerTime");
            }
            if (holiday != null)
            {
                buffer.Context.EventDispatcher.StartElement("holiday", -1);
                holiday.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("holiday", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("holiday");
            }
            if (dayofWeek != null)
            {
                buffer.Context.EventDispatcher.StartElement("dayofWeek", -1);
                dayofWeek.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("dayofWeek", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("dayofWeek");
            }
            if (hour != null)
            {
                buffer.Context.EventDispatcher.StartElement("hour", -1);
                hour.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("hour", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("hour");
            }
            if (minute != null)
            {
                buffer.Context.EventDispatcher.StartElement("minute", -1);
                minute.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("minute", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("minute");
            }
            if (second != null)
            {
                buffer.Context.EventDispatcher.StartElement("second", -1);
                second.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("second", -1);
            }
            else
            {
                throw new Asn1MissingRequiredException("second");
            }
            if (tenthSecond != null)
            {
                buffer.Context.EventDispatcher.StartElement("tenthSecond", -1);
                tenthSecond.Encode(buffer);
                buffer.Context.EventDispatcher.EndElement("tenthSecond", -1);
            }
            else
            {
                // Getting past this check means all ten fields were written; nothing follows
                // tenthSecond, with no trailing alignment or extension data.
                throw new Asn1MissingRequiredException("tenthSecond");
            }
        }

        /// <summary>
        /// Prints a block that opens with the variable name and closes with a brace at the caller's
        /// indent, with each field one level deeper.
        /// </summary>
        public override void Print(
            TextWriter _out,
            System.String _varName,
            System.Int32 _level
            )

        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped rather than reported, so a partly filled timestamp prints
            // only the parts that are set; for example, with only year and hour set, the block
            // holds just those two entries inside the braces.
            if (year != null)
            {
                year.Print(_out, "year", _level + 1);
            }
            if (month != null)
            {
                month.Print(_out, "month", _level + 1);
            }
            if (day != null)
            {
                day.Print(_out, "day", _level + 1);
            }
            if (summerTime != null)
            {
                summerTime.Print(_out, "summerTime", _level + 1);
            }
            if (holiday != null)
            {
                holiday.Print(_out, "holiday", _level + 1);
            }
            if (dayofWeek != null)
            {
                dayofWeek.Print(_out, "dayofWeek", _level + 1);
            }
            if (hour != null)
            {
                hour.Print(_out, "hour", _level + 1);
            }
            if (minute != null)
            {
                minute.Print(_out, "minute", _level + 1);
            }
            if (second != null)
            {
                second.Print(_out, "second", _level + 1);
            }
            if (tenthSecond != null)
            {
                tenthSecond.Print(_out, "tenthSecond", _level + 1);
            }
            // Closes at the same level the block opened at, so nested blocks line up.
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

}
