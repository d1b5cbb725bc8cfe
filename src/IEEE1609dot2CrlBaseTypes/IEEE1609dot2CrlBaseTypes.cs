/*
 * Models the signed body of a revocation list as a fixed seven-field sequence. Its last field is a
 * choice among hash-based and linkage-based lists, each in a full or a delta form. Decode and
 * Encode walk the fields in declaration order in canonical OER, with no presence bits, and both
 * require version 1. The choice writes a context tag before its content and reads that tag back to
 * decide which content type to build. Unknown tags are kept as extensions, so a value that uses a
 * later alternative survives a decode and re-encode.
 */
using System;
using Com.Objsys.Asn1.Runtime;
using IEEE1609dot2BaseTypes;

namespace IEEE1609dot2CrlBaseTypes
{
	/// <summary>
	/// Encode writes every member, so all seven must be set before encoding; only Print skips null
	/// members.
	/// </summary>
	public class CrlContents : Asn1Seq {
		public Uint8 version;
		public CrlSeries crlSeries;
		public HashedId8 cracaId;
		public Time32 issueDate;
		public Time32 nextCrl;
		public CrlPriorityInfo priorityInfo;
		public CrlContents_typeSpecific typeSpecific;
		
		public string AsnTypeName {
			get {
				return "CrlContents";
			}
		}
	
		static CrlContents() {
			_SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
			_SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
		}
	
		public CrlContents() {
			Init();
		}
	
		public CrlContents(Uint8 version_, CrlSeries crlSeries_, HashedId8 cracaId_, Time32 issueDate_, Time32 nextCrl_, CrlPriorityInfo priorityInfo_, CrlContents_typeSpecific typeSpecific_) 
		{
			version = version_;
			crlSeries = crlSeries_;
			cracaId = cracaId_;
			issueDate = issueDate_;
			nextCrl = nextCrl_;
			priorityInfo = priorityInfo_;
			typeSpecific = typeSpecific_;
		}
	
		/// <summary>
		/// Builds the members from plain values: for example version 1 and series 5 become Uint8(1)
		/// and CrlSeries(5). The two nested objects are passed through as given.
		/// </summary>
		public CrlContents(long version_, long crlSeries_, byte[] cracaId_, long issueDate_, long nextCrl_, CrlPriorityInfo priorityInfo_, CrlContents_typeSpecific typeSpecific_) 
		{
			version = new Uint8(version_);
			crlSeries = new CrlSeries(crlSeries_);
			cracaId = new HashedId8(cracaId_);
			issueDate = new Time32(issueDate_);
			nextCrl = new Time32(nextCrl_);
			priorityInfo = priorityInfo_;
			typeSpecific = typeSpecific_;
		}
	
		/// <summary>
		/// Called by the parameterless constructor and at the start of Decode, so if a decode
		/// fails, the fields read so far stay set and the rest stay null.
		/// </summary>
		public void Init() {
			version = null;
			crlSeries = null;
			cracaId = null;
			issueDate = null;
			nextCrl = null;
			priorityInfo = null;
			typeSpecific = null;
		}
	
		public override int GetElementCount() {
			return 7;
		}
	
		public override Object GetElementValue(int index) {
			switch (index) {
				case 0: return version;
				case 1: return crlSeries;
				case 2: return cracaId;
				case 3: return issueDate;
				case 4: return nextCrl;
				case 5: return priorityInfo;
				case 6: return typeSpecific;
			}
			return null;
		}
	
		public override String GetElementName(int index) {
			switch (index) {
				case 0: return "version";
				case 1: return "crlSeries";
				case 2: return "cracaId";
				case 3: return "issueDate";
				case 4: return "nextCrl";
				case 5: return "priorityInfo";
				case 6: return "typeSpecific";
			}
			return null;
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			Init();
			version = new Uint8();
			// The version is read as one unsigned byte and must be 1; a first byte of 2 stops the
			// decode before crlSeries is read.
			version.DecodeUnsigned(buffer, 1);
			if (version.mValue != 1) throw new Asn1ConsVioException("version.mValue", version.mValue);
			crlSeries = new CrlSeries();
			crlSeries.Decode(buffer);
			cracaId = new HashedId8();
			cracaId.Decode(buffer);
			issueDate = new Time32();
			issueDate.Decode(buffer);
			nextCrl = new Time32();
			nextCrl.Decode(buffer);
			priorityInfo = new CrlPriorityInfo();
			priorityInfo.Decode(buffer);
			typeSpecific = new CrlContents_typeSpecific();
			typeSpecific.Decode(buffer);
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			// The version is checked before anything is written, so a wrong version leaves the
			// buffer untouched. The remaining fields follow in the same order that Decode reads
			// them.
			if (version.mValue != 1) throw new Asn1ConsVioException("version.mValue", version.mValue);
			version.EncodeUnsigned(buffer, 1);
			crlSeries.Encode(buffer);
			cracaId.Encode(buffer);
			issueDate.Encode(buffer);
			nextCrl.Encode(buffer);
			priorityInfo.Encode(buffer);
			typeSpecific.Encode(buffer);
		}
	
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (version != null) {
				version.Print(_out, "version", _level + 1);
			}
			if (crlSeries != null) {
				crlSeries.Print(_out, "crlSeries", _level + 1);
			}
			if (cracaId != null) {
				cracaId.Print(_out, "cracaId", _level + 1);
			}
			if (issueDate != null) {
				issueDate.Print(_out, "issueDate", _level + 1);
			}
			if (nextCrl != null) {
				nextCrl.Print(_out, "nextCrl", _level + 1);
			}
			if (priorityInfo != null) {
				priorityInfo.Print(_out, "priorityInfo", _level + 1);
			}
			if (typeSpecific != null) {
				typeSpecific.Print(_out, "typeSpecific", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>
	/// Choice ids are one higher than the context tag numbers on the wire: tag 0 is id 1
	/// (fullHashCrl), and tag 3 is id 4 (deltaLinkedCrl).
	/// </summary>
	public class CrlContents_typeSpecific : Asn1Choice {
		public const byte _FULLHASHCRL = 1;
		public const byte _DELTAHASHCRL = 2;
		public const byte _FULLLINKEDCRL = 3;
		public const byte _DELTALINKEDCRL = 4;
		public const byte _EXTELEM1 = 5;
		
		public string AsnTypeName {
			get {
				return "CHOICE";
			}
		}
	
		static CrlContents_typeSpecific() {
			_SetKey2(_IEEE1609dot2CrlBaseTypesValues._rtkey);
			_SetLicLocation(_IEEE1609dot2CrlBaseTypesValues._licLocation);
		}
	
		public CrlContents_typeSpecific() {
		}

		public CrlContents_typeSpecific(byte choiceId_, Asn1Type element_) 
		{
			SetElement(choiceId_, element_);
		}
	
		/// <summary>
		/// Supplies the field name that Print uses: an extension prints as "...", and an unknown id
		/// prints as UNDEFINED.
		/// </summary>
		public override String ElemName {
			get {
				switch (choiceID) {
				case _FULLHASHCRL:
					return "fullHashCrl";
				case _DELTAHASHCRL:
					return "deltaHashCrl";
				case _FULLLINKEDCRL:
					return "fullLinkedCrl";
				case _DELTALINKEDCRL:
					return "deltaLinkedCrl";
				case _EXTELEM1:
					return "...";
				default:
					return "UNDEFINED";
				}
			}
		}
	
		/// <summary>
		/// The two hash alternatives share one content type and the two linkage alternatives share
		/// another, so only the choice id tells full from delta.
		/// </summary>
		public void Set_fullHashCrl(IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl value) {
			SetElement(_FULLHASHCRL, value);
		}
	
		public void Set_deltaHashCrl(IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl value) {
			SetElement(_DELTAHASHCRL, value);
		}
	
		public void Set_fullLinkedCrl(IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl value) {
			SetElement(_FULLLINKEDCRL, value);
		}
	
		public void Set_deltaLinkedCrl(IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl value) {
			SetElement(_DELTALINKEDCRL, value);
		}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			Asn1Tag tag = new Asn1Tag();
			buffer.DecodeTag(tag);
			// Matches a context-class tag by number: a decoded context tag 2 builds a
			// ToBeSignedLinkageValueCrl and stores it as fullLinkedCrl.
			if (tag.Equals(128, 0, 0)) {
				IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl fullHashCrl = new IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl();
				fullHashCrl.Decode(buffer);
				SetElement(_FULLHASHCRL, fullHashCrl);
			}
			else if (tag.Equals(128, 0, 1)) {
				IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl deltaHashCrl = new IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl();
				deltaHashCrl.Decode(buffer);
				SetElement(_DELTAHASHCRL, deltaHashCrl);
			}
			else if (tag.Equals(128, 0, 2)) {
				IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl fullLinkedCrl = new IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl();
				fullLinkedCrl.Decode(buffer);
				SetElement(_FULLLINKEDCRL, fullLinkedCrl);
			}
			else if (tag.Equals(128, 0, 3)) {
				IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl deltaLinkedCrl = new IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl();
				deltaLinkedCrl.Decode(buffer);
				SetElement(_DELTALINKEDCRL, deltaLinkedCrl);
			}
			else {
				// Any other tag is kept along with its content as an Asn1ChoiceExt, with the tag
				// preserved for Encode.
				Asn1ChoiceExt extension = new Asn1ChoiceExt();
				extension.tag = tag;
				extension.Decode(buffer);
				SetElement(_EXTELEM1, extension);
			}
		}

		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);
			switch (choiceID) {
			case _FULLHASHCRL:
				// Writes the tag that Decode checks for this alternative, then the content; the
				// cast throws if the element's type does not match the id.
				buffer.EncodeTag(128, 0);
				((IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl) element).Encode(buffer);
				break;
			case _DELTAHASHCRL:
				buffer.EncodeTag(128, 1);
				((IEEE1609dot2CrlBaseTypes.ToBeSignedHashIdCrl) element).Encode(buffer);
				break;
			case _FULLLINKEDCRL:
				buffer.EncodeTag(128, 2);
				((IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl) element).Encode(buffer);
				break;
			case _DELTALINKEDCRL:
				buffer.EncodeTag(128, 3);
				((IEEE1609dot2CrlBaseTypes.ToBeSignedLinkageValueCrl) element).Encode(buffer);
				break;
			case _EXTELEM1:
				// An extension is written only if it is an Asn1ChoiceExt; no EncodeTag call comes
				// before it because the tag is kept inside the element.
				if (!(element is Asn1ChoiceExt)) throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
				((Asn1OpenType)element).Encode(buffer);
				break;
			default:
				throw new Asn1InvalidChoiceOptionException();
			}
		}

		/// <summary>
		/// Prints the selected alternative under its ElemName; if no element is set, only the
		/// braces appear.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
