/*
 * Holds a channel's three-octet country string, operating class and channel number, and converts
 * them to and from canonical OER as a fixed sequence with no preamble, because none of the three
 * fields is optional. On the wire the country octets come first with no length prefix, then each
 * Uint8 in turn, each decoding or encoding itself. Decode clears the fields and then fills them in
 * that order. Encode checks the country length before writing anything. Print writes a
 * brace-delimited block that skips null fields.
 */
using System;
using System.IO;
using System.IO.Enumeration;
namespace IEEE1609dot2WsaSsp
{
	using Com.Objsys.Asn1.Runtime;
	public class ChannelIdentifier:Asn1Seq
	{
		public string AsnTypeName {get{return  "ChannelIdentifier";}}
		/// <summary>
		/// Runs once per type before first use, handing _IEEE1609dot2WsaSspValues._rtkey and
		/// _licLocation to the base class's _SetKey2 and _SetLicLocation.
		/// </summary>
		static ChannelIdentifier()
		{
		  _SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
		  _SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}
		public Com.Objsys.Asn1.Runtime.Asn1OctetString countryString;
		public IEEE1609dot2BaseTypes.Uint8 operatingClass;
		public IEEE1609dot2BaseTypes.Uint8 channelNumber;
		public ChannelIdentifier ()
		{
			Init ();
		}
		
		public ChannelIdentifier (Com.Objsys.Asn1.Runtime.Asn1OctetString countryString_,
		                          IEEE1609dot2BaseTypes.Uint8 operatingClass_,
		                          IEEE1609dot2BaseTypes.Uint8 channelNumber_)
		{
			countryString = countryString_;
			operatingClass = operatingClass_;
			channelNumber = channelNumber_;
		}
		
		/// <summary>
		/// Wraps raw values in the runtime types. The country length is not checked here, only when
		/// encoding or decoding.
		/// </summary>
		public ChannelIdentifier (byte[] countryString_, long operatingClass_, long channelNumber_)
		{
			countryString = new Com.Objsys.Asn1.Runtime.Asn1OctetString (countryString_);
			operatingClass = new IEEE1609dot2BaseTypes.Uint8 (operatingClass_);
			channelNumber = new IEEE1609dot2BaseTypes.Uint8 (channelNumber_);
		}
		

		public void Init() {
			countryString = null;
			operatingClass = null;
			channelNumber = null;
		}

		public override int GetElementCount() {
			return 3;
		}

		/// <summary>
		/// Gives index-based access in wire order (0 country, 1 operating class, 2 channel number).
		/// Any other index yields null, as it does in GetElementName.
		/// </summary>
		public override System.Object GetElementValue(int index) {
			switch (index) {
			case 0:  return countryString;
			case 1:  return operatingClass;
			case 2:  return channelNumber;
			default:  return null;
			}
		}

		public override string GetElementName(int index) {
			switch (index) {
			case 0:  return "countryString";
			case 1:  return "operatingClass";
			case 2:  return "channelNumber";
			default:  return null;
			}
		}

		public override void Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			
			// Clearing first means that if the country length check throws, the two Uint8 fields
			// are left null.
			Init ();
			
			countryString = new Asn1OctetString ();
			// Reads exactly three octets as content only, since the size is fixed and OER then
			// sends no length. The check below rejects a short read.
			countryString.DecodeContent (buffer, 3);
			if (countryString.Length != 3) {
			  throw new Asn1ConsVioException ("countryString.Length", countryString.Length);
			}
			operatingClass = new IEEE1609dot2BaseTypes.Uint8 ();
			operatingClass.Decode (buffer);
			channelNumber = new IEEE1609dot2BaseTypes.Uint8 ();
			channelNumber.Decode (buffer);
		}

		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);	      
			
			// The check comes before any output, so a country string of the wrong length (for
			// example two octets) throws without writing a partial value.
			if (countryString.Length != 3) {
			  throw new Asn1ConsVioException ("countryString.Length", countryString.Length);
			}
			countryString.EncodeContent (buffer);
			operatingClass.Encode (buffer);
			channelNumber.Encode (buffer);
		}
	
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (countryString != null) {
				countryString.Print (_out, "countryString", _level + 1);
			}
			if (operatingClass != null) {
				operatingClass.Print (_out, "operatingClass", _level + 1);
			}
			if (channelNumber != null) {
				channelNumber.Print (_out, "channelNumber", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
