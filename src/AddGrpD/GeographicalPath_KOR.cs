/*
 * Represents a geographical path as an extensible PER sequence with one required list of regions
 * and a slot for extension additions. Decode and Encode walk the same order: the extension bit,
 * the regions list, and then, only when the bit is set, an extension bitmap and one open type per
 * set bit, kept undecoded in extElem1. GetElementCount, GetElementValue and GetElementName expose
 * the two slots by index, and Print writes them as an indented block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class GeographicalPath_KOR : Asn1Seq     
	{
		public GeographicalPath_KOR_regions regions;
		/// <summary>
		/// Holds extension additions as undecoded open types, one slot per bit of the received
		/// bitmap. It is null when the message carried none.
		/// </summary>
		public Asn1OpenExt extElem1; 		

		static GeographicalPath_KOR()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}

		public GeographicalPath_KOR() 
		{ 
			Init(); 
		} 

		/// <summary>
		/// extElem1 is left at its default of null here.
		/// </summary>
		public GeographicalPath_KOR(GeographicalPath_KOR_regions regions_)
		{ 
			regions = regions_; 
		} 

		public void Init()
		{ 
			regions = null;
			extElem1 = null; 
		} 

		public string AsnTypeName
		{
			get {return "GeographicalPath-KOR";}
		}

		public override int GetElementCount()
		{
			return 2;
		} 

		public override Object GetElementValue(int index)
		{
			switch (index)
			{ 
				case 0:  return regions;
				case 1:  return extElem1;
				default: return null; 
			} 
		} 

		public override String GetElementName(int index)
		{
			switch (index)
			{ 
				case 0:  return "regions";
				// The extension slot has no name of its own.
				case 1:  return null;
				default: return null; 
			} 
		} 

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// Init clears both fields first, so a reused object keeps nothing from an earlier
			// decode.
			Init();
			bool extBit = buffer.DecodeBit("extbit");
			buffer.Context.EventDispatcher.StartElement("regions", -1);
			regions = new GeographicalPath_KOR_regions();
			regions.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("regions", -1);


			// The bitmap length comes first, then one presence bit per addition, and only then the
			// additions themselves. Example: length 3 with bits 1, 0, 1 gives extElem1 three
			// slots: a decoded open type, null, then another decoded open type.
			if (extBit) { 
			    int extensionBitmapLength = buffer.DecodeSmallLength();
				int extensionIndex = 0;
			    int bitOffset = buffer.BitOffset;
				bool[] extensionBitmap = new bool[extensionBitmapLength];
				while (extensionIndex < extensionBitmapLength)
				{ 
					extensionBitmap[extensionIndex++] = buffer.DecodeBit("unknown");
				} 

				// Extension 1
				extensionIndex = 0;
				if (extensionIndex < extensionBitmapLength) { 
					extElem1 = new Asn1OpenExt();
					int openTypeCount = 0;

					for (; extensionIndex < extensionBitmapLength; extensionIndex++) { 
						if (extensionBitmap[extensionIndex]) { 
							buffer.Context.EventDispatcher.StartElement("...", -1);
							extElem1.DecodeOpenType(buffer, true, openTypeCount++);
							buffer.Context.EventDispatcher.EndElement("...", -1);
						} 
						else { 
							// The null slot keeps later additions at their bitmap positions.
							extElem1.SetOpenType(null, openTypeCount++);
						} 
					} 
				} 

			}  
		} 

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{    
			// The extension bit is set only when extElem1 holds at least one slot, which keeps the
			// bit consistent with the bitmap written later.
			bool extBit = (extElem1!=null && extElem1.mValue.Count > 0);
			buffer.EncodeBit(extBit, "extbit");

			// regions is mandatory: if it is null, nothing past the extension bit is written and
			// Asn1MissingRequiredException is thrown.
			if (regions != null)
      		{
				buffer.Context.EventDispatcher.StartElement("regions", -1);
          		regions.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("regions", -1);
      		}
    		else
            	throw new Asn1MissingRequiredException("regions");


			if (extBit)
			{
               	int extensionBitCount = 0;

				if (extElem1 != null)
				{ 
					extensionBitCount += extElem1.mValue.Count;
				} 

                // Mirrors Decode: the slot count, then one bit per slot from EncodeExtBits, then
                // the open types, in that order.
                buffer.EncodeSmallLength(extensionBitCount);

				if (extElem1 != null && extElem1.mValue.Count > 0)
				{ 
        			extElem1.EncodeExtBits(buffer);
				} 

				if (extElem1 != null && extElem1.mValue.Count > 0)
				{ 
        			extElem1.Encode(buffer);
				} 
			}
		} 

		// Print this object
		public override void Print(TextWriter _out, String _varName, int _level)
		{
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
			if (regions != null)
				regions.Print(_out, "regions", _level + 1);
			if (extElem1 != null)
			{
				string _oTypeName = extElem1.AsnTypeName;
				// A non-empty type name of the extension is shown in parentheses after "extElem1".
				// Otherwise the label is used alone.
				if (_oTypeName != null && !_oTypeName.Equals(""))
					_oTypeName = " (" + _oTypeName + ")";
				else
					_oTypeName = "";
				extElem1.Print(_out, "extElem1" + _oTypeName, _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
