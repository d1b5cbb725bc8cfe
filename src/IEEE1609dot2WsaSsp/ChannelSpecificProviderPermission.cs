using System;
using System.IO;
using System.IO.Enumeration;
namespace IEEE1609dot2WsaSsp
{
	using Com.Objsys.Asn1.Runtime;
	public class ChannelSpecificProviderPermission:Asn1Seq
	{
		public string AsnTypeName {get{return  "ChannelSpecificProviderPermission";}}
		static ChannelSpecificProviderPermission()
		{
		  _SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
		  _SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}
		public ChannelIdentifier channelId;
		public IEEE1609dot2BaseTypes.SequenceOfPsid permittedPsids;
		public SequenceOfEdcaIdentifier permittedEdcaParameters;
		public IEEE1609dot2BaseTypes.Uint8 maximumTransmitPower;
		/// <summary>
		/// Holds extensions this type does not define, so they survive a decode and re-encode.
		/// Print and GetElementValue expose it, and Encode writes it only if it has present
		/// extensions.
		/// </summary>
		public Com.Objsys.Asn1.Runtime.Asn1OpenExt extElem1;
		public ChannelSpecificProviderPermission ()
		{
			Init ();
		}
		
		public ChannelSpecificProviderPermission (ChannelIdentifier channelId_,
		                                          IEEE1609dot2BaseTypes.SequenceOfPsid permittedPsids_,
		                                          SequenceOfEdcaIdentifier permittedEdcaParameters_,
		                                          IEEE1609dot2BaseTypes.Uint8 maximumTransmitPower_)
		{
			channelId = channelId_;
			permittedPsids = permittedPsids_;
			permittedEdcaParameters = permittedEdcaParameters_;
			maximumTransmitPower = maximumTransmitPower_;
		}
		
		/// <summary>
		/// Leaves the three optional fields null, so Encode marks them absent and omits them.
		/// </summary>
		public ChannelSpecificProviderPermission (ChannelIdentifier channelId_)
		{
			channelId = channelId_;
		}
		
		public ChannelSpecificProviderPermission (ChannelIdentifier channelId_, IEEE1609dot2BaseTypes.SequenceOfPsid permittedPsids_,
		                                          SequenceOfEdcaIdentifier permittedEdcaParameters_, long maximumTransmitPower_)
		{
			channelId = channelId_;
			permittedPsids = permittedPsids_;
			permittedEdcaParameters = permittedEdcaParameters_;
			maximumTransmitPower = new IEEE1609dot2BaseTypes.Uint8 (maximumTransmitPower_);
		}
		

		public void Init() {
			channelId = null;
			permittedPsids = null;
			permittedEdcaParameters = null;
			maximumTransmitPower = null;
			extElem1 = null;
		}

		public override int GetElementCount() {
			return 5;
		}

		public override System.Object GetElementValue(int index) {
			switch (index) {
			case 0:  return channelId;
			case 1:  return permittedPsids;
			case 2:  return permittedEdcaParameters;
			case 3:  return maximumTransmitPower;
			case 4:  return extElem1;
			default:  return null;
			}
		}

		public override string GetElementName(int index) {
			switch (index) {
			case 0:  return "channelId";
			case 1:  return "permittedPsids";
			case 2:  return "permittedEdcaParameters";
			case 3:  return "maximumTransmitPower";
			case 4:  return null;
			default:  return null;
			}
		}

		public override void Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			
			Init ();
			
			// The preamble is read as the extension bit and then one presence bit each for
			// permittedPsids, permittedEdcaParameters and maximumTransmitPower. It is then padded
			// to a whole octet. For example, octet 0x50 (bits 0,1,0,1) means no extensions, PSIDs
			// absent, EDCA list present and power absent.
			bool extBit = false;
			extBit = buffer.DecodeBit ();
			bool[] optbits = new bool[3];
			for (int i = 0; i < 3; i++) {
			  optbits [i] = buffer.DecodeBit ();
			}
			buffer.ByteAlign ();
			channelId = new ChannelIdentifier ();
			channelId.Decode (buffer);
			
			if (optbits [0]) {
				permittedPsids = new IEEE1609dot2BaseTypes.SequenceOfPsid ();
				permittedPsids.Decode (buffer);
			}
			

			if (optbits [1]) {
				permittedEdcaParameters = new SequenceOfEdcaIdentifier ();
				permittedEdcaParameters.Decode (buffer);
			}
			

			if (optbits [2]) {
				maximumTransmitPower = new IEEE1609dot2BaseTypes.Uint8 ();
				maximumTransmitPower.Decode (buffer);
			}
			
			// Reads the extension bitmap. First comes a length covering an unused-bit-count octet
			// plus the bitmap octets, then that count, then the bits themselves. The number of
			// bits is (length − 1) × 8 − unused. For example, length 2 with 5 unused gives 3
			// extension flags. Each flag is then passed to DecodeOpenType with its index.
			if (extBit) {			  
				long tmpQuantity = buffer.DecodeLength ();
				int unused = buffer.DecodeBitsToInt (8);
				// Lengths under 2 would leave no bitmap octet, and an unused count above 7 cannot
				// fit in an octet, so both are rejected.
				if (tmpQuantity < 2 || tmpQuantity > 16777216) {
				  throw new Asn1Exception ("extension presence bitmap size is out of range: " +
										 tmpQuantity.ToString ());
				}
				if (unused < 0 || unused > 7) {
				  throw new Asn1Exception ("invalid unused bits:" + unused);
				}
				int numBits = ((int)(tmpQuantity - 1)) * 8 - unused;	      
				int numExt = (numBits < 0) ? 0 : numBits;	      
				bool[] extBits = new bool[numBits];
				for (int i = 0; i < numBits; i++) {
				 extBits[i] = buffer.DecodeBit ();
				}
				buffer.ByteAlign ();
				if (extElem1 == null && numExt > 0) {
				  extElem1 = new Asn1OpenExt ();
				}
				for (int i = 0; i < numExt; i++) {
					extElem1.DecodeOpenType (buffer, extBits[i], i);
				}		    
			}

		}

		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);

			bool bits;
			bool extBit = false;
			// Sets the extension bit only when extElem1 reports present extensions. An empty or
			// all-absent extElem1 is encoded as if there were none.
			if (extElem1 != null && extElem1.HasPresentExtensions ())
			  extBit = true;
			
			buffer.EncodeBit (extBit);
			bits = (permittedPsids != null) ? true : false;
			buffer.EncodeBit (bits);
			bits = (permittedEdcaParameters != null) ? true : false;
			buffer.EncodeBit (bits);
			bits = (maximumTransmitPower != null) ? true : false;
			buffer.EncodeBit (bits);
			buffer.ByteAlign ();
			channelId.Encode (buffer);
			

			if (permittedPsids != null) {
				permittedPsids.Encode (buffer);
			}
			

			if (permittedEdcaParameters != null) {
				permittedEdcaParameters.Encode (buffer);
			}
			

			if (maximumTransmitPower != null) {
				maximumTransmitPower.Encode (buffer);
			}

			// Mirrors the decode layout. With 3 extension entries, the length is (3+7)/8+1 = 2 and
			// the unused count is (8−3%8)%8 = 5. A multiple of 8, such as 8 entries, gives length
			// 2 and unused 0.
			if (extBit) {
			  int numBits = 0;
			  if (extElem1 != null) {
				 numBits += extElem1.mValue.Count;
			  }
			  buffer.EncodeLength (((numBits + 7) / 8) + 1);
			  buffer.EncodeBits ((byte) ((8 - numBits % 8) % 8), 8);
			  if (extElem1 != null) {
				 extElem1.EncodeExtBits (buffer);
			  }
			  buffer.ByteAlign ();
			  Asn1OerEncodeBuffer _encbuffer = buffer;
			  buffer = buffer.NewBuffer ();
			  buffer = _encbuffer;
			  if (extElem1 != null) {
				extElem1.Encode (buffer);
			  }
			}
		}
	
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (channelId != null) {
				channelId.Print (_out, "channelId", _level + 1);
			}
			if (permittedPsids != null) {
				permittedPsids.Print (_out, "permittedPsids", _level + 1);
			}
			if (permittedEdcaParameters != null) {
				permittedEdcaParameters.Print (_out, "permittedEdcaParameters", _level + 1);
			}
			if (maximumTransmitPower != null) {
				maximumTransmitPower.Print (_out, "maximumTransmitPower", _level + 1);
			}
			// When the extension's AsnTypeName is non-empty, it is appended in parentheses to the
			// printed name.
			if (extElem1 != null) {
			  string _extadd = extElem1.AsnTypeName;
			  if (_extadd != null && !_extadd.Equals (""))
			    _extadd = " (" + _extadd + ")";
			  else
			    _extadd = "";
				extElem1.Print (_out, "extElem1" + _extadd, _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}
}
