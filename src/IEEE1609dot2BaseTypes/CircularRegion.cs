/*
 * Describes a circle as a center location plus a 16-bit radius. Decode and Encode handle the two
 * fields in a fixed order with no tags or presence markers between them, so that order is the
 * whole layout. The element accessors expose center at index 0 and radius at index 1, and Print
 * nests any non-null field.
 */
namespace IEEE1609dot2BaseTypes
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type CircularRegion.
	 **/
	public class CircularRegion : Asn1Seq
	{
		public CircularRegion()
		{
			Init();
		}
	
		public CircularRegion(DOT2TwoDLocation center_, Uint16 radius_)
		{
			center = center_;
			radius = radius_;
		}
		/// <summary>
		/// Overload that wraps a raw number in a Uint16.
		/// </summary>
		public CircularRegion(DOT2TwoDLocation center_, long radius_)
		{
			center = center_;
			radius = new Uint16(radius_);
		}
	
		/**
		 * The value that is used to initialize and clear this sequence instance.
		 **/
		public DOT2TwoDLocation center;
		public Uint16 radius;
	
		/// <summary>
		/// Used by the default constructor and by Decode to start from null fields.
		/// </summary>
		public void Init()
		{
			center = null;
			radius = null;
		}
	

			static CircularRegion()
			{
				Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
			}

		public string AsnTypeName { get { return "CircularRegion"; }}
	
		public override int GetElementCount()
		{
			return 2;
		}
	
		public override object GetElementValue(int index)
		{
			switch(index){
			case 0: return center;
			case 1: return radius;
			}
			// An index outside 0–1 returns null.
			return null;
		}
	
		public override String GetElementName(int index)
		{
			switch(index){
			case 0: return "center";
			case 1: return "radius";
			}
			return null;
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			Init();

			// Center must be read before radius to match Encode; swapping either side would
			// misread the bytes.
			center = new DOT2TwoDLocation();
			center.Decode(buffer);

			radius = new Uint16();
			radius.Decode(buffer);
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			// Both fields are required; a null one throws here.
			center.Encode(buffer);
			radius.Encode(buffer);
		}
	
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (center != null){			center.Print(_out, "center", _level + 1);
	}
			if (radius != null){			radius.Print(_out, "radius", _level + 1);
	}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}

	
}
