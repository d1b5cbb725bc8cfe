/*
 * Holds the list of per-channel permissions as an array, and converts it to and from canonical OER
 * as a quantity followed by that many ChannelSpecificProviderPermission encodings. Decode rebuilds
 * the array from scratch. Encode writes the array's current length and then each element in order.
 * Print lists the elements with indexed names.
 */
using System;
using System.IO;
namespace IEEE1609dot2WsaSsp
{
	using Com.Objsys.Asn1.Runtime;
	public class ProviderPermissions:Asn1SeqOf
	{
		public string AsnTypeName {get{return  "ProviderPermissions";}}
		static ProviderPermissions()
		{
		  _SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
		  _SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}
		public ChannelSpecificProviderPermission[] elements;
		public ProviderPermissions ()
		{
			elements = null;
		}
		
		public ProviderPermissions (int numRecords)
		{
			elements = new ChannelSpecificProviderPermission[numRecords];
		}
		
		public ProviderPermissions (ChannelSpecificProviderPermission[] elements_)
		{
			elements = elements_;
		}
		

		public int getLength() {
			return elements.Length;
		}
		
		/// <summary>
		/// Returns the elements array itself, not a copy, so changes through the result affect this
		/// object.
		/// </summary>
		public override Asn1Type[] GetElementValues()
		{
			Asn1Type[] thesevalues = elements;
			return (thesevalues);
		}		      

		public override void Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			
			// Elements go into a list first and are copied into a new array of exactly the decoded
			// count. A quantity of 0 yields an empty array rather than null. If an element fails
			// to decode, the exception leaves elements unchanged.
			System.Collections.Generic.List<ChannelSpecificProviderPermission> elemArray = new System.Collections.Generic.List<ChannelSpecificProviderPermission>();
			int _qty = buffer.DecodeQuantity ();
			for (int i = 0; i < _qty; i++) {
				ChannelSpecificProviderPermission elem = new ChannelSpecificProviderPermission ();
				elem.Decode (buffer);
				elemArray.Add (elem);
			}
			elements = new ChannelSpecificProviderPermission[elemArray.Count];
			elemArray.CopyTo (elements);
		}

		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			
			buffer.EncodeQuantity (elements.Length);
			for (int i = 0; i < elements.Length; i++) {
				elements[i].Encode (buffer);
			}
		}
	
		/// <summary>
		/// Each element prints at the same level as the list, named like "name [0]", with no
		/// enclosing braces. A null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					string _elementName = _varName + " [" + i + "]";
					elements[i].Print (_out, _elementName, _level);
				}
			}
		}
	}
}
