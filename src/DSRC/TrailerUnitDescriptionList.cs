/*
 * Holds from one to eight trailer units as an array and converts them to and from PER. Encoding
 * writes a length constrained to 1..8 and then each unit's own encoding back to back. Decoding
 * reads that length and decodes the same number of units in order.
 */
using Com.Objsys.Asn1.Runtime;
using System.IO;


namespace DSRC
{
	
	//-----------------------------------------------------------
	public class TrailerUnitDescriptionList : Asn1SeqOf
	{
		public string AsnTypeName { get { return "TrailerUnitDescriptionList";}}

		/// <summary>
		/// Must be non-null before Encode, getLength or GetElementValues, or those calls fail with
		/// a null reference.
		/// </summary>
		public TrailerUnitDescription[] elements;

		static TrailerUnitDescriptionList()
		{
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		// Default constructor
		public TrailerUnitDescriptionList() 
		{
			elements = null;
		}
		
		// Constructor when number of records is known
		public TrailerUnitDescriptionList(int numRecords)
		{
			elements = new TrailerUnitDescription[numRecords];
		}
		
		// Constructor for when value is supplied
		public TrailerUnitDescriptionList(TrailerUnitDescription[] elements_)
		{
			elements = elements_;
		}

		public int getLength() {
			return elements.Length;
		}

		/// <summary>
		/// Returns the same array, not a copy, so changes made through the result change this list.
		/// </summary>
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] elemValues = elements;
			return elemValues;
		}
		
		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			// The size limit is set on the buffer just before the length is read, so the count is
			// read under the 1..8 bound.
			buffer.SetSizeConstraint((long)1L/*lb*/,(long)8/*ub*/);
			long count = buffer.DecodeLength();
			elements = new TrailerUnitDescription[(int)count];


			for (int i = 0; i < elements.Length; i++) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i] = new TrailerUnitDescription();
				elements[i].Decode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}
		
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			buffer.SetSizeConstraint((long)1L/*lb*/, (long)8/*ub*/);
			// For example, three units write the length 3 and then three unit encodings with no
			// separators between them.
			buffer.EncodeLength(elements.Length);

			for (int i = 0; i < elements.Length; i++) {
				buffer.Context.EventDispatcher.StartElement("elements", i);
				elements[i].Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("elements", i);
			}
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string indexStr = "[" + i + "]";

					// Each unit is printed at the caller's level under a name like "units [0]"; a
					// null array prints nothing.
					elements[i].Print(_out, _varName + " " + indexStr, _level);
				}
			}
		}
	} // End of class TrailerUnitDescriptionList ******

}
