/*
 * Represents a choice between a public verification key and an EccP256CurvePoint reconstruction
 * value, plus room for unknown alternatives. Decode reads the OER choice tag and uses it to pick
 * which element type decodes the following bytes. Encode writes the matching tag before the
 * element. Any unrecognised tag is kept in an extension holder instead of causing an error.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2
{
	public class VerificationKeyIndicator : Asn1Choice
	{
		// CHOICE

		// Constants for choice alternative IDs
		public const Byte _VERIFICATIONKEY = 1; // [0]
		public const Byte _RECONSTRUCTIONVALUE = 2; // [1]
		/// <summary>
		/// Marks an alternative this schema does not know; it is held as an Asn1ChoiceExt.
		/// </summary>
		public const Byte _EXTELEM1 = 3;

		public String AsnTypeName { get { return "VerificationKeyIndicator"; } }

		/**
		 * Static initializer for this type.
		 */
		static VerificationKeyIndicator() {
			_SetKey2(_IEEE1609dot2Values._rtkey);
			_SetLicLocation(_IEEE1609dot2Values._licLocation);
		}

		/**
		 * Default constructor.
		 */
		public VerificationKeyIndicator() {
		}

		/**
		 * Constructor for all required elements.
		 */
		public VerificationKeyIndicator(byte choiceId_, Asn1Type element_) {
			SetElement(choiceId_, element_);
		}

		/// <summary>
		/// Supplies the label that Print uses: "..." for an unknown alternative, and UNDEFINED when
		/// the choice ID matches none of the constants.
		/// </summary>
		public override string ElemName { 
			get {	
				switch (choiceID) {
					case _VERIFICATIONKEY: return "verificationKey";
					case _RECONSTRUCTIONVALUE: return "reconstructionValue";
					case _EXTELEM1: return "...";
				}
				return "UNDEFINED";
			}
		}

		public void Set_verificationKey(IEEE1609dot2BaseTypes.PublicVerificationKey value) { SetElement(_VERIFICATIONKEY, value); }
		public void Set_reconstructionValue(IEEE1609dot2BaseTypes.EccP256CurvePoint value) { SetElement(_RECONSTRUCTIONVALUE, value); }

		public override void Decode(Asn1OerDecodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			Asn1Tag tag = new Asn1Tag();
			// OER puts the choice tag first. Class 128 is context-specific, so tag [0] selects
			// verificationKey and tag [1] selects reconstructionValue.
			buffer.DecodeTag(tag);

			if (tag.Equals((short)128, (short)0, 0)) {
				IEEE1609dot2BaseTypes.PublicVerificationKey element = new IEEE1609dot2BaseTypes.PublicVerificationKey();
				element.Decode(buffer);
				SetElement(_VERIFICATIONKEY, element);
				return;
			}
			if (tag.Equals((short)128, (short)0, 1)) {
				IEEE1609dot2BaseTypes.EccP256CurvePoint element = new IEEE1609dot2BaseTypes.EccP256CurvePoint();
				element.Decode(buffer);
				SetElement(_RECONSTRUCTIONVALUE, element);
				return;
			}

			{
			// Any other tag is stored, with its undecoded contents, in an Asn1ChoiceExt rather
			// than raising an error.
			Asn1ChoiceExt extElem = new Asn1ChoiceExt();
			extElem.tag = tag;
			extElem.Decode(buffer);
			SetElement(_EXTELEM1, extElem);
			return;
			}
		}

		public override void Encode(Asn1OerEncodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			switch (choiceID) {
				case _VERIFICATIONKEY:
					buffer.EncodeTag((short)128, 0);
					((IEEE1609dot2BaseTypes.PublicVerificationKey)element).Encode(buffer);
					break;

				case _RECONSTRUCTIONVALUE:
					buffer.EncodeTag((short)128, 1);
					((IEEE1609dot2BaseTypes.EccP256CurvePoint)element).Encode(buffer);
					break;

				case _EXTELEM1:
					// An unknown alternative can only be encoded when its element is an
					// Asn1ChoiceExt, which is the type Decode produces for it.
					if (!(element is Asn1ChoiceExt)) throw new Asn1Exception("Unknown extension must be Asn1ChoiceExt");
					((Asn1OpenType)element).Encode(buffer);
					break;

				// Any choice ID other than the three constants throws.
				default:
					throw new Asn1InvalidChoiceOptionException();
			}
		}

		public override void Print(TextWriter _out, String _varName, Int32 _level) {

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
         		element.Print(_out, ElemName, _level+1);
      		}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
