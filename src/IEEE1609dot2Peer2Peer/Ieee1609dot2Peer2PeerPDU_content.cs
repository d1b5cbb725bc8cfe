/*
 * Selects the body of a peer-to-peer message. Decode reads a tag: context tag 0 means a
 * certificate list, and any other tag is wrapped as an unknown extension that keeps its tag so it
 * can be written back out. Encode writes tag 0 and the list for the known alternative, passes the
 * extension through unchanged, and throws when no valid choice is set. Print nests the chosen
 * element under its alternative name.
 */
namespace IEEE1609dot2Peer2Peer
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type Ieee1609dot2Peer2PeerPDU_content.
	 **/
	public class Ieee1609dot2Peer2PeerPDU_content : Asn1Choice
	{
		public Ieee1609dot2Peer2PeerPDU_content()
		{
	
		}
		/// <summary>
		/// choiceId_ should be one of the constants below, and element_ must be of the type Encode
		/// casts to for that id.
		/// </summary>
		public Ieee1609dot2Peer2PeerPDU_content(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}
	
		/**
		 * Constant that represents the caCerts choice.
		 **/
		public const byte _CACERTS = 1;
	
		/**
		 * Constant that represents the ... choice.
		 **/
		public const byte _EXTELEM1 = 2;
	
		public void Set_caCerts(CaCertP2pPDU value)
		{
			SetElement(_CACERTS, value);
		}
	
		public override String ElemName
		{
			get {
				switch (choiceID) {
				case _CACERTS: return "caCerts";
				case _EXTELEM1: return "...";
				}
				// Returned when no element has been set or the id matches no constant.
				return "UNDEFINED";
			}
		}

			static Ieee1609dot2Peer2PeerPDU_content()
			{
				Asn1Type._SetKey2(_IEEE1609dot2Peer2PeerValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2Peer2PeerValues._licLocation);
			}

		public string AsnTypeName { get { return "CHOICE"; }}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			Asn1Tag tag_ = new Asn1Tag();
			buffer.DecodeTag(tag_);
			if (tag_.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 0)) {
				CaCertP2pPDU lcase = new CaCertP2pPDU();
				lcase.Decode(buffer);
				SetElement(_CACERTS, lcase);
			}
			else {
				Asn1ChoiceExt extElem_ = new Asn1ChoiceExt();
				// The tag is kept on the wrapper so that re-encoding reproduces the same tag the
				// decoder saw.
				extElem_.tag = tag_;
				extElem_.Decode(buffer);
				SetElement(_EXTELEM1, extElem_);
			}
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			switch (choiceID) {
			case _CACERTS:
				// Tag number 0 matches the tag that Decode tests for this alternative.
				buffer.EncodeTag(Asn1Tag.CONTEXT_SPECIFIC, 0);
				((CaCertP2pPDU)element).Encode(buffer);
				break;
			case _EXTELEM1:
				// Only an Asn1ChoiceExt can be written for the extension id, because it is the
				// only form that carries the raw unknown content.
				if (this.element is Asn1ChoiceExt) {
					((Asn1ChoiceExt)this.element).Encode(buffer);
				}
				else {
					throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
				}
				break;
			default:
				// Reached when choiceID was never set or holds a value other than the two
				// constants.
				throw new Asn1InvalidChoiceOptionException();
			}
		}
	
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (element != null){			this.element.Print(_out, ElemName, _level + 1);
	}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}

	
}
