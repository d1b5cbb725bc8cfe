/*
 * Weather readings stored as an extensible sequence of three optional parts (air temperature, air
 * pressure and wiper-based rain rates), with any extension additions kept in extElem1. Encode
 * writes an extension bit, then one presence bit per optional part, then only the present parts in
 * declared order. Decode reads them back in that same order, so adding, removing or reordering a
 * field breaks agreement with the other side. Extension additions follow the root parts as a
 * count, a bitmap and open-type values. GetElementCount, GetElementValue and GetElementName expose
 * the four slots by index for generic traversal.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class WeatherProbe : Asn1Seq
	{
		/// <summary>
		/// A null field means the part is absent, and Encode derives each presence bit from that
		/// nullness.
		/// </summary>
		public AmbientAirTemperature airTemp;
		public AmbientAirPressure airPressure;
		public WiperSet rainRates;
		public Asn1OpenExt extElem1;

		public string AsnTypeName
		{
			get
			{
				return "WeatherProbe";
			}
		}

		static WeatherProbe()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public WeatherProbe()
		{
			Init();
		}

		/// <summary>
		/// extElem1 keeps its default null here, so a probe built this way encodes with the
		/// extension bit clear.
		/// </summary>
		public WeatherProbe(AmbientAirTemperature airTemp_, AmbientAirPressure airPressure_, WiperSet rainRates_)
		{
			airTemp = airTemp_;
			airPressure = airPressure_;
			rainRates = rainRates_;
		}

		/// <summary>
		/// Raw numbers are wrapped in their typed forms, while rainRates may still be null, which
		/// makes it absent.
		/// </summary>
		public WeatherProbe(long airTemp_, long airPressure_, WiperSet rainRates_)
		{
			airTemp = new AmbientAirTemperature(airTemp_);
			airPressure = new AmbientAirPressure(airPressure_);
			rainRates = rainRates_;
		}

		/// <summary>
		/// Decode calls this first, so a reused instance cannot carry parts over from an earlier
		/// message.
		/// </summary>
		public void Init()
		{
			airTemp = null;
			airPressure = null;
			rainRates = null;
			extElem1 = null;
		}

		/// <summary>
		/// The count of four includes the extension slot as index 3, matching the indices used by
		/// GetElementValue and GetElementName.
		/// </summary>
		public override int GetElementCount()
		{
			return 4;
		}

		public override object GetElementValue(int index)
		{
			switch(index)
			{
				case 0:
					return airTemp;
				case 1:
					return airPressure;
				case 2:
					return rainRates;
				case 3:
					return extElem1;
			}
			return null;
		}

		public override String GetElementName(int index)
		{
			switch(index)
			{
				case 0:
					return "airTemp";
				case 1:
					return "airPressure";
				case 2:
					return "rainRates";
				// The extension slot has no name, so index 3 returns null, the same as any
				// out-of-range index.
				case 3:
					return null;
			}
			return null;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();

			/* decode extension bit */
			bool hasExtension_ = buffer.DecodeBit("extbit");

			/* decode element presence flags */
			bool airTempPresent = buffer.DecodeBit("airTempPresent");
			// All presence bits come before any element value, so they must be read before the
			// root elements below.
			bool airPressurePresent = buffer.DecodeBit("airPressurePresent");
			bool rainRatesPresent = buffer.DecodeBit("rainRatesPresent");

			/* decode root elements */
			if (airTempPresent)
			{
				buffer.Context.EventDispatcher.StartElement("airTemp", -1);

				airTemp = new AmbientAirTemperature();
				airTemp.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("airTemp", -1);
			}
			else
			{
				airTemp = null;
			}

			if (airPressurePresent)
			{
				buffer.Context.EventDispatcher.StartElement("airPressure", -1);

				airPressure = new AmbientAirPressure();
				airPressure.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("airPressure", -1);
			}
			else
			{
				airPressure = null;
			}

			if (rainRatesPresent)
			{
				buffer.Context.EventDispatcher.StartElement("rainRates", -1);

				rainRates = new WiperSet();
				rainRates.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("rainRates", -1);
			}
			else
			{
				rainRates = null;
			}

			/* decode extension elements - extensions are put in a list */
			if (hasExtension_)
			{
				// This is the number of extension additions; for example, 2 means two bitmap bits
				// follow, then one open-type value for each set bit.
				int numExtensions_ = buffer.DecodeSmallLength();
				int p = 0;
				int startBitOffset = buffer.BitOffset;

				bool[] extbits_ = new bool[numExtensions_];
				while (p < numExtensions_) extbits_[p++] = (bool)buffer.DecodeBit("unknown");
				p = 0;
				// extElem1 is created only when at least one addition is announced, so a zero
				// count leaves it null.
				if (p < numExtensions_)
				{
					extElem1 = new Asn1OpenExt();
					int e = 0;
					for (; p < numExtensions_; p++)
					{
						// A clear bit marks an absent addition, and the null placeholder keeps
						// positions aligned with the bitmap; for example, bits 1 and 0 give a
						// value at position 0 and null at position 1.
						if (extbits_[p])
						{
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, e++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType((Asn1OpenType)null, e++);
						}
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			/*
			 * Encode extension bit (should be false if no extended components are present)
			 */
			bool hasExtension_ = ((extElem1 != null) && (extElem1.mValue.Count != 0));
			// The bit is set only when extElem1 holds at least one entry, so an empty list encodes
			// the same way as none.
			buffer.EncodeBit(hasExtension_, "extbit");

			/* encode component presence flags */
			buffer.EncodeBit(airTemp != null, null);
			buffer.EncodeBit(airPressure != null, null);
			buffer.EncodeBit(rainRates != null, null);

			/* encode root elements */
			if (airTemp != null)
			{
				// Presence bits and values use the same null tests, so each written bit always
				// matches whether a value follows.
				buffer.Context.EventDispatcher.StartElement("airTemp", -1);
				airTemp.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("airTemp", -1);
			}

			if (airPressure != null)
			{
				buffer.Context.EventDispatcher.StartElement("airPressure", -1);
				airPressure.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("airPressure", -1);
			}

			if (rainRates != null)
			{
				buffer.Context.EventDispatcher.StartElement("rainRates", -1);
				rainRates.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("rainRates", -1);
			}

			/* encode extension elements */
			if (hasExtension_ == true)
			{
				int numExtensions_ = 0;
				if (extElem1 != null) numExtensions_ += extElem1.mValue.Count;
				// The count covers every entry in extElem1, including null placeholders left by
				// decoding.
				buffer.EncodeSmallLength(numExtensions_);

				/* encode extension bitmap */
				if ((extElem1 != null) && (extElem1.mValue.Count > 0)) extElem1.EncodeExtBits(buffer);

				if ((extElem1 != null) && (extElem1.mValue.Count > 0)) extElem1.Encode(buffer);
			}
		}

		public override void Print(TextWriter out_, String varName_, int level_)
		{
			Indent(out_, level_);
			out_.WriteLine(varName_ + " {");

			if (airTemp != null)
				airTemp.Print(out_, "airTemp", level_ + 1);

			if (airPressure != null)
				airPressure.Print(out_, "airPressure", level_ + 1);

			if (rainRates != null)
				rainRates.Print(out_, "rainRates", level_ + 1);

			if (extElem1 != null)
			{
				String showType_ = extElem1.AsnTypeName;
				// The type name appears in parentheses only when it is non-empty, giving for
				// example "extElem1 (X)", and otherwise the label is plain "extElem1".
				if (showType_ != null && !showType_.Equals("")) showType_ = " (" + showType_ + ")";
				else showType_ = "";
				extElem1.Print(out_, "extElem1" + showType_, level_ + 1);
			}

			Indent(out_, level_);
			out_.WriteLine("}");
		}
	}
}
