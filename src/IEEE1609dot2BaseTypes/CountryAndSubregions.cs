/*
 * Pairs a country code with a list of region-and-subregion entries. It differs from the
 * country-and-regions type only in the second field's type. Decode resets the fields, then reads
 * the country followed by the list; Encode writes them in the same order with no separators, so
 * the order itself defines the layout. Index 0 and 1 map to the fields for generic traversal, and
 * Print nests any non-null field.
 */
namespace IEEE1609dot2BaseTypes
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type CountryAndSubregions.
	 **/
	public class CountryAndSubregions : Asn1Seq
	{
		public CountryAndSubregions()
		{
			Init();
		}
	
		public CountryAndSubregions(CountryOnly country_, SequenceOfRegionAndSubregions regionAndSubregions_)
		{
			country = country_;
			regionAndSubregions = regionAndSubregions_;
		}
		/// <summary>
		/// Overload that builds the CountryOnly from a raw number.
		/// </summary>
		public CountryAndSubregions(long country_, SequenceOfRegionAndSubregions regionAndSubregions_)
		{
			country = new CountryOnly(country_);
			regionAndSubregions = regionAndSubregions_;
		}
	
		/**
		 * The value that is used to initialize and clear this sequence instance.
		 **/
		public CountryOnly country;
		public SequenceOfRegionAndSubregions regionAndSubregions;
	
		/// <summary>
		/// Resets both fields; called by the default constructor and by Decode.
		/// </summary>
		public void Init()
		{
			country = null;
			regionAndSubregions = null;
		}
	

			static CountryAndSubregions()
			{
				Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
			}

		public string AsnTypeName { get { return "CountryAndSubregions"; }}
	
		public override int GetElementCount()
		{
			return 2;
		}
	
		public override object GetElementValue(int index)
		{
			switch(index){
			case 0: return country;
			case 1: return regionAndSubregions;
			}
			// An index outside 0–1 returns null.
			return null;
		}
	
		public override String GetElementName(int index)
		{
			switch(index){
			case 0: return "country";
			case 1: return "regionAndSubregions";
			}
			return null;
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			Init();

			// The country is read before the list, matching Encode.
			country = new CountryOnly();
			country.Decode(buffer);

			regionAndSubregions = new SequenceOfRegionAndSubregions();
			regionAndSubregions.Decode(buffer);
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			// Both fields are dereferenced without a check, so a null one throws.
			country.Encode(buffer);
			regionAndSubregions.Encode(buffer);
		}
	
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (country != null){			country.Print(_out, "country", _level + 1);
	}
			if (regionAndSubregions != null){			regionAndSubregions.Print(_out, "regionAndSubregions", _level + 1);
	}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}

	
}
