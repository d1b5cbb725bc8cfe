/*
 * Pairs a country code with a list of one-byte region numbers. Decode and Encode process
 * countryOnly first and regions second, with nothing marking the boundary, so the two methods must
 * stay in the same order. The element accessors map index 0 and 1 to these fields, and Print nests
 * whichever are non-null.
 */
namespace IEEE1609dot2BaseTypes
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type CountryAndRegions.
	 **/
	public class CountryAndRegions : Asn1Seq
	{
		public CountryAndRegions()
		{
			Init();
		}
	
		public CountryAndRegions(CountryOnly countryOnly_, SequenceOfUint8 regions_)
		{
			countryOnly = countryOnly_;
			regions = regions_;
		}
		/// <summary>
		/// Overload that builds the CountryOnly from a raw number; the regions list is taken as
		/// given.
		/// </summary>
		public CountryAndRegions(long countryOnly_, SequenceOfUint8 regions_)
		{
			countryOnly = new CountryOnly(countryOnly_);
			regions = regions_;
		}
	
		/**
		 * The value that is used to initialize and clear this sequence instance.
		 **/
		public CountryOnly countryOnly;
		public SequenceOfUint8 regions;
	
		/// <summary>
		/// Resets both fields; called by the default constructor and at the start of Decode.
		/// </summary>
		public void Init()
		{
			countryOnly = null;
			regions = null;
		}
	

			static CountryAndRegions()
			{
				Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
			}

		public string AsnTypeName { get { return "CountryAndRegions"; }}
	
		public override int GetElementCount()
		{
			return 2;
		}
	
		public override object GetElementValue(int index)
		{
			switch(index){
			case 0: return countryOnly;
			case 1: return regions;
			}
			// An index outside 0–1 returns null.
			return null;
		}
	
		public override String GetElementName(int index)
		{
			switch(index){
			case 0: return "countryOnly";
			case 1: return "regions";
			}
			return null;
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			Init();

			// The country code is read first; the regions list, with its own length handling,
			// follows immediately.
			countryOnly = new CountryOnly();
			countryOnly.Decode(buffer);

			regions = new SequenceOfUint8();
			regions.Decode(buffer);
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			// Neither field may be null here, because both are dereferenced without a check.
			countryOnly.Encode(buffer);
			regions.Encode(buffer);
		}
	
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (countryOnly != null){			countryOnly.Print(_out, "countryOnly", _level + 1);
	}
			if (regions != null){			regions.Print(_out, "regions", _level + 1);
	}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}

	
}
