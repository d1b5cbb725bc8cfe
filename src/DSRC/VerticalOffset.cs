/*
 * Holds exactly one of eight vertical-position alternatives: six signed offsets of growing range,
 * an elevation, or a regional extension. choiceID records which alternative is held, and element
 * holds its value. Decode reads a choice index constrained to a range of 8, sets choiceID to that
 * index plus one, then builds the matching type and lets it read its own bits. Encode writes
 * choiceID minus one and casts element to the type that choiceID implies. The static constructor
 * runs the runtime key and licence setup used by every type here. Print nests the held element
 * under its alternative name.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class VerticalOffset : Asn1Choice
	{
		/// <summary>
		/// Choice IDs start at 1, while the wire index is one less, so _OFFSET1 travels as 0 and
		/// _REGIONAL as 7.
		/// </summary>
		public const byte _OFFSET1 = 1;
		public const byte _OFFSET2 = 2;
		public const byte _OFFSET3 = 3;
		public const byte _OFFSET4 = 4;
		public const byte _OFFSET5 = 5;
		public const byte _OFFSET6 = 6;
		public const byte _ELEVATION = 7;
		public const byte _REGIONAL = 8;
		public string AsnTypeName
		{
			get
			{
				return "VerticalOffset";
			}
		}

		static VerticalOffset()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}

		public VerticalOffset()
		{
		}

		/// <summary>
		/// choiceId_ must match the runtime type of element_, because Encode casts element
		/// according to choiceID.
		/// </summary>
		public VerticalOffset(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}

		/// <summary>
		/// Maps the current choice ID to its wire name, and any ID outside 1 to 8 yields
		/// "UNDEFINED".
		/// </summary>
		public override string ElemName
		{
			get
			{
				switch (choiceID)
				{
					case _OFFSET1 :
						return "offset1";
					case _OFFSET2 :
						return "offset2";
					case _OFFSET3 :
						return "offset3";
					case _OFFSET4 :
						return "offset4";
					case _OFFSET5 :
						return "offset5";
					case _OFFSET6 :
						return "offset6";
					case _ELEVATION :
						return "elevation";
					case _REGIONAL :
						return "regional";
					default :
						return "UNDEFINED";
				}
			}
		}

		/// <summary>
		/// Each setter fixes both the alternative and its value, so calling a second setter
		/// replaces the first alternative rather than adding to it.
		/// </summary>
		public void Set_offset1(VertOffset_B07 value)
		{
			SetElement(_OFFSET1, value);
		}

		public void Set_offset2(VertOffset_B08 value)
		{
			SetElement(_OFFSET2, value);
		}

		public void Set_offset3(VertOffset_B09 value)
		{
			SetElement(_OFFSET3, value);
		}

		public void Set_offset4(VertOffset_B10 value)
		{
			SetElement(_OFFSET4, value);
		}

		public void Set_offset5(VertOffset_B11 value)
		{
			SetElement(_OFFSET5, value);
		}

		public void Set_offset6(VertOffset_B12 value)
		{
			SetElement(_OFFSET6, value);
		}

		public void Set_elevation(Elevation value)
		{
			SetElement(_ELEVATION, value);
		}

		public void Set_regional(RegionalExtension value)
		{
			SetElement(_REGIONAL, value);
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			int id_ = (int)buffer.DecodeConsWholeNumber(8, "index");
			// For example, wire index 6 gives choiceID 7, which is _ELEVATION, so ElemName already
			// reads "elevation" when StartElement fires below.
			choiceID = id_ + 1;

			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch(id_)
			{
				case 0: 
				{
					VertOffset_B07 tmp_ = new VertOffset_B07();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 1: 
				{
					VertOffset_B08 tmp_ = new VertOffset_B08();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 2: 
				{
					VertOffset_B09 tmp_ = new VertOffset_B09();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 3: 
				{
					VertOffset_B10 tmp_ = new VertOffset_B10();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 4: 
				{
					VertOffset_B11 tmp_ = new VertOffset_B11();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 5: 
				{
					VertOffset_B12 tmp_ = new VertOffset_B12();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 6: 
				{
					Elevation tmp_ = new Elevation();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				case 7: 
				{
					RegionalExtension tmp_ = new RegionalExtension();
					element = tmp_;
					tmp_.Decode(buffer);
					break;
				}
				default: 
				{
					// Reached for an index with no matching alternative, before any element bits
					// are consumed.
					throw new Asn1InvalidChoiceOptionException(buffer, id_);
				}
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// Writes the 0-based index, so choiceID 1 goes out as 0.
			buffer.EncodeConsWholeNumber(choiceID - 1, 8, "index");

			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			// If element holds a type other than the one this ID implies, the cast throws
			// InvalidCastException.
			switch (choiceID)
			{
				case 1: 
				{
					((VertOffset_B07)element).Encode(buffer);
					break;
				}
				case 2: 
				{
					((VertOffset_B08)element).Encode(buffer);
					break;
				}
				case 3: 
				{
					((VertOffset_B09)element).Encode(buffer);
					break;
				}
				case 4: 
				{
					((VertOffset_B10)element).Encode(buffer);
					break;
				}
				case 5: 
				{
					((VertOffset_B11)element).Encode(buffer);
					break;
				}
				case 6: 
				{
					((VertOffset_B12)element).Encode(buffer);
					break;
				}
				case 7: 
				{
					((Elevation)element).Encode(buffer);
					break;
				}
				case 8: 
				{
					((RegionalExtension)element).Encode(buffer);
					break;
				}
				default: 
				{
					throw new Asn1InvalidChoiceOptionException();
				}
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		public override void Print(TextWriter out_, String varName_, int level_)
		{
			Indent(out_, level_);
			out_.WriteLine(varName_ + " {");

			// With no element set, only the enclosing braces are printed.
			if (element != null)
				element.Print(out_, ElemName, level_ + 1);

			Indent(out_, level_);
			out_.WriteLine("}");
		}
	}
}
