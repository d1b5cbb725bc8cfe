/*
 * Models the top-level peer-to-peer message: a one-byte version followed by a content choice.
 * Decode clears both fields, reads the version and rejects any value other than 1 before it reads
 * the content. Encode runs the same check before writing any bytes. The element accessors expose
 * version at index 0 and content at index 1 for generic traversal, and Print writes a brace block
 * that omits null fields.
 */
namespace IEEE1609dot2Peer2Peer
{
	using System;
	using System.IO;
	using IEEE1609dot2BaseTypes;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type Ieee1609dot2Peer2PeerPDU.
	 **/
	public class Ieee1609dot2Peer2PeerPDU : Asn1Seq
	{
		public Ieee1609dot2Peer2PeerPDU()
		{
			Init();
		}
	
		public Ieee1609dot2Peer2PeerPDU(Uint8 version_, Ieee1609dot2Peer2PeerPDU_content content_)
		{
			version = version_;
			content = content_;
		}
		/// <summary>
		/// Overload that wraps a raw number in a Uint8 for the caller.
		/// </summary>
		public Ieee1609dot2Peer2PeerPDU(long version_, Ieee1609dot2Peer2PeerPDU_content content_)
		{
			version = new Uint8(version_);
			content = content_;
		}
	
		/**
		 * The value that is used to initialize and clear this sequence instance.
		 **/
		public Uint8 version;
		public Ieee1609dot2Peer2PeerPDU_content content;
	
		/// <summary>
		/// Called by the default constructor and at the start of Decode, so a decode that throws
		/// partway does not leave fields from an earlier value.
		/// </summary>
		public void Init()
		{
			version = null;
			content = null;
		}
	

			static Ieee1609dot2Peer2PeerPDU()
			{
				Asn1Type._SetKey2(_IEEE1609dot2Peer2PeerValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2Peer2PeerValues._licLocation);
			}

		public string AsnTypeName { get { return "Ieee1609dot2Peer2PeerPDU"; }}
	
		public override int GetElementCount()
		{
			return 2;
		}
	
		public override object GetElementValue(int index)
		{
			switch(index){
			case 0: return version;
			case 1: return content;
			}
			// An index outside 0–1 returns null instead of throwing.
			return null;
		}
	
		public override String GetElementName(int index)
		{
			switch(index){
			case 0: return "version";
			case 1: return "content";
			}
			return null;
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			Init();

			version = new Uint8();
			// Reads exactly one unsigned byte. A byte of 1 passes; a byte of 2 throws a
			// constraint-violation exception, and the content is never read.
			version.DecodeUnsigned(buffer, 1);
			if (version.mValue != 1) {
				throw new Asn1ConsVioException("version.mValue", version.mValue);
			}

			content = new Ieee1609dot2Peer2PeerPDU_content();
			content.Decode(buffer);
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			// The check runs before any output, so a bad version writes nothing. A null version or
			// content throws when it is dereferenced.
			if (version.mValue != 1) {
				throw new Asn1ConsVioException("version.mValue", version.mValue);
			}

			version.EncodeUnsigned(buffer, 1);
			content.Encode(buffer);
		}
	
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (version != null){			version.Print(_out, "version", _level + 1);
	}
			if (content != null){			content.Print(_out, "content", _level + 1);
	}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}

	
}
