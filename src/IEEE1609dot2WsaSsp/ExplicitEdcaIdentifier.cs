/*
 * Holds an explicit EDCA parameter block: two Uint8 values, qosInfo and reserved, followed by four
 * octet strings of exactly four octets each. The class converts the block to and from canonical
 * OER as a fixed sequence with no preamble or length prefixes. The two Uint8 fields come first,
 * then set1 to set4 as raw content. Both Decode and Encode enforce the four-octet length of every
 * set and throw Asn1ConsVioException naming the field that fails.
 */
using System;
using System.IO;
namespace IEEE1609dot2WsaSsp
{
	using Com.Objsys.Asn1.Runtime;
	public class ExplicitEdcaIdentifier:Asn1Seq
	{
		public string AsnTypeName {get{return  "ExplicitEdcaIdentifier";}}
		static ExplicitEdcaIdentifier()
		{
		  _SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
		  _SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}
		public IEEE1609dot2BaseTypes.Uint8 qosInfo;
		public IEEE1609dot2BaseTypes.Uint8 reserved;
		public Com.Objsys.Asn1.Runtime.Asn1OctetString set1;
		public Com.Objsys.Asn1.Runtime.Asn1OctetString set2;
		public Com.Objsys.Asn1.Runtime.Asn1OctetString set3;
		public Com.Objsys.Asn1.Runtime.Asn1OctetString set4;
		public ExplicitEdcaIdentifier ()
		{
			Init ();
		}
		
		public ExplicitEdcaIdentifier (IEEE1609dot2BaseTypes.Uint8 qosInfo_, IEEE1609dot2BaseTypes.Uint8 reserved_,
		                               Com.Objsys.Asn1.Runtime.Asn1OctetString set1_, Com.Objsys.Asn1.Runtime.Asn1OctetString set2_,
		                               Com.Objsys.Asn1.Runtime.Asn1OctetString set3_, Com.Objsys.Asn1.Runtime.Asn1OctetString set4_)
		{
			qosInfo = qosInfo_;
			reserved = reserved_;
			set1 = set1_;
			set2 = set2_;
			set3 = set3_;
			set4 = set4_;
		}
		
		/// <summary>
		/// Wraps raw values in the runtime types. Set lengths are only checked later, on encode or
		/// decode.
		/// </summary>
		public ExplicitEdcaIdentifier (long qosInfo_, long reserved_, byte[] set1_, byte[] set2_, byte[] set3_, byte[] set4_)
		{
			qosInfo = new IEEE1609dot2BaseTypes.Uint8 (qosInfo_);
			reserved = new IEEE1609dot2BaseTypes.Uint8 (reserved_);
			set1 = new Com.Objsys.Asn1.Runtime.Asn1OctetString (set1_);
			set2 = new Com.Objsys.Asn1.Runtime.Asn1OctetString (set2_);
			set3 = new Com.Objsys.Asn1.Runtime.Asn1OctetString (set3_);
			set4 = new Com.Objsys.Asn1.Runtime.Asn1OctetString (set4_);
		}
		

		public void Init() {
			qosInfo = null;
			reserved = null;
			set1 = null;
			set2 = null;
			set3 = null;
			set4 = null;
		}

		public override int GetElementCount() {
			return 6;
		}

		/// <summary>
		/// Gives index-based access in wire order from 0 (qosInfo) to 5 (set4). Any other index
		/// returns null.
		/// </summary>
		public override System.Object GetElementValue(int index) {
			switch (index) {
			case 0:  return qosInfo;
			case 1:  return reserved;
			case 2:  return set1;
			case 3:  return set2;
			case 4:  return set3;
			case 5:  return set4;
			default:  return null;
			}
		}

		public override string GetElementName(int index) {
			switch (index) {
			case 0:  return "qosInfo";
			case 1:  return "reserved";
			case 2:  return "set1";
			case 3:  return "set2";
			case 4:  return "set3";
			case 5:  return "set4";
			default:  return null;
			}
		}

		public override void Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			
			// Clearing first means that if a set fails its length check, that set and the later
			// fields stay null while the earlier ones keep their decoded values.
			Init ();
			
			qosInfo = new IEEE1609dot2BaseTypes.Uint8 ();
			qosInfo.Decode (buffer);
			reserved = new IEEE1609dot2BaseTypes.Uint8 ();
			reserved.Decode (buffer);
			set1 = new Asn1OctetString ();
			// Each set is read as exactly four content octets, because the fixed size means OER
			// sends no length. The four sets together take 16 octets after the two Uint8 fields.
			set1.DecodeContent (buffer, 4);
			if (set1.Length != 4) {
			  throw new Asn1ConsVioException ("set1.Length", set1.Length);
			}
			set2 = new Asn1OctetString ();
			set2.DecodeContent (buffer, 4);
			if (set2.Length != 4) {
			  throw new Asn1ConsVioException ("set2.Length", set2.Length);
			}
			set3 = new Asn1OctetString ();
			set3.DecodeContent (buffer, 4);
			if (set3.Length != 4) {
			  throw new Asn1ConsVioException ("set3.Length", set3.Length);
			}
			set4 = new Asn1OctetString ();
			set4.DecodeContent (buffer, 4);
			if (set4.Length != 4) {
			  throw new Asn1ConsVioException ("set4.Length", set4.Length);
			}
		}

		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);	      

			qosInfo.Encode (buffer);
			reserved.Encode (buffer);
			
			// Each check runs just before its own set is written. If, for example, set3 holds
			// three octets, qosInfo, reserved, set1 and set2 are already in the buffer when the
			// exception is thrown.
			if (set1.Length != 4) {
			  throw new Asn1ConsVioException ("set1.Length", set1.Length);
			}
			set1.EncodeContent (buffer);
			if (set2.Length != 4) {
			  throw new Asn1ConsVioException ("set2.Length", set2.Length);
			}
			set2.EncodeContent (buffer);
			if (set3.Length != 4) {
			  throw new Asn1ConsVioException ("set3.Length", set3.Length);
			}
			set3.EncodeContent (buffer);
			if (set4.Length != 4) {
			  throw new Asn1ConsVioException ("set4.Length", set4.Length);
			}
			set4.EncodeContent (buffer);
		}
	
		/// <summary>
		/// Null fields are skipped, so a partly decoded block prints only what was filled.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (qosInfo != null) {
				qosInfo.Print (_out, "qosInfo", _level + 1);
			}
			if (reserved != null) {
				reserved.Print (_out, "reserved", _level + 1);
			}
			if (set1 != null) {
				set1.Print (_out, "set1", _level + 1);
			}
			if (set2 != null) {
				set2.Print (_out, "set2", _level + 1);
			}
			if (set3 != null) {
				set3.Print (_out, "set3", _level + 1);
			}
			if (set4 != null) {
				set4.Print (_out, "set4", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
