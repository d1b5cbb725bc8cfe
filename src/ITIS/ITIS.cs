/*
 * Packed-encoding (PER) read, write and print support for a nested structure of
 * traveller-information items, plus an extensible list of responder groups. The nesting runs from
 * a list of 1 to 100 entries, to a one-field entry, to a two-way choice, to either an integer code
 * from 0 to 65535 or an IA5 text of 1 to 500 characters. Decoding runs top-down: the list reads
 * its count, then each entry builds its choice, which reads a one-bit index and builds the
 * matching leaf. Each level brackets its children with StartElement/EndElement on the buffer's
 * event dispatcher, and Print writes an indented dump. Every type's static constructor passes the
 * same two _ITISValues fields to the runtime before the type is first used.
 */
using System;
using System.Text;

using Com.Objsys.Asn1.Runtime;

namespace ITIS
{
	/// <summary>
	/// Integer advisory code whose encode and decode both use the bounds 0 to 65535, so a writer
	/// and a reader of this type agree on the field width.
	/// </summary>
	public class ITIScodes : Asn1Integer
	{
		
		public string AsnTypeName
		{
			get
			{
				return "ITIScodes";
			}
		}

		/// <summary>
		/// Runs once per type before first use and hands _ITISValues._rtkey and
		/// _ITISValues._licLocation to the runtime; the other types here repeat the same two calls.
		/// </summary>
		static ITIScodes()
		{
			Asn1Type._SetKey2(_ITISValues._rtkey);
			Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}

		public ITIScodes() : base()
		{
		}

		public ITIScodes(long value_) : base(value_)
		{
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Reads a whole number constrained to 0..65535; these bounds must match Encode, or the
			// bit stream would be read with the wrong width.
			base.Decode(buffer, 0, 65535);
			
			
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, 0, 65535);
			
			
		}

	}
} 
namespace ITIS
{
	/// <summary>
	/// List of traveller-information entries whose count must fall between 1 and 100; the elements
	/// array is the only state and is replaced wholesale on Decode.
	/// </summary>
	public class ITIScodesAndText : Asn1SeqOf
	{
		public ITIScodesAndText_element[] elements;
		
		public string AsnTypeName
		{
			get
			{
				return "ITIScodesAndText";
			}
		}

		static ITIScodesAndText()
		{
			Asn1Type._SetKey2(_ITISValues._rtkey);
			Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}


		public ITIScodesAndText()
		{
			elements = null;
		}

		/// <summary>
		/// Allocates the array with every slot null; each slot must be filled before Encode, which
		/// calls Encode on every element without a null check.
		/// </summary>
		public ITIScodesAndText(int numRecords)
		{
			elements = new ITIScodesAndText_element[numRecords];
		}

		public ITIScodesAndText(ITIScodesAndText_element[] elements_)
		{
			elements = elements_;
		}

		/// <summary>
		/// Reads elements.Length directly, so it throws NullReferenceException when the list was
		/// built with the default constructor and never decoded or filled.
		/// </summary>
		public int getLength()
		{
			return elements.Length;
		}

		public override Asn1Type[] GetElementValues()
		{
			// Returns the same array, not a copy, since ITIScodesAndText_element derives from
			// Asn1Seq and so is an Asn1Type; changes through the result show in elements.
			Asn1Type[] values = elements;
			return values;
		}

		

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The size constraint must be set before DecodeLength so the count is read as a
			// constrained 1..100 length rather than an unbounded one.
			buffer.SetSizeConstraint(1, 100);
			Int32 elementCount_ = (Int32)(buffer.DecodeLength());
			// Any earlier contents are discarded; the new array is sized exactly by the decoded
			// count, and each slot gets a fresh element before that element decodes itself.
			elements = new ITIScodesAndText_element[elementCount_];
			for (int i_ = 0; i_ < elements.Length; i_++)
			{
				buffer.Context.EventDispatcher.StartElement("elements", i_);
				elements[i_] = new ITIScodesAndText_element();
				elements[i_].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i_);
			}
			
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// Encode sets the same 1..100 constraint as Decode, so both sides use the same rule
			// for writing the count.
			buffer.SetSizeConstraint(1, 100);
			buffer.EncodeLength(elements.Length);
			for (int i_ = 0; i_ < elements.Length; i_++)
			{
				buffer.Context.EventDispatcher.StartElement("elements", i_);
				elements[i_].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i_);
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i_ = 0; i_ < elements.Length; i_++)
				{
					// Each entry is labelled by its position, for example a _varName of "codes"
					// gives "codes [0]", "codes [1]"; the list itself prints no braces, and
					// entries print at the caller's level.
					var nvarName = _varName + " [" + i_ + "]";
					elements[i_].Print(_out, nvarName, _level);
				}
			}
		}
		
	}


	/// <summary>
	/// One-field sequence that holds a single required choice item; it exists as the list entry
	/// type and adds no presence bits of its own.
	/// </summary>
	public class ITIScodesAndText_element : Asn1Seq
	{
		public ITIScodesAndText_element_item item;
		
		public string AsnTypeName
		{
			get
			{
				return "SEQUENCE";
			}
		}

		static ITIScodesAndText_element()
		{
			Asn1Type._SetKey2(_ITISValues._rtkey);
			Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}

		/**
		 * Default Constructor method.  Constructs a new <CODE>ITIScodesAndText_element</CODE>.  
		 */
		public ITIScodesAndText_element()
		{
			// Starts with item null, so an entry that is never given an item will fail in Encode.
			Init();
		}

		/**
		 * Constructor method to create an instance of the <CODE>ITIScodesAndText_element</CODE>
		 * using the given attributes.
		 */
		public ITIScodesAndText_element(ITIScodesAndText_element_item item_)
		{

			item = item_;
		}

		public void Init()
		{
			item = null;
		}

		/// <summary>
		/// The generic sequence access (GetElementValue, GetElementName) exposes exactly one field,
		/// at index 0, named "item"; any other index gives null.
		/// </summary>
		public override int GetElementCount()
		{
			return 1;
		}

		public override Object GetElementValue(int index)
		{
			
			if (index == 0)
			{
				return item;
			}
			return null;
		}

		public override string GetElementName(int index)
		{
			if (index == 0)
			{
				return "item";
			}
			return null;
		}
		
		

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Init clears any previous item; a new choice object is then created and decoded in
			// place, so after a successful call item is never null.
			Init();
			buffer.Context.EventDispatcher.StartElement("item", -1);
			this.item = new ITIScodesAndText_element_item();
			this.item.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("item", -1);
			
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			if (this.item != null)
			{
				buffer.Context.EventDispatcher.StartElement("item", -1);
				this.item.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("item", -1);	
			}
			else
			{
				// A null item cannot be encoded because the field is required;
				// Asn1MissingRequiredException is thrown before anything for this entry is
				// written.
				throw new Asn1MissingRequiredException("item");
			}
			
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			// Produces a braced block, for example "codes [0] {", then the item one level deeper
			// under the name "item", then a closing brace at the original level.
			_out.WriteLine(_varName + " {");
			if (this.item != null)
			{
				this.item.Print(_out, "item", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}






	/// <summary>
	/// Two-way choice between a numeric code (choiceID 1, _ITIS) and free text (choiceID 2, _TEXT);
	/// choiceID selects which leaf type element holds.
	/// </summary>
	public class ITIScodesAndText_element_item : Asn1Choice
	{
		
		public const byte _ITIS = 1;
		public const byte _TEXT = 2;
			

		public string AsnTypeName
		{
			get
			{
				return "CHOICE";
			}
		}


		static ITIScodesAndText_element_item()
		{
			Asn1Type._SetKey2(_ITISValues._rtkey);
			Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}

		/**
		 * Default Constructor method.  Constructs a new <CODE>ITIScodesAndText_element_item</CODE>.  
		 */
		public ITIScodesAndText_element_item() : base()
		{
		}



		public ITIScodesAndText_element_item(byte choiceId_, Asn1Type element_)
		{
			// choiceId_ should be _ITIS or _TEXT and element_ must be of the matching type,
			// because Encode casts element according to choiceID.
			SetElement(choiceId_, element_);
		}
		

		public override string ElemName
		{
			get
			{
				// Depends on choiceID, so it must be set before this name is used for events or
				// printing; any other id yields "UNDEFINED".
				switch (choiceID) {
					case _ITIS :
						return "itis";
					case _TEXT :
						return "text";
					default :
						return "UNDEFINED";
				}
			}
		}
		/**
		 * Helper method to set the <CODE>itis</CODE> attribute.
		 */
		public void Set_itis(ITIScodes value)
		{
			SetElement(_ITIS, value);
		}

		/**
		 * Helper method to set the <CODE>text</CODE> attribute.
		 */
		public void Set_text(ITIStext value)
		{
			SetElement(_TEXT, value);
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Reads the alternative index as a constrained whole number with range 2, which is a
			// single bit; the local choiceID is that zero-based index.
			var choiceID = buffer.DecodeConsWholeNumber(2, "index");
			// Converts the zero-based wire index to the one-based constants, for example index 1
			// becomes 2 (_TEXT); this must precede StartElement because ElemName reads the field.
			this.choiceID = (byte)(choiceID + 1);
             buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			// Switches on the zero-based local, not the field: 0 builds an ITIScodes and 1 builds
			// an ITIStext, and each leaf then reads its own bounded value.
			switch ((int) choiceID)
			{
				case 0 :
				{
					Asn1Type element;
        			element = this.element = new ITIScodes();
					element.Decode(buffer);
					break;
				}
				case 1 :
				{
					Asn1Type element;
        			element = this.element = new ITIStext();
					element.Decode(buffer);
					break;
				}
				
				default:
					throw new Asn1InvalidChoiceOptionException(buffer, (int)choiceID);
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// Writes the one-based choiceID back as a zero-based index, for example _TEXT (2) is
			// written as 1, mirroring Decode.
			buffer.EncodeConsWholeNumber(choiceID - 1, 2, "index");
			buffer.Context.EventDispatcher.StartElement(ElemName, -1);
			switch (choiceID)
			{
				case _ITIS:
				{
					((ITIScodes) this.element).Encode(buffer);
					break;
				}
				case _TEXT:
				{
					((ITIStext) this.element).Encode(buffer);
					break;
				}
				
				default:
					throw new Asn1InvalidChoiceOptionException();
			}
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
		    Indent(_out, _level);
		    _out.WriteLine(_varName + " {");
			if (this.element != null)
			{
			    // The chosen leaf prints under the alternative's name, so a code shows as "itis"
			    // and text as "text", one level deeper than the braces.
			    element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}








	/// <summary>
	/// IA5 text item whose encode and decode both apply a size of 1 to 500 characters.
	/// </summary>
	public class ITIStext : Asn1IA5String
	{
		
		
		public string AsnTypeName
		{
			get
			{
				return "ITIStext";
			}
		}

		static ITIStext()
		{
			Asn1Type._SetKey2(_ITISValues._rtkey);
			Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}

		public ITIStext()
		{
		}

		public ITIStext(string value_) : base(value_)
		{
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Passes null as the second argument and size bounds 1..500; Encode uses the same
			// arguments, so both sides treat the length the same way.
			base.Decode(buffer, null, 1, 500);
			
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			base.Encode(buffer, null, 1, 500);
			
		}

	}
}
namespace ITIS
{
	/// <summary>
	/// Extensible enumeration of responder groups: the fourteen known values 9729 to 9742 are sent
	/// as root indexes 0 to 13, and other values are sent through the extension branch.
	/// </summary>
	public class ResponderGroupAffected : Asn1Enumerated
	{
		public const int _EMERGENCY_VEHICLE_UNITS = 9729 ;
		public const int _FEDERAL_LAW_ENFORCEMENT_UNITS = 9730 ;
		public const int _STATE_POLICE_UNITS = 9731 ;
		public const int _COUNTY_POLICE_UNITS = 9732 ;
		public const int _LOCAL_POLICE_UNITS = 9733 ;
		public const int _AMBULANCE_UNITS = 9734 ;
		public const int _RESCUE_UNITS = 9735 ;
		public const int _FIRE_UNITS = 9736 ;
		public const int _HAZMAT_UNITS = 9737 ;
		public const int _LIGHT_TOW_UNIT = 9738 ;
		public const int _HEAVY_TOW_UNIT = 9739 ;
		public const int _FREEWAY_SERVICE_PATROLS = 9740 ;
		public const int _TRANSPORTATION_RESPONSE_UNITS = 9741 ;
		public const int _PRIVATE_CONTRACTOR_RESPONSE_UNITS = 9742 ;
		public const int __UNDEFINED = -999;

		/// <summary>
		/// One shared instance per known value, so ValueOf and the accessors always hand out the
		/// same object for a given value; __undefined stands in for anything unknown.
		/// </summary>
		private static ResponderGroupAffected _emergency_vehicle_units = new ResponderGroupAffected(_EMERGENCY_VEHICLE_UNITS);
		private static ResponderGroupAffected _federal_law_enforcement_units = new ResponderGroupAffected(_FEDERAL_LAW_ENFORCEMENT_UNITS);
		private static ResponderGroupAffected _state_police_units = new ResponderGroupAffected(_STATE_POLICE_UNITS);
		private static ResponderGroupAffected _county_police_units = new ResponderGroupAffected(_COUNTY_POLICE_UNITS);
		private static ResponderGroupAffected _local_police_units = new ResponderGroupAffected(_LOCAL_POLICE_UNITS);
		private static ResponderGroupAffected _ambulance_units = new ResponderGroupAffected(_AMBULANCE_UNITS);
		private static ResponderGroupAffected _rescue_units = new ResponderGroupAffected(_RESCUE_UNITS);
		private static ResponderGroupAffected _fire_units = new ResponderGroupAffected(_FIRE_UNITS);
		private static ResponderGroupAffected _hAZMAT_units = new ResponderGroupAffected(_HAZMAT_UNITS);
		private static ResponderGroupAffected _light_tow_unit = new ResponderGroupAffected(_LIGHT_TOW_UNIT);
		private static ResponderGroupAffected _heavy_tow_unit = new ResponderGroupAffected(_HEAVY_TOW_UNIT);
		private static ResponderGroupAffected _freeway_service_patrols = new ResponderGroupAffected(_FREEWAY_SERVICE_PATROLS);
		private static ResponderGroupAffected _transportation_response_units = new ResponderGroupAffected(_TRANSPORTATION_RESPONSE_UNITS);
		private static ResponderGroupAffected _private_contractor_response_units = new ResponderGroupAffected(_PRIVATE_CONTRACTOR_RESPONSE_UNITS);
		private static ResponderGroupAffected __undefined = new ResponderGroupAffected(__UNDEFINED);
		
		/// <summary>
		/// Shared stateless decoder that turns a buffer into one of the shared instances through
		/// DecodeEnumValue and ValueOf.
		/// </summary>
		public static readonly Decoder DECODER = new Decoder();
		
		public string AsnTypeName
		{
			get
			{
				return "ResponderGroupAffected";
			}
		}

		static ResponderGroupAffected()
		{
			Asn1Type._SetKey2(_ITISValues._rtkey);
			Asn1Type._SetLicLocation(_ITISValues._licLocation);
		}

		/// <summary>
		/// Protected, so code outside this class and its subclasses gets instances only through the
		/// static accessors and ValueOf.
		/// </summary>
		protected ResponderGroupAffected(int value_)
			: base(value_)
		{
		}

		public static ResponderGroupAffected emergency_vehicle_units()
		{
			return _emergency_vehicle_units;
		}

		public static ResponderGroupAffected federal_law_enforcement_units()
		{
			return _federal_law_enforcement_units;
		}

		public static ResponderGroupAffected state_police_units()
		{
			return _state_police_units;
		}

		public static ResponderGroupAffected county_police_units()
		{
			return _county_police_units;
		}

		public static ResponderGroupAffected local_police_units()
		{
			return _local_police_units;
		}

		public static ResponderGroupAffected ambulance_units()
		{
			return _ambulance_units;
		}

		public static ResponderGroupAffected rescue_units()
		{
			return _rescue_units;
		}

		public static ResponderGroupAffected fire_units()
		{
			return _fire_units;
		}

		public static ResponderGroupAffected hAZMAT_units()
		{
			return _hAZMAT_units;
		}

		public static ResponderGroupAffected light_tow_unit()
		{
			return _light_tow_unit;
		}

		public static ResponderGroupAffected heavy_tow_unit()
		{
			return _heavy_tow_unit;
		}

		public static ResponderGroupAffected freeway_service_patrols()
		{
			return _freeway_service_patrols;
		}

		public static ResponderGroupAffected transportation_response_units()
		{
			return _transportation_response_units;
		}

		public static ResponderGroupAffected private_contractor_response_units()
		{
			return _private_contractor_response_units;
		}

		protected static ResponderGroupAffected __undefined_()
		{
			return __undefined;
		}

		/// <summary>
		/// Maps a raw value to its shared instance; any value outside 9729..9742, including ones
		/// read from the extension branch, returns the __undefined instance with value -999.
		/// </summary>
		public static ResponderGroupAffected ValueOf(int _value)
		{
			switch (_value)
			{
				case _EMERGENCY_VEHICLE_UNITS :
					return emergency_vehicle_units();
				case _FEDERAL_LAW_ENFORCEMENT_UNITS :
					return federal_law_enforcement_units();
				case _STATE_POLICE_UNITS :
					return state_police_units();
				case _COUNTY_POLICE_UNITS :
					return county_police_units();
				case _LOCAL_POLICE_UNITS :
					return local_police_units();
				case _AMBULANCE_UNITS :
					return ambulance_units();
				case _RESCUE_UNITS :
					return rescue_units();
				case _FIRE_UNITS :
					return fire_units();
				case _HAZMAT_UNITS :
					return hAZMAT_units();
				case _LIGHT_TOW_UNIT :
					return light_tow_unit();
				case _HEAVY_TOW_UNIT :
					return heavy_tow_unit();
				case _FREEWAY_SERVICE_PATROLS :
					return freeway_service_patrols();
				case _TRANSPORTATION_RESPONSE_UNITS :
					return transportation_response_units();
				case _PRIVATE_CONTRACTOR_RESPONSE_UNITS :
					return private_contractor_response_units();
				default :
					return __undefined_();
			}
		}

		public static int DecodeEnumValue(Asn1PerDecodeBuffer buffer)
		{
		    int decodedVal, length;
		    
		    // A leading extension bit picks the branch: when set, the value is a small
		    // non-negative whole number returned as is, with no mapping to the constants.
		    if (buffer.DecodeBit("extbit")) {
		        length = buffer.DecodeSmallNonNegWholeNumber();
		        decodedVal = length;
		    } else {
		        // Root branch reads an index with range 14 (0..13) and maps it to the enumeration
		        // value, for example 7 gives _FIRE_UNITS (9736); an index with no case throws
		        // Asn1InvalidEnumException.
		        length = (int) buffer.DecodeConsWholeNumber(14);
		        switch (length)
                {
                    case 0:
                        decodedVal = _EMERGENCY_VEHICLE_UNITS;
                        break;
                    case 1:
                        decodedVal = _FEDERAL_LAW_ENFORCEMENT_UNITS;
                        break;
                    case 2:
                        decodedVal = _STATE_POLICE_UNITS;
                        break;
                    case 3:
                        decodedVal = _COUNTY_POLICE_UNITS;
                        break;
                    case 4:
                        decodedVal = _LOCAL_POLICE_UNITS;
                        break;
                    case 5:
                        decodedVal = _AMBULANCE_UNITS;
                        break;
                    case 6:
                        decodedVal = _RESCUE_UNITS;
                        break;
                    case 7:
                        decodedVal = _FIRE_UNITS;
                        break;
                    case 8:
                        decodedVal = _HAZMAT_UNITS;
                        break;
                    case 9:
                        decodedVal = _LIGHT_TOW_UNIT;
                        break;
                    case 10:
                        decodedVal = _HEAVY_TOW_UNIT;
                        break;
                    case 11:
                        decodedVal = _FREEWAY_SERVICE_PATROLS;
                        break;
                    case 12:
                        decodedVal = _TRANSPORTATION_RESPONSE_UNITS;
                        break;
                    case 13:
                        decodedVal = _PRIVATE_CONTRACTOR_RESPONSE_UNITS;
                        break;
                    default:
                        throw new Asn1InvalidEnumException(length);
                }
		    }
		
			buffer.TypeCode = 10;
			return decodedVal;
		}

		/// <summary>
		/// Mirrors DecodeEnumValue: each known value becomes its root index, and any other mValue
		/// is written unchanged through the extension branch.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
		    int length = 0;
		    bool isext = false;
		    
		    switch (mValue)
            {
                case _EMERGENCY_VEHICLE_UNITS:
                    length = 0;
                    break;
                case _FEDERAL_LAW_ENFORCEMENT_UNITS:
                    length = 1;
                    break;
                case _STATE_POLICE_UNITS:
                    length = 2;
                    break;
                case _COUNTY_POLICE_UNITS:
                    length = 3;
                    break;
                case _LOCAL_POLICE_UNITS:
                    length = 4;
                    break;
                case _AMBULANCE_UNITS:
                    length = 5;
                    break;
                case _RESCUE_UNITS:
                    length = 6;
                    break;
                case _FIRE_UNITS:
                    length = 7;
                    break;
                case _HAZMAT_UNITS:
                    length = 8;
                    break;
                case _LIGHT_TOW_UNIT:
                    length = 9;
                    break;
                case _HEAVY_TOW_UNIT:
                    length = 10;
                    break;
                case _FREEWAY_SERVICE_PATROLS:
                    length = 11;
                    break;
                case _TRANSPORTATION_RESPONSE_UNITS:
                    length = 12;
                    break;
                case _PRIVATE_CONTRACTOR_RESPONSE_UNITS:
                    length = 13;
                    break;
                default:
                    length = mValue;
                    isext = true;                    
                    break;
            }
		    // The extension bit must be written first, because the reader uses it to choose
		    // between a small whole number and a range-14 index.
		    buffer.EncodeBit(isext, "extbit");
            if (isext) {
                buffer.EncodeSmallNonNegWholeNumber(length);
            } else {
                // Example: mValue 9736 (_FIRE_UNITS) gives a cleared extension bit followed by
                // index 7 in the range-14 field.
                buffer.EncodeConsWholeNumber(length, 14);
            }
		}

        /// <summary>
        /// Returns the hyphenated label for a known value and "UNDEFINED" for anything else,
        /// including -999 and values read from the extension branch.
        /// </summary>
        public override String ToString() 
		{
			switch (mValue)
			{
				case _EMERGENCY_VEHICLE_UNITS :
					return "emergency-vehicle-units";
				case _FEDERAL_LAW_ENFORCEMENT_UNITS :
					return "federal-law-enforcement-units";
				case _STATE_POLICE_UNITS :
					return "state-police-units";
				case _COUNTY_POLICE_UNITS :
					return "county-police-units";
				case _LOCAL_POLICE_UNITS :
					return "local-police-units";
				case _AMBULANCE_UNITS :
					return "ambulance-units";
				case _RESCUE_UNITS :
					return "rescue-units";
				case _FIRE_UNITS :
					return "fire-units";
				case _HAZMAT_UNITS :
					return "hAZMAT-units";
				case _LIGHT_TOW_UNIT :
					return "light-tow-unit";
				case _HEAVY_TOW_UNIT :
					return "heavy-tow-unit";
				case _FREEWAY_SERVICE_PATROLS :
					return "freeway-service-patrols";
				case _TRANSPORTATION_RESPONSE_UNITS :
					return "transportation-response-units";
				case _PRIVATE_CONTRACTOR_RESPONSE_UNITS :
					return "private-contractor-response-units";
				default :
					return "UNDEFINED";
			}
		}

        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints a single indented line such as "group = fire-units", using ToString for the
            // label.
            _out.WriteLine(_varName + " = " + ToString());
        }


		
		/// <summary>
		/// Decodes straight to a shared instance, so two decodes of the same known value give the
		/// same object.
		/// </summary>
		public class Decoder : Asn1PerDecoder
		{
		    public Asn1Type Decode(Asn1PerDecodeBuffer buffer)
		    {
		        return ResponderGroupAffected.ValueOf(
		            ResponderGroupAffected.DecodeEnumValue(buffer));
		    }
		}
	}
}
