/*
 * Maps one extensible ASN.1 sequence to fields and converts it to and from the packed encoding.
 * Decode and Encode walk the same fixed order. First come an extension bit and three presence bits
 * for extent, laneWidth and regional. Then come direction, the optional extent and laneWidth,
 * circle, the optional regional, and finally any extension additions. Both walks must stay in
 * step, because nothing in the bit stream marks where a field starts. Each field is bracketed by
 * StartElement and EndElement calls on the buffer's event dispatcher, and Print writes the same
 * fields as an indented tree.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class GeometricProjection : Asn1Seq
	{
		public HeadingSlice direction;
		public Extent extent;
		public LaneWidth laneWidth;
		public Circle circle;
		public GeometricProjection_regional regional;
		/// <summary>
		/// Holds extension additions that have no named field here; slot k matches the k-th encoded
		/// presence bit, and additions marked absent get a null slot.
		/// </summary>
		public Asn1OpenExt extElem1;
		public string AsnTypeName { get { return "GeometricProjection"; } }

		static GeometricProjection()
		{
			// Runs once before the type is first used and passes values from _DSRCValues to the
			// runtime.
			Com.Objsys.Asn1.Runtime.Asn1Type._SetKey2(_DSRCValues._rtkey);
			Com.Objsys.Asn1.Runtime.Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		public GeometricProjection() 
		{
			Init();
		}

		/// <summary>
		/// Does not call Init; fields not assigned here keep their default null, so extElem1 starts
		/// empty.
		/// </summary>
		public GeometricProjection(HeadingSlice direction_, Extent extent_, LaneWidth laneWidth_, Circle circle_, GeometricProjection_regional regional_) 
		{
			this.direction = direction_;
			this.extent = extent_;
			this.laneWidth = laneWidth_;
			this.circle = circle_;
			this.regional = regional_;
		}

		public GeometricProjection(HeadingSlice direction_, Circle circle_) 
		{
			this.direction = direction_;
			this.circle = circle_;
		}

		/// <summary>
		/// Same as the five-argument form, but wraps a raw number in a new LaneWidth.
		/// </summary>
		public GeometricProjection(HeadingSlice direction_, Extent extent_, long laneWidth_, Circle circle_, GeometricProjection_regional regional_) 
		{
			this.direction = direction_;
			this.extent = extent_;
			this.laneWidth = new LaneWidth(laneWidth_);
			this.circle = circle_;
			this.regional = regional_;
		}

		public void Init()
		{
			direction = null;
			extent = null;
			laneWidth = null;
			circle = null;
			regional = null;
			extElem1 = null;
		}

		public override int GetElementCount() 
		{
			// Counts the five named fields plus the extension slot at index 5.
			return 6;
		}

		public override object GetElementValue(int index)
		{
			switch (index) 
			{
				case 0 : return direction;
				case 1 : return extent;
				case 2 : return laneWidth;
				case 3 : return circle;
				case 4 : return regional;
				case 5 : return extElem1;
				default : return null;
			}
		}

		public override string GetElementName(int index) 
		{
			switch (index) 
			{
				case 0 : return "direction";
				case 1 : return "extent";
				case 2 : return "laneWidth";
				case 3 : return "circle";
				case 4 : return "regional";
				// The extension slot has no component name, so it reports null like an
				// out-of-range index.
				case 5 : return null;
				default : return null;
			}
		}

		public override void Decode(Asn1PerDecodeBuffer buffer) 
		{
			
			int al;


			Init();
			// The four preamble bits are read in this order; for example, 0,1,0,0 means no
			// extensions, extent present, and laneWidth and regional absent.
			bool extbit = buffer.DecodeBit("extbit");
			bool extentPresent = buffer.DecodeBit("extentPresent");
			bool laneWidthPresent = buffer.DecodeBit("laneWidthPresent");
			bool regionalPresent = buffer.DecodeBit("regionalPresent");
			buffer.Context.EventDispatcher.StartElement("direction", -1);
			direction = new HeadingSlice();
			direction.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("direction", -1);
			if (extentPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("extent", -1);
				// Extent is read through its static enumeration helpers, which turn the encoded
				// index into an Extent value, rather than through an instance Decode.
				int extent_tmp = Extent.DecodeEnumValue(buffer);
				extent = Extent.ValueOf(extent_tmp);
				buffer.Context.EventDispatcher.EndElement("extent", -1);
			}
			else 
				extent = null;
			if (laneWidthPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("laneWidth", -1);
				laneWidth = new LaneWidth();
				laneWidth.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneWidth", -1);
			}
			else 
				laneWidth = null;
			buffer.Context.EventDispatcher.StartElement("circle", -1);
			circle = new Circle();
			circle.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("circle", -1);
			if (regionalPresent) 
			{
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional = new GeometricProjection_regional();
				regional.Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			else 
				regional = null;
			if (extbit) 
			{
				// The count of extension additions comes first, followed by one presence bit for
				// each addition and only then the addition data.
				int numPresent = buffer.DecodeSmallLength();
				int i = 0;
				int bit_offset = buffer.BitOffset;
				bool[] isPresent = new bool[numPresent];
				for ( ; i < numPresent ; i++ ) 
					isPresent[i] = buffer.DecodeBit("unknown");
	
				i = 0;
				if (i < numPresent) 
				{
				// Slots are filled strictly in order, so extElem1 keeps the sender's numbering
				// even when some additions are absent.
				extElem1 = new Asn1OpenExt();
				al = 0;

				for ( ; i < numPresent ; i++ ) 
				{
					if (isPresent[i]) 
					{
						buffer.Context.EventDispatcher.StartElement("...", -1);
						extElem1.DecodeOpenType(buffer, true, al++);
						buffer.Context.EventDispatcher.EndElement("...", -1);
					}
					else 
						extElem1.SetOpenType(null, al++);
				}


				}
			}
		} //end Decode

		public override void Encode (Asn1PerEncodeBuffer buffer) 
		{
			// The extension bit is set only when extElem1 holds at least one value, so an empty
			// container encodes exactly like null.
			bool extElemPres = extElem1 != null && extElem1.mValue.Count != 0;
			buffer.EncodeBit(extElemPres, "extbit");
			buffer.EncodeBit(extent != null, null);
			buffer.EncodeBit(laneWidth != null, null);
			buffer.EncodeBit(regional != null, null);
			// direction and circle are mandatory; a null in either stops encoding with
			// Asn1MissingRequiredException after the preamble bits are already in the buffer.
			if (direction != null) 
			{
				buffer.Context.EventDispatcher.StartElement("direction", -1);
				direction.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("direction", -1);
			}
			else 
				throw new Asn1MissingRequiredException("direction");
			if (extent != null) 
			{
				buffer.Context.EventDispatcher.StartElement("extent", -1);
				extent.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("extent", -1);
			}
			if (laneWidth != null) 
			{
				buffer.Context.EventDispatcher.StartElement("laneWidth", -1);
				laneWidth.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("laneWidth", -1);
			}
			if (circle != null) 
			{
				buffer.Context.EventDispatcher.StartElement("circle", -1);
				circle.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("circle", -1);
			}
			else 
				throw new Asn1MissingRequiredException("circle");
			if (regional != null) 
			{
				buffer.Context.EventDispatcher.StartElement("regional", -1);
				regional.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("regional", -1);
			}
			if (extElemPres) 
			{
				int numElems = 0;
				if (extElem1 != null)
					numElems += extElem1.mValue.Count;
				// Mirrors Decode: the count, then one presence bit per addition, then the
				// additions themselves.
				buffer.EncodeSmallLength(numElems);
				if (extElem1 != null && extElem1.mValue.Count > 0)
				extElem1.EncodeExtBits(buffer);
				if (extElem1 != null && extElem1.mValue.Count > 0)
				extElem1.Encode(buffer);
			}
		} //end Encode

		public override void Print(TextWriter _out, string _varName, int _level) 
		{
			
			string asnType;

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Null fields print nothing, so absent optional components leave no line in the
			// output.
			if (direction != null)
			direction.Print(_out, "direction", _level + 1);
			if (extent != null)
			extent.Print(_out, "extent", _level + 1);
			if (laneWidth != null)
			laneWidth.Print(_out, "laneWidth", _level + 1);
			if (circle != null)
			circle.Print(_out, "circle", _level + 1);
			if (regional != null)
			regional.Print(_out, "regional", _level + 1);
			if (extElem1 != null) 
			{
				asnType = extElem1.AsnTypeName;
				// The label gets the open type's name in parentheses when that name is not empty;
				// otherwise it stays plain extElem1.
				if (asnType != null && !asnType.Equals("")) 
					asnType = " (" + asnType + ")";
				else asnType = "";
				extElem1.Print(_out, "extElem1" + asnType, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end of GeometricProjection
}
