/*
 * Holds exactly one reference at a crossing: a lane, an approach, a lane connection, or an
 * extension element kept as an open type. Choice IDs are 1-based. Encode writes the extension bit,
 * then the zero-based index or the extension number, then the element, and Decode reverses those
 * steps. Print writes the chosen element under its ElemName inside braces.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
#nullable enable

namespace DSRC {
	/// <summary>
	/// IntersectionAccessPoint ASN Type: Choice
	/// </summary>
	public class IntersectionAccessPoint : Asn1Choice {
		/// <summary>
		/// Root IDs 1 to 3 are one more than the zero-based index on the wire; 4 marks the first
		/// extension element.
		/// </summary>
		public const byte _LANE = 1;
		public const byte _APPROACH = 2;
		public const byte _CONNECTION = 3;
		public const byte _EXTELEM1 = 4;

		/// <summary>
		/// ASN.1 Type Name
		/// </summary>
		public string AsnTypeName {
			get {
				return "IntersectionAccessPoint";
			}
		}

		/// <summary>
		/// Type class constructor to set licensing key.
		/// </summary>
		static IntersectionAccessPoint() {
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Default constructor for IntersectionAccessPoint
		/// </summary>
		public IntersectionAccessPoint() : base() {
		}

		/// <summary>
		/// Constructor for IntersectionAccessPoint with full initialization
		/// </summary>
		/// <param name="choiceId_">
		/// byte
		/// </param>
		/// <param name="element_">
		/// Asn1Type
		/// </param>
		public IntersectionAccessPoint(byte choiceId_, Asn1Type element_) {
			SetElement((int)choiceId_, element_);
		}

		/// <summary>
		/// Accessor for ElemName
		/// </summary>
		/// <value>
		/// String
		/// </value>
		public override string ElemName {
			get {
				// The name depends only on choiceID, so Decode must set choiceID before it reports
				// the element start.
				switch (choiceID) {
				case _LANE:
					return "lane";
				case _APPROACH:
					return "approach";
				case _CONNECTION:
					return "connection";
				case _EXTELEM1:
					return "...";
				default:
					return "UNDEFINED";
				}
			}
		} // end Accessor for ElemName

		/// <summary>
		/// Field Setter for lane
		/// </summary>
		/// <param name="LaneID"></param> 
		public void Set_lane (LaneID value) {
			// Each setter passes the matching ID and the new element to SetElement; no setter
			// covers the extension case.
			base.SetElement(_LANE, value);
		}

		/// <summary>
		/// Field Setter for approach
		/// </summary>
		/// <param name="ApproachID"></param> 
		public void Set_approach (ApproachID value) {
			base.SetElement(_APPROACH, value);
		}

		/// <summary>
		/// Field Setter for connection
		/// </summary>
		/// <param name="LaneConnectionID"></param> 
		public void Set_connection (LaneConnectionID value) {
			base.SetElement(_CONNECTION, value);
		}

		/// <summary>
		/// Method to perform PER decoding IntersectionAccessPoint
		/// </summary>
		/// <param name="Asn1PerDecodeBuffer"></param> 
		public override void Decode (Asn1PerDecodeBuffer buffer) {
			Asn1PerDecodeBuffer savedBuffer = null;
			bool extbit = buffer.DecodeBit("extbit");
			int index;

			if (extbit) {
				// Extension selections start at 0 and map to IDs from 4 upward, so selection 0
				// gives choiceID 4 and the name "...".
				int selection = buffer.DecodeSmallNonNegWholeNumber();
				choiceID = selection + 4;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				// The extension content is read as an open type from the next byte boundary,
				// without knowing its inner type.
				buffer.ByteAlign();
				Asn1OpenType openType = new Asn1OpenType();
				openType.Decode(buffer);
				SetElement(choiceID, openType);
			} else {
				// The root index is a constrained number over 3 values; for example, index 1 gives
				// choiceID 2, and an ApproachID is decoded.
				index = (int)buffer.DecodeConsWholeNumber(3, "index");
				choiceID = index + 1;
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (index) {
					case 0:
						element = new LaneID();
						element.Decode(buffer);
						break;
					case 1:
						element = new ApproachID();
						element.Decode(buffer);
						break;
					case 2:
						element = new LaneConnectionID();
						element.Decode(buffer);
						break;
					default:
						// An index of 3, which the 2 bits can still hold, ends here with
						// Asn1InvalidChoiceOptionException.
						throw new Asn1InvalidChoiceOptionException(buffer, index);
				} // end switch (selected)
			} // end if (!extbit)
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
			if(savedBuffer != null){
				buffer = savedBuffer;
			}
		}

		/// <summary>
		/// Method to perform PER encoding IntersectionAccessPoint
		/// </summary>
		/// <param name="Asn1PerEncodeBuffer"></param> 
		public override void Encode (Asn1PerEncodeBuffer buffer) {
			// Any ID above 3 takes the extension path; a connection (3), for example, writes a
			// clear bit and then index 2.
			bool extbit = (choiceID > 3);
			buffer.EncodeBit(extbit, "extbit");

			if (!extbit) {
				buffer.EncodeConsWholeNumber((long)(choiceID - 1), 3, "index");
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				switch (choiceID) {
					case 1:
						((LaneID)element).Encode(buffer);
						break;
					case 2:
						((ApproachID)element).Encode(buffer);
						break;
					case 3:
						((LaneConnectionID)element).Encode(buffer);
						break;
					default:
						throw new Asn1InvalidChoiceOptionException();
				} // end switch
			} else {
				// The extension number is choiceID minus 4, the reverse of the selection + 4 step
				// in Decode.
				buffer.EncodeSmallNonNegWholeNumber(choiceID - 4);
				buffer.Context.EventDispatcher.StartElement(ElemName, -1);
				// The held element is cast to Asn1OpenType, so any other element type on this path
				// throws InvalidCastException.
				Asn1OpenType openType = (Asn1OpenType)element;
				buffer.ByteAlign();
				openType.Encode(buffer);
			} // end if
			buffer.Context.EventDispatcher.EndElement(ElemName, -1);
		}

		/// <summary>
		/// Prints Value
		/// </summary>
		/// <param name="TextWriter">
		/// text output stream
		/// </param>
		/// <param name="_varName">
		/// Variable Name
		/// </param>
		/// <param name="_level">
		/// indentation level
		/// </param>
		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			// With no element held, only the name and an empty pair of braces are written.
			if (element != null) {
				element.Print  (_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}");
		} // end Print method 
	} // end class IntersectionAccessPoint
} // end namespace DSRC
