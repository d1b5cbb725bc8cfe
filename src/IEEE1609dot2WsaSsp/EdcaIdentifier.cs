/*
 * Holds one EDCA identifier, which is either the enumerated form, the explicit parameter form or
 * an unknown alternative. The choice is encoded in canonical OER as a tag followed by the chosen
 * value. Decode picks the alternative from the tag and stores it with SetElement. Encode writes
 * the tag and value that match the stored choice id. Print shows the value under ElemName.
 */
using System;
using System.IO;
using System.IO.Enumeration;
namespace IEEE1609dot2WsaSsp
{
	using Com.Objsys.Asn1.Runtime;
	public class EdcaIdentifier:Asn1Choice  {
		public string AsnTypeName {get{return  "EdcaIdentifier";}}
		static EdcaIdentifier()
		{
		  _SetKey2(_IEEE1609dot2WsaSspValues._rtkey);
		  _SetLicLocation(_IEEE1609dot2WsaSspValues._licLocation);
		}
		/// <summary>
		/// Choice ids stored by SetElement; Decode uses the same numbers as the literals 1, 2 and
		/// 3.
		/// </summary>
		public const byte _ENUM_		  = (byte)1;
		public const byte _EXPLICIT_		  = (byte)2;
		public const byte _EXTELEM1		  = (byte)3;

		public EdcaIdentifier () : base ()
		{
		}

		public EdcaIdentifier (byte choiceId_, Asn1Type element_) : base ()
		{
			SetElement (choiceId_, element_);
		}
	
	    public override string ElemName {
	        get {
	            switch (choiceID) {
	            case  _ENUM_:           return "enum_";
	            case _EXPLICIT_:          return "explicit_";
	            case _EXTELEM1:          return "...";
	            default:                return "UNDEFINED";
	            }
	        }
		}

	    public void Set_enum_(EnumeratedEdcaIdentifier value) {
		SetElement (_ENUM_, value);
	    }

	    public void Set_explicit_(ExplicitEdcaIdentifier value) {
		SetElement (_EXPLICIT_, value);
	    }

		public override void Decode(Com.Objsys.Asn1.Runtime.Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			
			// Context-specific tag 0 selects the enumerated value and tag 1 the explicit sequence.
			// Any other tag is kept, together with its value, as an Asn1ChoiceExt under id 3, so
			// unknown alternatives are preserved rather than rejected.
			Asn1Tag tag = new Asn1Tag ();
			buffer.DecodeTag(tag);
			if (tag.Equals(128, 0, 0)) {
				EnumeratedEdcaIdentifier eleElem = EnumeratedEdcaIdentifier.ValueOf(buffer.DecodeEnumValue());
				SetElement(1, eleElem);
			} else if (tag.Equals(128, 0, 1)) {
				ExplicitEdcaIdentifier eleElem = new ExplicitEdcaIdentifier();
				eleElem.Decode (buffer);
				SetElement (2, eleElem);
			} else {
				Asn1ChoiceExt extElem = new Asn1ChoiceExt ();
				extElem.tag = tag;
				extElem.Decode (buffer);
				SetElement (3, extElem);
			}
		}

		public override void Encode(Com.Objsys.Asn1.Runtime.Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode (true);
			switch (choiceID) {
			  case _ENUM_ :
				buffer.EncodeTag(128, 0);
				((EnumeratedEdcaIdentifier) element).Encode (buffer);
				break;
			  case _EXPLICIT_ :
				buffer.EncodeTag(128, 1);
				((ExplicitEdcaIdentifier) element).Encode (buffer);
				break;
			  // Only an Asn1ChoiceExt captured by Decode (or built the same way) can be re-encoded
			  // as an unknown alternative. It carries its own tag, so no tag is written here. Any
			  // choice id other than the three known ones throws.
			  case _EXTELEM1 :
				if (!(element is Asn1ChoiceExt)) {
				  throw new Asn1Exception ("Unknown extension must be Asn1ChoiceExt");
				}
				((Asn1OpenType) element).Encode(buffer);
				break;
			  default :
				throw new Asn1InvalidChoiceOptionException();
		  }
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (element != null) {
				element.Print (_out, ElemName, _level + 1);
		    }
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
