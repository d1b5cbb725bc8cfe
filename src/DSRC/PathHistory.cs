/*
 * Describes a vehicle's travel path as a sequence of an optional start position, an optional GNSS
 * status, a required list of crumb points and extension additions. Encode and Decode walk the same
 * order: an extension bit, two presence bits, the present members, crumbData, then the extension
 * part. Unknown additions are kept in extElem1 by position, so decoding and then encoding carries
 * them through. The element accessors expose the four slots for generic traversal.
 */
namespace DSRC
{
	using System;
	using Com.Objsys.Asn1.Runtime;

	public class PathHistory : Asn1Seq
	{
		public FullPositionVector initialPosition;
		public GNSSstatus currGNSSstatus;
		public PathHistoryPointList crumbData;
		/// <summary>
		/// Holds extension additions by slot index; null or empty means Encode sets the extension
		/// bit to false and writes no additions.
		/// </summary>
		public Asn1OpenExt extElem1;

		public string AsnTypeName
		{
			get
			{
				return "PathHistory";
			}
		}

		static PathHistory()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}


		public PathHistory()
			: base()
		{
			this.Init();
		}



		public PathHistory(FullPositionVector initialPosition_,
				GNSSstatus currGNSSstatus_,
				PathHistoryPointList crumbData_)
		   : base()
		{
			initialPosition = initialPosition_;
			currGNSSstatus = currGNSSstatus_;
			crumbData = crumbData_;
		}


		/// <summary>
		/// Leaves both optional members null, so Encode marks them absent and writes only
		/// crumbData.
		/// </summary>
		public PathHistory(PathHistoryPointList crumbData_)
			: base()
		{
			crumbData = crumbData_;
		}



		public void Init()
		{
			initialPosition = null;
			currGNSSstatus = null;
			crumbData = null;
			extElem1 = null;
		}

		public override int GetElementCount()
		{
			return (4);
		}

		public override object GetElementValue(int index)
		{
			switch (index)
			{
				case 0:
					return initialPosition;
				case 1:
					return currGNSSstatus;
				case 2:
					return crumbData;
				case 3:
					return extElem1;
				default:
					return null;
			}
		}

		public override string GetElementName(int index)
		{
			switch (index)
			{
				case 0:
					return "initialPosition";
				case 1:
					return "currGNSSstatus";
				case 2:
					return "crumbData";
				case 3:
					// The extension slot has no member name, so it returns null like out-of-range
					// indexes.
					return null;
				default:
					return null;
			}
		}


		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			this.Init();

			// The bit order here must match Encode: extension flag first, then one presence bit
			// per optional member; crumbData is required and gets no bit.
			bool hasExt = buffer.DecodeBit("extbit");
			bool initialPositionPresent = buffer.DecodeBit("initialPositionPresent");
			bool currGNSSstatusPresent = buffer.DecodeBit("currGNSSstatusPresent");

			if (initialPositionPresent)
			{
				buffer.Context.EventDispatcher.StartElement("initialPosition", -1);
				initialPosition = new FullPositionVector();
				initialPosition.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("initialPosition", -1);
			}
			else
			{
				this.initialPosition = null;
			}

			if (currGNSSstatusPresent)
			{
				buffer.Context.EventDispatcher.StartElement("currGNSSstatus", -1);
				currGNSSstatus = new GNSSstatus();
				currGNSSstatus.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("currGNSSstatus", -1);
			}
			else
			{
				this.currGNSSstatus = null;
			}


			buffer.Context.EventDispatcher.StartElement("crumbData", -1);
			crumbData = new PathHistoryPointList();
			crumbData.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("crumbData", -1);



			if (hasExt)
			{
				// Gives the number of extension slots; each slot then has one presence bit before
				// any values are read.
				int extmapLen = buffer.DecodeSmallLength();

				int i;
				int bitOffset;
				bool[] bitAvail = new bool[extmapLen];

				i = 0;
				bitOffset = buffer.BitOffset;

				while (i < extmapLen)
				{
					bitAvail[i++] = buffer.DecodeBit("unknown");
				}

				// Slots are walked in order and j advances on every slot, so positions are kept: a
				// bitmap of 10 decodes slot 0 and stores null at slot 1.
				i = 0;
				if (i < extmapLen)
				{
					extElem1 = new Asn1OpenExt();
					int j = 0;
					while (i < extmapLen)
					{
						if (bitAvail[i++])
						{
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, j++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						}
						else
						{
							extElem1.SetOpenType(null, j++);
						}
					}
				}
			}

		} // End of Decode






		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// An extElem1 with no entries counts as no extension, so its flag and bitmap are left
			// out.
			bool hasExt = (extElem1 != null && extElem1.mValue.Count != 0);
			buffer.EncodeBit(hasExt, "extbit");
			// A null name is passed for the presence bits because they are labelled only on the
			// decode side.
			buffer.EncodeBit((initialPosition != null), null);
			buffer.EncodeBit((currGNSSstatus != null), null);

			if (initialPosition != null)
			{
				buffer.Context.EventDispatcher.StartElement("initialPosition", -1);
				initialPosition.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("initialPosition", -1);
			}

			if (currGNSSstatus != null)
			{
				buffer.Context.EventDispatcher.StartElement("currGNSSstatus", -1);
				currGNSSstatus.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("currGNSSstatus", -1);
			}


			// crumbData is the only required member; if it is null, Encode raises
			// Asn1MissingRequiredException after the optional members are already written.
			if (crumbData != null)
			{
				buffer.Context.EventDispatcher.StartElement("crumbData", -1);
				crumbData.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("crumbData", -1);
			}
			else
			{
				throw new Asn1MissingRequiredException("crumbData");
			}



			if (hasExt)
			{

				int i = 0;
				if (extElem1 != null)
				{
					i += extElem1.mValue.Count;
				}
				// Writes the slot count, then the presence bitmap, then the values, the same order
				// Decode reads them in.
				buffer.EncodeSmallLength(i);
				if (extElem1 != null && extElem1.mValue.Count > 0)
				{
					extElem1.EncodeExtBits(buffer);
				}

				if (extElem1 != null && extElem1.mValue.Count > 0)
				{
					extElem1.Encode(buffer);
				}

			}

		} // End of Encode



		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");


			if (initialPosition != null)
			{
				initialPosition.Print(_out, "initialPosition", _level + 1);
			}


			if (currGNSSstatus != null)
			{
				currGNSSstatus.Print(_out, "currGNSSstatus", _level + 1);
			}


			if (crumbData != null)
			{
				crumbData.Print(_out, "crumbData", _level + 1);
			}


			// The extension block prints with its type name in parentheses when one is set, after
			// the named members.
			if (extElem1 != null)
			{
				string str = extElem1.AsnTypeName;
				if (str != null && !str.Equals(""))
				{
					str = " (" + str + ")";
				}
				else
				{
					str = "";
				}
				extElem1.Print(_out, "extElem1" + str, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
} 
