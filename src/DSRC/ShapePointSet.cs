/*
 * Holds a lane shape description and converts it to and from an extensible ASN.1 PER stream: an
 * ordered node list with an optional anchor, lane width and direction of use. Decode reads an
 * extension bit and three presence bits before any field, then the present optional fields, the
 * required node list and, when flagged, the extension additions. Encode writes the same bits from
 * which fields are non-null and whether extElem1 holds anything. Extension additions are not
 * interpreted; they are kept as open types in extElem1 and printed under that name.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace DSRC
{
	public class ShapePointSet : Asn1Seq 
	{
		public Position3D anchor;
		public LaneWidth laneWidth;
		public DirectionOfUse directionality;
		public NodeListXY nodeList;
		/// <summary>
		/// Holds extension additions as open-type slots, one per addition announced on the wire; it
		/// stays null when none were decoded.
		/// </summary>
		public Asn1OpenExt extElem1;

		public string AsnTypeName
		{
			get {return "ShapePointSet";}
		}

		static ShapePointSet()
		{
			_SetKey2(_DSRCValues._rtkey);
			_SetLicLocation(_DSRCValues._licLocation);
		}


		public ShapePointSet() 
		{
			Init();
		}

		public ShapePointSet(
			Position3D anchor_,
			LaneWidth laneWidth_,
			DirectionOfUse directionality_,
			NodeListXY nodeList_		) 
		{
			anchor = anchor_;
			laneWidth = laneWidth_;
			directionality = directionality_;
			nodeList = nodeList_;
		}

		/// <summary>
		/// Sets only the required node list, so the three optional fields stay null and are encoded
		/// as absent.
		/// </summary>
		public ShapePointSet(
			NodeListXY nodeList_		) 
		{
			nodeList = nodeList_;
		}

		public ShapePointSet(
			Position3D anchor_,
			long laneWidth_,
			DirectionOfUse directionality_,
			NodeListXY nodeList_		) 
		{
			anchor = anchor_;
			laneWidth = new LaneWidth(laneWidth_);
			directionality = directionality_;
			nodeList = nodeList_;
		}


		public void Init()
		{
			anchor = null;
			laneWidth = null;
			directionality = null;
			nodeList = null;
			extElem1 = null;
		}

		public override int GetElementCount()
		{
			return 5;
		}

		public override Object GetElementValue(int index)
		{
			switch (index) {
			case 0: return anchor;
			case 1: return laneWidth;
			case 2: return directionality;
			case 3: return nodeList;
			case 4: if (extElem1 == null) return null; else return extElem1;
			}
			return null;
		}

		public override String GetElementName(int index)
		{
			switch (index) {
			case 0: return "anchor";
			case 1: return "laneWidth";
			case 2: return "directionality";
			case 3: return "nodeList";
			// Extension additions have no field name, so index 4 reports none even when extElem1
			// holds values.
			case 4: return null;
			}
			return null;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();

			// The extension bit comes first, then one presence bit per optional field in
			// declaration order; these four bits must be read before any field data.
			bool extbit = buffer.DecodeBit("extbit");
			bool anchorPresent = buffer.DecodeBit("anchorPresent");
			bool laneWidthPresent = buffer.DecodeBit("laneWidthPresent");
			bool directionalityPresent = buffer.DecodeBit("directionalityPresent");

			if (anchorPresent) {
				buffer.Context.EventDispatcher.StartElement("anchor", -1);
				anchor = new Position3D();
				anchor.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("anchor", -1);
			}
			else 
				anchor = null;


			if (laneWidthPresent) {
				buffer.Context.EventDispatcher.StartElement("laneWidth", -1);
				laneWidth = new LaneWidth();
				laneWidth.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneWidth", -1);
			}
			else 
				laneWidth = null;


			if (directionalityPresent) {
				buffer.Context.EventDispatcher.StartElement("directionality", -1);
				int enumVal_directionality = DirectionOfUse.DecodeEnumValue(buffer);
				directionality = DirectionOfUse.ValueOf(enumVal_directionality);
				buffer.Context.EventDispatcher.EndElement("directionality", -1);
			}
			else 
				directionality = null;


			buffer.Context.EventDispatcher.StartElement("nodeList", -1);
			nodeList = new NodeListXY();
			nodeList.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("nodeList", -1);



			if (extbit == true) {
				// The additions begin with a count, followed by one presence bit per addition.
				// Example: a count of 3 with bits 1, 0, 1 decodes open types into slots 0 and 2
				// and stores null in slot 1, which keeps slot numbers aligned with positions on
				// the wire.
				int numExtns = buffer.DecodeSmallLength();
				bool[] extBits = new bool[numExtns];
				int i;
				for (i = 0; i < numExtns; ) {
					extBits[i++] = buffer.DecodeBit("unknown");
				}
				i = 0;


				// extElem1 is created only when the decoded count is positive.
				if (i < numExtns) {
					extElem1 = new Asn1OpenExt();
					int j = 0;
					for (;i < numExtns; i++) {
						if (extBits[i]) {
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, j++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						} else extElem1.SetOpenType(null, j++);
					}
				}
			}
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			// The extension bit is set only when extElem1 holds at least one slot, so an empty
			// Asn1OpenExt is encoded the same as none.
			bool extbit = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(extbit,"extbit");


			buffer.EncodeBit(anchor != null,null);


			buffer.EncodeBit(laneWidth != null,null);


			buffer.EncodeBit(directionality != null,null);


			if (anchor != null) {
				buffer.Context.EventDispatcher.StartElement("anchor", -1);
				anchor.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("anchor", -1);
			}


			if (laneWidth != null) {
				buffer.Context.EventDispatcher.StartElement("laneWidth", -1);
				laneWidth.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneWidth", -1);
			}


			if (directionality != null) {
				buffer.Context.EventDispatcher.StartElement("directionality", -1);
				directionality.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("directionality", -1);
			}


			if (nodeList != null) {
				buffer.Context.EventDispatcher.StartElement("nodeList", -1);
				nodeList.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("nodeList", -1);
			}
			else throw new Asn1MissingRequiredException("nodeList");


			// The count written here is extElem1.mValue.Count, the same number that the presence
			// bits and open types after it cover; Decode relies on it to size its bit array.
			if (extbit == true) {
				int numExtns = 0;
				if (extElem1 != null) numExtns += extElem1.mValue.Count;

				buffer.EncodeSmallLength(numExtns);
				if (extElem1 != null && extElem1.mValue.Count > 0)
					extElem1.EncodeExtBits(buffer);

				if (extElem1 != null && extElem1.mValue.Count > 0) {
					extElem1.Encode(buffer);
				}
			}
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{	
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (anchor != null) {
				anchor.Print(_out, "anchor", _level + 1);
			}

			if (laneWidth != null) {
				laneWidth.Print(_out, "laneWidth", _level + 1);
			}

			if (directionality != null) {
				directionality.Print(_out, "directionality", _level + 1);
			}

			if (nodeList != null) {
				nodeList.Print(_out, "nodeList", _level + 1);
			}

			// Extension additions are labelled extElem1, with the open type's name in parentheses
			// when it reports one.
			if (extElem1 != null) {
				String name = extElem1.AsnTypeName;
				if (name != null && !name.Equals("")) {
					name = " (" + name + ")";
				} else name = "";
				extElem1.Print(_out, "extElem1" + name, _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

} 
