/*
 * Defines a two-field location and three range-limited integers that read and write themselves in
 * both octet-aligned (OER) and packed (PER) encodings and print as indented text. TwoDLocation
 * hands every encode, decode and print step to its Lat and Long members in a fixed order, latitude
 * first. The integer types check their range on both sides of OER, after reading and before
 * writing, and pass the same bounds to the runtime for PER. Each type's static constructor
 * registers the shared runtime key from _IEEE_1609_3_WEEValues before the type is first used.
 */
using System;
using Com.Objsys.Asn1.Runtime;

namespace IEEE_1609_3_WEE
{
	/// <summary>
	/// Sequence with two required members and no optional ones, so neither the OER nor the PER path
	/// writes a preamble: the wire form is latitude followed directly by longitude.
	/// </summary>
	public class TwoDLocation : Asn1Seq {
		public Lat latitude;
		public Long longitude;
		
		public string AsnTypeName {
			get {
				return "TwoDLocation";
			}
		}
	
		/// <summary>
		/// Runs once before the type is first used, so the runtime key is registered before any
		/// encode or decode call.
		/// </summary>
		static TwoDLocation() {
			_SetKey2(_IEEE_1609_3_WEEValues._rtkey);
		}
	
		public TwoDLocation() {
			Init();
		}
	
		/// <summary>
		/// Stores the given members as passed; a null here is not caught until PER Encode rejects
		/// it with Asn1MissingRequiredException.
		/// </summary>
		public TwoDLocation(Lat latitude_, Long longitude_) 
		{
			latitude = latitude_;
			longitude = longitude_;
		}
	
		/// <summary>
		/// Wraps the plain longitude number in a new Long; the caller must still build latitude.
		/// </summary>
		public TwoDLocation(Lat latitude_, long longitude_) 
		{
			latitude = latitude_;
			longitude = new Long(longitude_);
		}
	
		/// <summary>
		/// Clears both members so a decode starts empty instead of mixing with values from an
		/// earlier decode.
		/// </summary>
		public void Init() {
			latitude = null;
			longitude = null;
		}
	
		public override int GetElementCount() {
			return 2;
		}
	
		/// <summary>
		/// Index 0 is latitude and 1 is longitude, matching GetElementName; any other index gives
		/// null rather than an exception.
		/// </summary>
		public override Object GetElementValue(int index) {
			switch (index) {
				case 0: return latitude;
				case 1: return longitude;
			}
			return null;
		}
	
		public override String GetElementName(int index) {
			switch (index) {
				case 0: return "latitude";
				case 1: return "longitude";
			}
			return null;
		}
	
		/// <summary>
		/// Reads latitude and then longitude with nothing between them, so this order must mirror
		/// Encode or the two values swap.
		/// </summary>
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			Init();
			latitude = new Lat();
			latitude.Decode(buffer);
			longitude = new Long();
			longitude.Decode(buffer);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			latitude.Encode(buffer);
			longitude.Encode(buffer);
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{
			Init();
			// Each member decode is bracketed by StartElement and EndElement events, so listeners
			// on the context's dispatcher see which field is being read.
			buffer.Context.EventDispatcher.StartElement("latitude", -1);
			latitude = new Lat();
			latitude.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("latitude", -1);
			buffer.Context.EventDispatcher.StartElement("longitude", -1);
			longitude = new Long();
			longitude.Decode(buffer);
			buffer.Context.EventDispatcher.EndElement("longitude", -1);
		}

		/// <summary>
		/// Each member is checked just before it is written, so a missing longitude throws only
		/// after latitude is already in the buffer.
		/// </summary>
		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			if (latitude != null) {
				buffer.Context.EventDispatcher.StartElement("latitude", -1);
				latitude.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("latitude", -1);
			}
			else {
				throw new Asn1MissingRequiredException ("latitude");
			}
			if (longitude != null) {
				buffer.Context.EventDispatcher.StartElement("longitude", -1);
				longitude.Encode(buffer);
				buffer.Context.EventDispatcher.EndElement("longitude", -1);
			}
			else {
				throw new Asn1MissingRequiredException ("longitude");
			}
		}
	
		/// <summary>
		/// Writes the name and an opening brace, then each non-null member one level deeper, then
		/// the closing brace; at level 0 the members print at level 1.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (latitude != null) {
				latitude.Print(_out, "latitude", _level + 1);
			}
			if (longitude != null) {
				longitude.Print(_out, "longitude", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>
	/// Signed one-octet integer: OER writes exactly one byte, and PER treats it as a constrained
	/// whole number spanning 256 values.
	/// </summary>
	public class TXpower80211 : Asn1Integer {
		
		public string AsnTypeName {
			get {
				return "TXpower80211";
			}
		}
	
		static TXpower80211() {
			_SetKey2(_IEEE_1609_3_WEEValues._rtkey);
		}
	
		public TXpower80211() {
		}

		public TXpower80211(long value_) : base(value_)	{ 
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			DecodeSigned(buffer, 1);
			if (mValue < -128 || mValue > 127) throw new Asn1ConsVioException("mValue", mValue);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			// The range is checked before writing, so a value such as 200 throws and nothing
			// reaches the buffer.
			if (mValue < -128 || mValue > 127) throw new Asn1ConsVioException("mValue", mValue);
			EncodeSigned(buffer, 1);
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{

			Decode(buffer, -128, 127);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, -128, 127);
		}
	}

	/// <summary>
	/// Unsigned one-octet count: OER writes one byte from 0 to 255, and PER uses the same bounds.
	/// </summary>
	public class WsaCountThreshold : Asn1Integer {
		
		public string AsnTypeName {
			get {
				return "WsaCountThreshold";
			}
		}
	
		static WsaCountThreshold() {
			_SetKey2(_IEEE_1609_3_WEEValues._rtkey);
		}
	
		public WsaCountThreshold() {
		}

		public WsaCountThreshold(long value_) : base(value_)	{ 
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			DecodeUnsigned(buffer, 1);
			if (mValue < 0 || mValue > 255) throw new Asn1ConsVioException("mValue", mValue);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			if (mValue < 0 || mValue > 255) throw new Asn1ConsVioException("mValue", mValue);
			EncodeUnsigned(buffer, 1);
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{

			Decode(buffer, 0, 255);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, 0, 255);
		}
	}

	/// <summary>
	/// Coded exactly like WsaCountThreshold, in one octet from 0 to 255; only the type name
	/// differs.
	/// </summary>
	public class WsaCountThresholdInterval : Asn1Integer {
		
		public string AsnTypeName {
			get {
				return "WsaCountThresholdInterval";
			}
		}
	
		static WsaCountThresholdInterval() {
			_SetKey2(_IEEE_1609_3_WEEValues._rtkey);
		}
	
		public WsaCountThresholdInterval() {
		}

		public WsaCountThresholdInterval(long value_) : base(value_)	{ 
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			DecodeUnsigned(buffer, 1);
			if (mValue < 0 || mValue > 255) throw new Asn1ConsVioException("mValue", mValue);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			if (mValue < 0 || mValue > 255) throw new Asn1ConsVioException("mValue", mValue);
			EncodeUnsigned(buffer, 1);
		}

		public override void Decode(Asn1PerDecodeBuffer buffer)
		{

			Decode(buffer, 0, 255);
		}

		public override void Encode(Asn1PerEncodeBuffer buffer)
		{
			Encode(buffer, 0, 255);
		}
	}

	/// <summary>
	/// Holds the runtime key that every static constructor in this file registers, together with
	/// named long constants.
	/// </summary>
	public class _IEEE_1609_3_WEEValues
	{

		/*	constant values (C#)	*/
		public static readonly long c_Reserved = 0;
		public static readonly long c_TxPowerUsed80211 = 4;
		public static readonly long c_2Dlocation = 5;
		public static readonly long c_3Dlocation = 6;
		public static readonly long c_advertiserID = 7;
		public static readonly long c_ProviderServContext = 8;
		public static readonly long c_IPv6Address = 9;
		public static readonly long c_servicePort = 10;
		public static readonly long c_ProviderMACaddress = 11;
		public static readonly long c_EDCAparameterSet = 12;
		public static readonly long c_SecondaryDNS = 13;
		public static readonly long c_GatewayMACaddress = 14;
		public static readonly long c_ChannelNumber80211 = 15;
		public static readonly long c_DataRate80211 = 16;
		public static readonly long c_RepeatRate = 17;
		public static readonly long c_RCPIthreshold = 19;
		public static readonly long c_WSAcountThreshold = 20;
		public static readonly long c_ChannelAccess = 21;
		public static readonly long c_WSAcountThresInt = 22;
		public static readonly long c_ChannelLoad = 23;

		/// <summary>
		/// Shared by all four types in this file, so a change here affects every one of them.
		/// </summary>
		public static readonly byte[] _rtkey = new byte[]{ /* ASN1C runtime key */ };
	}
}
