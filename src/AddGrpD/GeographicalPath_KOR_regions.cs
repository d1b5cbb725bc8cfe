/*
 * Holds the list of regions in a geographical path and reads or writes it in PER as a count
 * followed by each RegionDescribedByID_KOR in order. The count is bound to 1–32 through the
 * buffer's size constraint, each element handles its own bits, and Print labels the elements by
 * position.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace AddGrpD
{
	public class GeographicalPath_KOR_regions : Asn1SeqOf
	{
		public RegionDescribedByID_KOR[] elements;       

		public string AsnTypeName
		{
			get {return "SEQUENCE OF";}
		}

		static GeographicalPath_KOR_regions()
		{
			Asn1Type._SetKey2(_AddGrpDValues._rtkey);
			Asn1Type._SetLicLocation(_AddGrpDValues._licLocation);
		}

		public GeographicalPath_KOR_regions()
		{ 
			// With this constructor elements stays null until Decode fills it, but getLength and
			// Encode read elements.Length, so they need it set first.
			elements = null;
		} 

		public GeographicalPath_KOR_regions(int numRecords)
		{ 
			// The slots start as null and each must be filled before Encode.
			elements = new RegionDescribedByID_KOR[numRecords];
		} 

		public GeographicalPath_KOR_regions(RegionDescribedByID_KOR[] elements_)
		{ 
			elements = elements_;
		} 

		public int getLength() 
		{
			return elements.Length;
		} 

		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] temp = elements;
        	return temp;
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The size constraint must be set before DecodeLength so the count is read as a value
			// in 1–32 rather than as an open length. Encode sets the same bounds.
			buffer.SetSizeConstraint(1, 32);
			int count = (int) buffer.DecodeLength();
			
			// Any earlier array is replaced: a count of 3 gives three freshly decoded regions.
			elements = new RegionDescribedByID_KOR[count];
			for (int i=0; i < elements.Length; i++)
			{ 
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new RegionDescribedByID_KOR();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			} 
		} 

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint(1, 32);
			buffer.EncodeLength(elements.Length);
			for (int i=0; i < elements.Length; i++)
			{ 
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			} 
		} 

		// Print this object
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null)
			{
				for (int i=0; i < elements.Length; i++)
				{
					// Each element is named with its index, for example "regions [0]", and printed
					// at the same level as the list.
					String _elemName = _varName + " [" + i + "]";
    				elements[i].Print(_out, _elemName, _level);
				}
			}
		}
	}
}
