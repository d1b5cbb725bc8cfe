/*
 * Represents one request for a kind of vehicle status data and reads and writes it in ASN.1 PER.
 * It has a required data kind, an optional sub-type, two optional threshold values, an optional
 * flag, and a holder for extension additions it does not recognise. Encode and Decode share one
 * bit layout: an extension bit, four presence bits in field order, the data kind through
 * VehicleStatusDeviceTypeTag, each present optional field in the same order, then any extension
 * data. Decode clears the object first and fills only what the presence bits announce, and Encode
 * treats null as absent. Extension additions are kept in extElem1 so Encode can write them back
 * out.
 */
namespace DSRC
{
	using System;

	using DSRC;

	
	
	/// <summary>
	/// ASN.1 SEQUENCE VehicleStatusRequest
	/// </summary>
	public class VehicleStatusRequest : Com.Objsys.Asn1.Runtime.Asn1Seq
	{
		/// <summary>
		/// The only required field; Encode throws if it is null.
		/// </summary>
		public VehicleStatusDeviceTypeTag dataType;
		/// <summary>
		/// Null means absent for this field and the three after it; each one's presence bit is
		/// derived from that null check.
		/// </summary>
		public Com.Objsys.Asn1.Runtime.Asn1Integer subType;
		public Com.Objsys.Asn1.Runtime.Asn1Integer sendOnLessThenValue;
		public Com.Objsys.Asn1.Runtime.Asn1Integer sendOnMoreThenValue;
		public Com.Objsys.Asn1.Runtime.Asn1Boolean sendAll;
		/// <summary>
		/// Holds extension additions this type does not recognise, one slot per addition the sender
		/// announced; it stays null when the encoding carried none.
		/// </summary>
		public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
               
		public string AsnTypeName
		{
			get { return "VehicleStatusRequest"; }
		}

		static VehicleStatusRequest ()
		{
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2 (_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation (_DSRCValues._licLocation);
		}

		/// <summary>
		/// Init leaves every field null, so an object made this way fails Encode until dataType is
		/// set.
		/// </summary>
		public VehicleStatusRequest ()
		{
			Init ();
		}

		/// <summary>
		/// Constructs this ASN.1 type using the given values
		/// </summary>
		public VehicleStatusRequest (
		VehicleStatusDeviceTypeTag dataType_,
		Com.Objsys.Asn1.Runtime.Asn1Integer
		subType_,
		Com.Objsys.Asn1.Runtime.Asn1Integer
		sendOnLessThenValue_,
		Com.Objsys.Asn1.Runtime.Asn1Integer
		sendOnMoreThenValue_,
		Com.Objsys.Asn1.Runtime.Asn1Boolean
		sendAll_
		)
		{
			this.dataType = dataType_;
			this.subType = subType_;
			this.sendOnLessThenValue = sendOnLessThenValue_;
			this.sendOnMoreThenValue = sendOnMoreThenValue_;
			this.sendAll = sendAll_;
		}

		/// <summary>
		/// Leaves every optional field null, which gives the shortest encoding: the five leading
		/// bits plus the data kind.
		/// </summary>
		public VehicleStatusRequest (VehicleStatusDeviceTypeTag dataType_)
		{
			this.dataType = dataType_;
		}

		/// <summary>
		/// Wraps the plain values without checking them against 1 to 15 or plus or minus 32767;
		/// those bounds are only passed at Encode.
		/// </summary>
		public VehicleStatusRequest (VehicleStatusDeviceTypeTag dataType_,
							long subType_,
							long sendOnLessThenValue_,
							long sendOnMoreThenValue_,
							bool sendAll_)
		{
			this.dataType = dataType_;
			this.subType = new Com.Objsys.Asn1.Runtime.Asn1Integer(subType_);
			this.sendOnLessThenValue = new Com.Objsys.Asn1.Runtime.Asn1Integer(sendOnLessThenValue_);
			this.sendOnMoreThenValue = new Com.Objsys.Asn1.Runtime.Asn1Integer(sendOnMoreThenValue_);
			this.sendAll = new Com.Objsys.Asn1.Runtime.Asn1Boolean(sendAll_);
		}

		/// <summary>
		/// Initializes the data members of this type
		/// </summary>
		public void Init ()
		{

			dataType = null;
			subType = null;
			sendOnLessThenValue = null;
			sendOnMoreThenValue = null;
			sendAll = null;
			extElem1 = null;
		}

		/// <summary>
		/// Six slots: the five named fields plus the extension holder, matching the indexes used by
		/// GetElementValue and GetElementName.
		/// </summary>
		public override int GetElementCount ()
		{
			return 6;
		}

		public override Object GetElementValue (int index)
		{
			switch (index)
			{
				case 0:
					return dataType;
				case 1:
					return subType;
				case 2:
					return sendOnLessThenValue;
				case 3:
					return sendOnMoreThenValue;
				case 4:
					return sendAll;
				case 5:
					return extElem1;
				default:
					return null;
			}
		}

		public override String GetElementName (int index)
		{
			switch (index)
			{
				case 0:
					return "dataType";
				case 1:
					return "subType";
				case 2:
					return "sendOnLessThenValue";
				case 3:
					return "sendOnMoreThenValue";
				case 4:
					return "sendAll";
				case 5:
					// The extension slot has no name, so index 5 returns null just as an
					// out-of-range index does.
					return null;
				default:
					return null;
			}
		}

		/// <summary>
		/// Based on the given buffer, which must be properly positioned or aligned, decodes this type's value
                /// from a set of bytes using ASN.1 Packed Encoding Rules
		/// </summary>
		/// <param name="buffer">
		/// The buffer to be used when decoding this type
		/// </param>
		public override  void Decode (Com.Objsys.Asn1.Runtime.Asn1PerDecodeBuffer buffer)
		{
			// Clearing first means a reused object never keeps a field from an earlier decode that
			// is absent this time.
			Init ();

			// elementCount is the index of the extension field being processed
			int elementCount;

			// totalElementCount is the number of extension fields in the encoding
			int totalElementCount;

			// The bits are read in the order Encode writes them: the extension bit, then the
			// presence bits of subType, sendOnLessThenValue, sendOnMoreThenValue and sendAll.
			bool extBit = buffer.DecodeBit("extbit");

			bool subTypePresent = buffer.DecodeBit("subTypePresent");
			bool sendOnLessThenValuePresent = buffer.DecodeBit("sendOnLessThenValuePresent");
			bool sendOnMoreThenValuePresent = buffer.DecodeBit("sendOnMoreThenValuePresent");
			bool sendAllPresent = buffer.DecodeBit("sendAllPresent");

			buffer.Context.EventDispatcher.StartElement ("dataType", -1);

			// dataType has no presence bit and is always read. An extension value yields the
			// undefined instance, and a bad root index throws.
			int dataTypeAsInt = VehicleStatusDeviceTypeTag.DecodeEnumValue (buffer);
			dataType = VehicleStatusDeviceTypeTag.ValueOf( dataTypeAsInt );
			buffer.Context.EventDispatcher.EndElement ("dataType", -1);

			if (subTypePresent)
			{
				buffer.Context.EventDispatcher.StartElement ("subType", -1);
				subType = new Com.Objsys.Asn1.Runtime.Asn1Integer();
				// The range 1 to 15 has 15 values, so PER uses a 4-bit field holding the value
				// minus 1; for example, subType 3 is sent as 0010.
				subType.Decode(buffer, 1, 15);
				buffer.Context.EventDispatcher.EndElement ("subType", -1);
			}
			else
			{
				subType = null;
			}
			if (sendOnLessThenValuePresent)
			{
				buffer.Context.EventDispatcher.StartElement ("sendOnLessThenValue", -1);
				sendOnLessThenValue = new Com.Objsys.Asn1.Runtime.Asn1Integer();
				// The range -32767 to 32767 has 65535 values, so PER uses 16 bits holding the
				// value plus 32767; for example, 0 is sent as 32767.
				sendOnLessThenValue.Decode(buffer, -32767, 32767);
				buffer.Context.EventDispatcher.EndElement ("sendOnLessThenValue", -1);
			}
			else
			{
				sendOnLessThenValue = null;
			}
			if (sendOnMoreThenValuePresent)
			{
				buffer.Context.EventDispatcher.StartElement ("sendOnMoreThenValue", -1);
				sendOnMoreThenValue = new Com.Objsys.Asn1.Runtime.Asn1Integer();
				sendOnMoreThenValue.Decode(buffer, -32767, 32767);
				buffer.Context.EventDispatcher.EndElement ("sendOnMoreThenValue", -1);
			}
			else
			{
				sendOnMoreThenValue = null;
			}
			if (sendAllPresent)
			{
				buffer.Context.EventDispatcher.StartElement ("sendAll", -1);
				sendAll = new Com.Objsys.Asn1.Runtime.Asn1Boolean ();
				sendAll.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement ("sendAll", -1);
			}
			else
			{
				sendAll = null;
			}
			// When the extension bit is set, three things follow in order: a count of additions,
			// one presence bit per addition, then the present additions as open types.
			if (extBit)
			{
				// All extensions are unknown to this version of the type
				totalElementCount = buffer.DecodeSmallLength() + 0;

				elementCount = 0;
				// Holds one entry per announced addition, filled from the presence bits that come
				// right after the count.
				bool[] isRootExtBit = new bool[totalElementCount];

				while (elementCount < totalElementCount)
				{
                                        // a true value indicates that an extension field IS PRESENT
                                        // it is possible that a -given extension- may not be present
					isRootExtBit[elementCount++] = buffer.DecodeBit("unknown");
				}
				elementCount = 0;

				// Decode the unknown extension fields
				if (elementCount < totalElementCount)
				{
					// Created only when at least one addition is announced. Every announced slot
					// gets an entry, present ones decoded as open types and absent ones set to
					// null, so idx stays aligned with the presence bits.
					extElem1 = new Com.Objsys.Asn1.Runtime.Asn1OpenExt();

					int idx = 0;
					// Field is unknown to this ASN version, save the data so it can be encoded later
					while ((elementCount < totalElementCount))
					{
						if ( isRootExtBit[elementCount])
						{
							buffer.Context.EventDispatcher.StartElement ("...", -1);
							extElem1.DecodeOpenType (buffer, true, idx++);
							buffer.Context.EventDispatcher.EndElement ("...", -1);
						}
						else
						{
							//This extended field is not sent
							extElem1.SetOpenType (null, idx++);
						}
						elementCount++;
    					}
				}

			}
		}

		/// <summary>
		/// Encodes this type into an encode buffer using Packed Encoding Rules (PER)
		/// </summary>
		/// <param name="buffer">
		/// The Asn1PerEncodeBuffer to write the encoded message to
		/// </param>
		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds entries, so a request built in
			// code without extension data encodes as a plain root value.
			bool extBit = extElem1 != null && extElem1.mValue.Count > 0;
			buffer.EncodeBit(extBit, "extbit");
			// Presence bits come before dataType and follow the order of the fields below;
			// changing the order on either side breaks decoding.
			buffer.EncodeBit(subType != null, null);
			buffer.EncodeBit(sendOnLessThenValue != null, null);
			buffer.EncodeBit(sendOnMoreThenValue != null, null);
			buffer.EncodeBit(sendAll != null, null);

			if (dataType != null)
			{
				buffer.Context.EventDispatcher.StartElement ("dataType", -1);
				dataType.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement ("dataType", -1);
			}
			else
			{
				// The five leading bits are already in the buffer when this is thrown.
				throw new Com.Objsys.Asn1.Runtime.Asn1MissingRequiredException ("dataType");
			}
			if (subType != null)
			{
				buffer.Context.EventDispatcher.StartElement ("subType", -1);
				subType.Encode(buffer, 1, 15);
				buffer.Context.EventDispatcher.EndElement ("subType", -1);
			}
			if (sendOnLessThenValue != null)
			{
				buffer.Context.EventDispatcher.StartElement ("sendOnLessThenValue", -1);
				sendOnLessThenValue.Encode(buffer, -32767, 32767);
				buffer.Context.EventDispatcher.EndElement ("sendOnLessThenValue", -1);
			}
			if (sendOnMoreThenValue != null)
			{
				buffer.Context.EventDispatcher.StartElement ("sendOnMoreThenValue", -1);
				sendOnMoreThenValue.Encode(buffer, -32767, 32767);
				buffer.Context.EventDispatcher.EndElement ("sendOnMoreThenValue", -1);
			}
			if (sendAll != null)
			{
				buffer.Context.EventDispatcher.StartElement ("sendAll", -1);
				sendAll.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement ("sendAll", -1);
			}
			if (extBit)
			{
				// Writes the slot count, then one presence bit per slot, then the saved open-type
				// contents, which is the order Decode reads them in.
				int unknownExtCount = 0;

				// Add unknown ROOT fields here
				if (extElem1 != null)
				{
					unknownExtCount = unknownExtCount + extElem1.mValue.Count;
				}

				// Encode the number of unknown extension fields
				buffer.EncodeSmallLength(unknownExtCount);
			
				// Encode extension presence bitfield for unknown ROOT extension fields
				if (extElem1 != null && extElem1.mValue.Count > 0)
				{
					extElem1.EncodeExtBits(buffer);
				}
			
				// Encode previously decoded unknown extension fields
				if (extElem1 != null && extElem1.mValue.Count > 0)
				{
					extElem1.Encode(buffer);
				}
			}
		}

		/// <summary>
		/// Prints the present fields one level deeper inside braces. The extension holder is
		/// labelled extElem1, followed by its type name in parentheses when that name is non-empty.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (dataType != null)
			{
				dataType.Print (_out, "dataType", _level + 1);
			}
			if (subType != null)
			{
				subType.Print (_out, "subType", _level + 1);
			}
			if (sendOnLessThenValue != null)
			{
				sendOnLessThenValue.Print (_out, "sendOnLessThenValue", _level + 1);
			}
			if (sendOnMoreThenValue != null)
			{
				sendOnMoreThenValue.Print (_out, "sendOnMoreThenValue", _level + 1);
			}
			if (sendAll != null)
			{
				sendAll.Print (_out, "sendAll", _level + 1);
			}

			// Display the unknown extension types if they were able to be decoded
			if (extElem1 != null)
			{
				string str;
				str = extElem1.AsnTypeName;
			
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
} // namespace DSRC
