/*
 * Models a public encryption key as a choice between two alternatives that share the same
 * curve-point type, told apart only by context tag 0 or 1. Decode reads the tag and then decodes a
 * curve point for either known tag; any other tag is kept whole as an extension. Encode writes the
 * matching tag before the point, so the choice id, not the value, records which curve applies.
 * Print nests the chosen element under its alternative name.
 */
namespace IEEE1609dot2BaseTypes
{
	using System;
	using System.IO;
	using Com.Objsys.Asn1.Runtime;

	/**
	 * Class for ASN.1 type BasePublicEncryptionKey.
	 **/
	public class BasePublicEncryptionKey : Asn1Choice
	{
		public BasePublicEncryptionKey()
		{
	
		}
		/// <summary>
		/// choiceId_ decides which tag Encode writes, so it must match the curve the point belongs
		/// to.
		/// </summary>
		public BasePublicEncryptionKey(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
		}
	
		/**
		 * Constant that represents the eciesNistP256 choice.
		 **/
		public const byte _ECIESNISTP256 = 1;
	
		/**
		 * Constant that represents the eciesBrainpoolP256r1 choice.
		 **/
		public const byte _ECIESBRAINPOOLP256R1 = 2;
	
		/**
		 * Constant that represents the ... choice.
		 **/
		public const byte _EXTELEM1 = 3;
	
		/// <summary>
		/// Both setters accept the same point type; only the id they record distinguishes the
		/// curves.
		/// </summary>
		public void Set_eciesNistP256(EccP256CurvePoint value)
		{
			SetElement(_ECIESNISTP256, value);
		}
		public void Set_eciesBrainpoolP256r1(EccP256CurvePoint value)
		{
			SetElement(_ECIESBRAINPOOLP256R1, value);
		}
	
		public override String ElemName
		{
			get {
				switch (choiceID) {
				case _ECIESNISTP256: return "eciesNistP256";
				case _ECIESBRAINPOOLP256R1: return "eciesBrainpoolP256r1";
				case _EXTELEM1: return "...";
				}
				// Returned when nothing is set or the id matches no constant.
				return "UNDEFINED";
			}
		}

			static BasePublicEncryptionKey()
			{
				Asn1Type._SetKey2(_IEEE1609dot2BaseTypesValues._rtkey);
				Asn1Type._SetLicLocation(_IEEE1609dot2BaseTypesValues._licLocation);
			}

		public string AsnTypeName { get { return "BasePublicEncryptionKey"; }}
	
		public override void Decode(Asn1OerDecodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			Asn1Tag tag_ = new Asn1Tag();
			buffer.DecodeTag(tag_);
			// Tag 0 selects the first alternative and tag 1 the second; for example, tag 1
			// followed by a point stores that point under the second id.
			if (tag_.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 0)) {
				EccP256CurvePoint lcase = new EccP256CurvePoint();
				lcase.Decode(buffer);
				SetElement(_ECIESNISTP256, lcase);
			}
			else if (tag_.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 1)) {
				EccP256CurvePoint lcase = new EccP256CurvePoint();
				lcase.Decode(buffer);
				SetElement(_ECIESBRAINPOOLP256R1, lcase);
			}
			else {
				// Any other tag is kept with its content so the extension can be written back
				// unchanged.
				Asn1ChoiceExt extElem_ = new Asn1ChoiceExt();
				extElem_.tag = tag_;
				extElem_.Decode(buffer);
				SetElement(_EXTELEM1, extElem_);
			}
		}
	
		public override void Encode(Asn1OerEncodeBuffer buffer)
		{
			buffer.SetCanonicalMode(true);

			switch (choiceID) {
			case _ECIESNISTP256:
				// Tag numbers 0 and 1 must stay aligned with the tests in Decode.
				buffer.EncodeTag(Asn1Tag.CONTEXT_SPECIFIC, 0);
				((EccP256CurvePoint)element).Encode(buffer);
				break;
			case _ECIESBRAINPOOLP256R1:
				buffer.EncodeTag(Asn1Tag.CONTEXT_SPECIFIC, 1);
				((EccP256CurvePoint)element).Encode(buffer);
				break;
			case _EXTELEM1:
				// For the extension id only the wrapper type produced by Decode can be written.
				if (this.element is Asn1ChoiceExt) {
					((Asn1ChoiceExt)this.element).Encode(buffer);
				}
				else {
					throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
				}
				break;
			default:
				// Reached when choiceID is unset or not one of the three constants.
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
