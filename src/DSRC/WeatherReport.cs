/*
 * Holds one weather report as an extensible ASN.1 sequence with one mandatory field and five
 * optional ones, and moves it to and from PER bit buffers. Decode and Encode walk the same fixed
 * order: an extension bit, five presence bits, isRaining, each optional field whose bit is set,
 * then any extension additions kept in extElem1. Both methods wrap every field in
 * StartElement/EndElement events on the buffer's dispatcher. Print writes the non-null fields as
 * an indented tree, and GetElementValue/GetElementName expose the same fields by index.
 */
namespace DSRC
{
	using Com.Objsys.Asn1.Runtime;
	using System.IO;
	
	public class WeatherReport : Asn1Seq
	{
		/// <summary>
		/// isRaining is the only field Encode requires; if it is null, Encode throws
		/// Asn1MissingRequiredException.
		/// </summary>
		public NTCIP.EssPrecipYesNo isRaining = null;
		public NTCIP.EssPrecipRate rainRate = null;
		public NTCIP.EssPrecipSituation precipSituation = null;
		public NTCIP.EssSolarRadiation solarRadiation = null;
		public NTCIP.EssMobileFriction friction = null;
		public CoefficientOfFriction roadFriction = null;
		/// <summary>
		/// Holds the extension additions read after the fixed fields; when it is null or holds no
		/// entries, Encode writes the extension bit as false.
		/// </summary>
		public Asn1OpenExt extElem1 = null;
		
		/// <summary>
		/// Runs once, before the type is first used, and passes the values held in _DSRCValues to
		/// the runtime; every type in this namespace does the same.
		/// </summary>
		static WeatherReport()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}
		
		public WeatherReport()
		{
			// Every field starts null, so a default-built report encodes with all five presence
			// bits at 0 but still needs isRaining set before Encode.
			Init();
		}
		
		public WeatherReport(NTCIP.EssPrecipYesNo isRaining_, 
				   NTCIP.EssPrecipRate rainRate_, 
				   NTCIP.EssPrecipSituation precipSituation_, 
				   NTCIP.EssSolarRadiation solarRadiation_, 
				   NTCIP.EssMobileFriction friction_, 
				   CoefficientOfFriction roadFriction_)
		{
			this.isRaining = isRaining_; 
			this.rainRate = rainRate_; 
			this.precipSituation = precipSituation_; 
			this.solarRadiation = solarRadiation_; 
			this.friction = friction_; 
			this.roadFriction = roadFriction_;
		}
		
		/// <summary>
		/// The optional fields keep their null initial values, so Encode marks all five as absent.
		/// </summary>
		public WeatherReport(NTCIP.EssPrecipYesNo isRaining_)
		{
			this.isRaining = isRaining_;
		}
		
		/// <summary>
		/// Each long is wrapped in a new object, so every optional field built this way is present;
		/// use the object overload and pass null to leave one out.
		/// </summary>
		public WeatherReport(NTCIP.EssPrecipYesNo isRaining_, 
				    long rainRate_, 
				    NTCIP.EssPrecipSituation precipSituation_, 
				    long solarRadiation_, 
				    long friction_, 
				    long roadFriction_)
		{
			this.isRaining = isRaining_; 
			this.rainRate = new NTCIP.EssPrecipRate((long)rainRate_); 
			this.precipSituation = precipSituation_; 
			this.solarRadiation = new NTCIP.EssSolarRadiation((long)solarRadiation_); 
			this.friction = new NTCIP.EssMobileFriction((long)friction_); 
			this.roadFriction = new CoefficientOfFriction((long)roadFriction_);
		}
		
		public void Init()
		{
			this.isRaining = null;
			this.rainRate = null;
			this.precipSituation = null;
			this.solarRadiation = null;
			this.friction = null;
			this.roadFriction = null;
			this.extElem1 = null;
		}
		
		public override int GetElementCount()
		{
			// The count includes the extension slot at index 6, so callers that loop by index see
			// seven slots although only six have names.
			return 7;
		}
		
		public override System.Object GetElementValue(int index)
		{
			switch (index)
			{
				case 0 :  return isRaining;
				case 1 :  return rainRate;
				case 2 :  return precipSituation;
				case 3 :  return solarRadiation;
				case 4 :  return friction;
				case 5 :  return roadFriction;
				case 6 :  return extElem1;
				default :  return null;
			}
		}
		
		public override System.String GetElementName(int index)
		{
			switch (index)
			{
				case 0 :  return "isRaining";
				case 1 :  return "rainRate";
				case 2 :  return "precipSituation";
				case 3 :  return "solarRadiation";
				case 4 :  return "friction";
				case 5 :  return "roadFriction";
				// The extension slot has no name and returns null, the same as an out-of-range
				// index.
				case 6 :  return null;
				default :  return null;
			}
		}
		
		public override void  Decode(Asn1PerDecodeBuffer buffer)
		{
			// Clearing first means no value from an earlier decode survives when its presence bit
			// is 0.
			Init();
			// The preamble is read in exactly the order Encode writes it: the extension bit, then
			// one bit per optional field in declaration order. isRaining has no bit because it is
			// mandatory. For example, bits 0,1,0,0,0,1 mean no extensions, with rainRate and
			// roadFriction present.
			bool extbit = buffer.DecodeBit("extbit");
			bool rainRatePresent = buffer.DecodeBit("rainRatePresent");
			bool precipSituationPresent = buffer.DecodeBit("precipSituationPresent");
			bool solarRadiationPresent = buffer.DecodeBit("solarRadiationPresent");
			bool frictionPresent = buffer.DecodeBit("frictionPresent");
			bool roadFrictionPresent = buffer.DecodeBit("roadFrictionPresent");
			
			buffer.Context.EventDispatcher.StartElement("isRaining");
			// The enumerated index is read by the NTCIP helper and then mapped to a member;
			// ValueOf throws for an index with no member.
			int _NTCIP_IsRaining_value = NTCIP.EssPrecipYesNo.DecodeEnumValue(buffer);
			isRaining = NTCIP.EssPrecipYesNo.ValueOf(_NTCIP_IsRaining_value);
			buffer.Context.EventDispatcher.EndElement("isRaining");
			
			if (rainRatePresent)
			{
				buffer.Context.EventDispatcher.StartElement("rainRate");
				rainRate = new NTCIP.EssPrecipRate();
				rainRate.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("rainRate");
			}
			else
			{
				rainRate = null;
			}
			
			if (precipSituationPresent)
			{
				buffer.Context.EventDispatcher.StartElement("precipSituation");
				int _NTCIP_PrecipSituation_value = NTCIP.EssPrecipSituation.DecodeEnumValue(buffer);
				precipSituation = NTCIP.EssPrecipSituation.ValueOf(_NTCIP_PrecipSituation_value);
				buffer.Context.EventDispatcher.EndElement("precipSituation");
			}
			else
			{
				precipSituation = null;
			}
			
			if (solarRadiationPresent)
			{
				buffer.Context.EventDispatcher.StartElement("solarRadiation");
				solarRadiation = new NTCIP.EssSolarRadiation();
				solarRadiation.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("solarRadiation");
			}
			else
			{
				solarRadiation = null;
			}
			
			if (frictionPresent)
			{
				buffer.Context.EventDispatcher.StartElement("friction");
				friction = new NTCIP.EssMobileFriction();
				friction.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("friction");
			}
			else
			{
				friction = null;
			}
			
			if (roadFrictionPresent)
			{
				buffer.Context.EventDispatcher.StartElement("roadFriction");
				roadFriction = new CoefficientOfFriction();
				roadFriction.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("roadFriction");
			}
			else
			{
				roadFriction = null;
			}
			
			if (extbit == true)
			{
				int extensionAdditionsLength;
				int extensionAdditionsIndex;
				long startOffset;
				bool[] extensionAdditionsPresent;
				
				// The sender declares how many extension additions follow, and one presence bit
				// per addition comes before any of their content.
				extensionAdditionsLength = buffer.DecodeSmallLength();
				extensionAdditionsIndex = 0;
				startOffset = buffer.BitOffset;
				extensionAdditionsPresent = new bool[extensionAdditionsLength];
				while(extensionAdditionsIndex < extensionAdditionsLength)
				{
					// The whole presence bitmap is read before any addition, because it precedes
					// the contents in the stream.
					extensionAdditionsPresent[extensionAdditionsIndex++] = buffer.DecodeBit("unknown");
				}
				extensionAdditionsIndex = 0;
				if (extensionAdditionsIndex < extensionAdditionsLength)
				{
					// extElem1 is created only when at least one addition is declared; otherwise
					// it stays null after Init.
					extElem1 = new Asn1OpenExt();
					int openTypeIndex = 0;
					while(extensionAdditionsIndex < extensionAdditionsLength)
					{
						// extension!
						if (extensionAdditionsPresent[extensionAdditionsIndex] == true)
						{
							buffer.Context.EventDispatcher.StartElement("...");
							// Each present addition is read as an open type and stored at the next
							// slot index.
							extElem1.DecodeOpenType(buffer, true, openTypeIndex++);
							buffer.Context.EventDispatcher.EndElement("...");
						}
						else
						{
							// An absent addition still takes a null slot, so slot n in extElem1
							// always matches bit n of the bitmap.
							extElem1.SetOpenType(null, openTypeIndex++);
						}
						extensionAdditionsIndex++;
					}
				}
			}
			
		}
		
		public override void  Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds at least one entry, so an empty
			// extElem1 encodes the same as null.
			bool isExtMarkerPresent = (extElem1 != null) && (extElem1.mValue.Count > 0);
			buffer.EncodeBit((bool) isExtMarkerPresent, "extbit");
			// One presence bit per optional field, in the same order Decode reads them. These bits
			// are written before isRaining is checked, so a missing isRaining throws after six
			// bits are already in the buffer.
			buffer.EncodeBit(rainRate != null);
			buffer.EncodeBit(precipSituation != null);
			buffer.EncodeBit(solarRadiation != null);
			buffer.EncodeBit(friction != null);
			buffer.EncodeBit(roadFriction != null);
			if (isRaining != null)
			{
				buffer.Context.EventDispatcher.StartElement("isRaining");
				isRaining.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("isRaining");
			}
			else
			{
				throw new Asn1MissingRequiredException("isRaining");
			}
			
			if (rainRate != null)
			{
				buffer.Context.EventDispatcher.StartElement("rainRate");
				rainRate.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("rainRate");
			}
			
			if (precipSituation != null)
			{
				buffer.Context.EventDispatcher.StartElement("precipSituation");
				precipSituation.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("precipSituation");
			}
			
			if (solarRadiation != null)
			{
				buffer.Context.EventDispatcher.StartElement("solarRadiation");
				solarRadiation.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("solarRadiation");
			}
			
			if (friction != null)
			{
				buffer.Context.EventDispatcher.StartElement("friction");
				friction.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("friction");
			}
			
			if (roadFriction != null)
			{
				buffer.Context.EventDispatcher.StartElement("roadFriction");
				roadFriction.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("roadFriction");
			}
			
			// The additions are written as a count, then the bits from EncodeExtBits, then the
			// contents, which is the order Decode reads them. For example, two additions give a
			// count of 2, their bits, and then both open types.
			if (isExtMarkerPresent == true)
			{
				int additionsCount = 0;
				if (extElem1 != null)
				{
					additionsCount += extElem1.mValue.Count;
				}
				buffer.EncodeSmallLength(additionsCount);
				
				if ((extElem1 != null) && (extElem1.mValue.Count > 0) )
				{
					extElem1.EncodeExtBits(buffer);
				}
				
				if ((extElem1 != null) && (extElem1.mValue.Count > 0) )
				{
					extElem1.Encode(buffer);
				}
				
			}
		}
		
		/// <summary>
		/// Prints "_varName {", then one entry for each non-null field at _level + 1, then "}" at
		/// _level. For example, a report holding only isRaining prints three lines: the opening
		/// line, the isRaining entry and the closing brace.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (isRaining != null)
			{
				isRaining.Print(_out, "isRaining", _level + 1);
			}
			
			if (rainRate != null)
			{
				rainRate.Print(_out, "rainRate", _level + 1);
			}
			
			if (precipSituation != null)
			{
				precipSituation.Print(_out, "precipSituation", _level + 1);
			}
			
			if (solarRadiation != null)
			{
				solarRadiation.Print(_out, "solarRadiation", _level + 1);
			}
			
			if (friction != null)
			{
				friction.Print(_out, "friction", _level + 1);
			}
			
			if (roadFriction != null)
			{
				roadFriction.Print(_out, "roadFriction", _level + 1);
			}
			
			if (extElem1 != null)
			{
				// A non-empty type name is added in parentheses, as in "extElem1 (SomeType)". A
				// null or empty name leaves just "extElem1".
				System.String extTypeName = extElem1.AsnTypeName;
				if ((extTypeName != null) && (!extTypeName.Equals("")))
				{
					extTypeName = " (" + extTypeName + ")";
				}
				else
				{
					extTypeName = "";
				}
				extElem1.Print(_out, "extElem1" + extTypeName, _level + 1);
			}
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		public System.String AsnTypeName {
			get {
				return "WeatherReport";
			}
		}
	}
}
