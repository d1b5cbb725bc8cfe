/*
 * Carries the signed contents of a certificate and converts them to and from canonical OER. The
 * encoding opens with a one-octet preamble made of an extension bit and seven presence bits for
 * the optional elements. Four mandatory elements follow, then the optional elements whose bits are
 * set, then verifyKeyIndicator, and finally an extension bitmap and open-type values when the
 * extension bit is set. Decode and Encode must keep exactly the same order of bits and elements.
 * Print walks the same fields as an indented block.
 */
using System;
using System.IO;
using Com.Objsys.Asn1.Runtime;

namespace IEEE1609dot2
{
	public class ToBeSignedCertificate : Asn1Seq
	{
		// SEQUENCE

		// Optional sequence elements
		public IEEE1609dot2BaseTypes.GeographicRegion region; // [4] optional;
		public IEEE1609dot2BaseTypes.SubjectAssurance assuranceLevel; // [5] optional;
		public IEEE1609dot2BaseTypes.SequenceOfPsidSsp appPermissions; // [6] optional;
		public SequenceOfPsidGroupPermissions certIssuePermissions; // [7] optional;
		public SequenceOfPsidGroupPermissions certRequestPermissions; // [8] optional;
		/// <summary>
		/// An ASN.1 NULL carries no content, so whether this field is present is its whole meaning.
		/// </summary>
		public Asn1Null canRequestRollover; // [9] optional;
		public IEEE1609dot2BaseTypes.PublicEncryptionKey encryptionKey; // [10] optional;

		// Sequence elements
		public CertificateId id; // [0]
		public IEEE1609dot2BaseTypes.HashedId3 cracaId; // [1]
		public IEEE1609dot2BaseTypes.CrlSeries crlSeries; // [2]
		public IEEE1609dot2BaseTypes.ValidityPeriod validityPeriod; // [3]
		public VerificationKeyIndicator verifyKeyIndicator; // [11]


		// extension root 1 optional elements
		public Asn1OpenExt extElem1; // embedded

		public String AsnTypeName { get { return "ToBeSignedCertificate"; } }

		/**
		 * Static initializer for this type.
		 */
		static ToBeSignedCertificate() {
			// Registers the shared runtime key and license location once, before the type is first
			// used.
			_SetKey2(_IEEE1609dot2Values._rtkey);
			_SetLicLocation(_IEEE1609dot2Values._licLocation);
		}

		/**
		 * Default Constructor.
		 */
		public ToBeSignedCertificate() {
			Init();
		}

		/**
		 * Constructor for all required and any optional elements.
		 */
		public ToBeSignedCertificate(CertificateId id_, IEEE1609dot2BaseTypes.HashedId3 cracaId_, IEEE1609dot2BaseTypes.CrlSeries crlSeries_, IEEE1609dot2BaseTypes.ValidityPeriod validityPeriod_, IEEE1609dot2BaseTypes.GeographicRegion region_, IEEE1609dot2BaseTypes.SubjectAssurance assuranceLevel_, IEEE1609dot2BaseTypes.SequenceOfPsidSsp appPermissions_, SequenceOfPsidGroupPermissions certIssuePermissions_, SequenceOfPsidGroupPermissions certRequestPermissions_, Asn1Null canRequestRollover_, IEEE1609dot2BaseTypes.PublicEncryptionKey encryptionKey_, VerificationKeyIndicator verifyKeyIndicator_) {
			id = id_;
			cracaId = cracaId_;
			crlSeries = crlSeries_;
			validityPeriod = validityPeriod_;
			region = region_;
			assuranceLevel = assuranceLevel_;
			appPermissions = appPermissions_;
			certIssuePermissions = certIssuePermissions_;
			certRequestPermissions = certRequestPermissions_;
			canRequestRollover = canRequestRollover_;
			encryptionKey = encryptionKey_;
			verifyKeyIndicator = verifyKeyIndicator_;
		}

		/**
		 * Constructor for all non-optional elements.
		 */
		public ToBeSignedCertificate(CertificateId id_, IEEE1609dot2BaseTypes.HashedId3 cracaId_, IEEE1609dot2BaseTypes.CrlSeries crlSeries_, IEEE1609dot2BaseTypes.ValidityPeriod validityPeriod_, VerificationKeyIndicator verifyKeyIndicator_) {
			// Leaves every optional field and extElem1 null, so Encode clears all seven presence
			// bits and the extension bit.
			id = id_;
			cracaId = cracaId_;
			crlSeries = crlSeries_;
			validityPeriod = validityPeriod_;
			verifyKeyIndicator = verifyKeyIndicator_;
		}

		/**
		 * Constructor for all required and any optional elements.
		 */
		public ToBeSignedCertificate(CertificateId id_, byte[] cracaId_, Int64 crlSeries_, IEEE1609dot2BaseTypes.ValidityPeriod validityPeriod_, IEEE1609dot2BaseTypes.GeographicRegion region_, byte[] assuranceLevel_, IEEE1609dot2BaseTypes.SequenceOfPsidSsp appPermissions_, SequenceOfPsidGroupPermissions certIssuePermissions_, SequenceOfPsidGroupPermissions certRequestPermissions_, Asn1Null canRequestRollover_, IEEE1609dot2BaseTypes.PublicEncryptionKey encryptionKey_, VerificationKeyIndicator verifyKeyIndicator_) {
			id = id_;
			// Wraps the raw cracaId bytes and the numeric CRL series in their wrapper types; the
			// next overload does the same with assuranceLevel bytes.
			cracaId = new IEEE1609dot2BaseTypes.HashedId3(cracaId_);
			crlSeries = new IEEE1609dot2BaseTypes.CrlSeries(crlSeries_);
			validityPeriod = validityPeriod_;
			region = region_;
			assuranceLevel = new IEEE1609dot2BaseTypes.SubjectAssurance(assuranceLevel_);
			appPermissions = appPermissions_;
			certIssuePermissions = certIssuePermissions_;
			certRequestPermissions = certRequestPermissions_;
			canRequestRollover = canRequestRollover_;
			encryptionKey = encryptionKey_;
			verifyKeyIndicator = verifyKeyIndicator_;
		}

		/**
		 * Constructor for all non-optional elements.
		 */
		public ToBeSignedCertificate(CertificateId id_, byte[] cracaId_, Int64 crlSeries_, IEEE1609dot2BaseTypes.ValidityPeriod validityPeriod_, VerificationKeyIndicator verifyKeyIndicator_) {
			id = id_;
			cracaId = new IEEE1609dot2BaseTypes.HashedId3(cracaId_);
			crlSeries = new IEEE1609dot2BaseTypes.CrlSeries(crlSeries_);
			validityPeriod = validityPeriod_;
			verifyKeyIndicator = verifyKeyIndicator_;
		}
		/// <summary>
		/// Clears every field, extElem1 included. Decode depends on this because it assigns an
		/// optional field only when that field's presence bit is set, so a reused instance would
		/// otherwise keep values from the previous decode.
		/// </summary>
		public void Init() {
			// Initialize all elements to undefined
			id = null;
			cracaId = null;
			crlSeries = null;
			validityPeriod = null;
			region = null;
			assuranceLevel = null;
			appPermissions = null;
			certIssuePermissions = null;
			certRequestPermissions = null;
			canRequestRollover = null;
			encryptionKey = null;
			verifyKeyIndicator = null;

			extElem1 = null;
		}

		public override int GetElementCount() {
			
			// The twelve declared elements plus the extension container at index 12;
			// GetElementName returns a null name for that slot.
			return 13; // number of elements
		}

		public override Object GetElementValue(Int32 index) {

			switch (index) {
				case 0:
					return id; // element "id"
				case 1:
					return cracaId; // element "cracaId"
				case 2:
					return crlSeries; // element "crlSeries"
				case 3:
					return validityPeriod; // element "validityPeriod"
				case 4:
					return region; // element "region"
				case 5:
					return assuranceLevel; // element "assuranceLevel"
				case 6:
					return appPermissions; // element "appPermissions"
				case 7:
					return certIssuePermissions; // element "certIssuePermissions"
				case 8:
					return certRequestPermissions; // element "certRequestPermissions"
				case 9:
					return canRequestRollover; // element "canRequestRollover"
				case 10:
					return encryptionKey; // element "encryptionKey"
				case 11:
					return verifyKeyIndicator; // element "verifyKeyIndicator"
				case 12:
					return extElem1;
				default:
					return null;
			}
		}


		public override String GetElementName(Int32 index) {

			switch (index) {
				case 0:
					return "id"; // element "id"
				case 1:
					return "cracaId"; // element "cracaId"
				case 2:
					return "crlSeries"; // element "crlSeries"
				case 3:
					return "validityPeriod"; // element "validityPeriod"
				case 4:
					return "region"; // element "region"
				case 5:
					return "assuranceLevel"; // element "assuranceLevel"
				case 6:
					return "appPermissions"; // element "appPermissions"
				case 7:
					return "certIssuePermissions"; // element "certIssuePermissions"
				case 8:
					return "certRequestPermissions"; // element "certRequestPermissions"
				case 9:
					return "canRequestRollover"; // element "canRequestRollover"
				case 10:
					return "encryptionKey"; // element "encryptionKey"
				case 11:
					return "verifyKeyIndicator"; // element "verifyKeyIndicator"
				case 12:
					return null;
				default:
					return null;
			}
		}


		public override void Decode(Asn1OerDecodeBuffer buffer) {
			buffer.SetCanonicalMode(true);

			// Initialize all elements to undefined
			Init();

			// Decode the extension bit
			Boolean extbit = false;
			// The first preamble bit tells whether an extension bitmap follows the root elements.
			extbit = buffer.DecodeBit();

			// Decode the optional bits
			Boolean[] options = new Boolean[7];

			// One bit for each optional element, in declaration order from region to
			// encryptionKey. Together with the extension bit these fill exactly one octet.
			for (int i = 0 ; i < 7 ; i++) {
				options[i] = buffer.DecodeBit();
			}

			// Align to the next byte boundary
			buffer.ByteAlign();

			// Decode non-optional, non defaulted elements
			id = new CertificateId();
			// Root elements are read in schema order: the four mandatory ones, then the optional
			// ones that are present, then verifyKeyIndicator last.
			id.Decode(buffer);

			cracaId = new IEEE1609dot2BaseTypes.HashedId3();
			cracaId.Decode(buffer);

			crlSeries = new IEEE1609dot2BaseTypes.CrlSeries();
			crlSeries.Decode(buffer);

			validityPeriod = new IEEE1609dot2BaseTypes.ValidityPeriod();
			validityPeriod.Decode(buffer);

			// Decode optional elements
			if (options[0] == true) {
				// options[0] maps to region and options[6] to encryptionKey. An absent element
				// keeps the null that Init gave it.
				region = new IEEE1609dot2BaseTypes.GeographicRegion();
				region.Decode(buffer);

			}

			if (options[1] == true) {
				assuranceLevel = new IEEE1609dot2BaseTypes.SubjectAssurance();
				assuranceLevel.Decode(buffer);

			}

			if (options[2] == true) {
				appPermissions = new IEEE1609dot2BaseTypes.SequenceOfPsidSsp();
				appPermissions.Decode(buffer);

			}

			if (options[3] == true) {
				certIssuePermissions = new SequenceOfPsidGroupPermissions();
				certIssuePermissions.Decode(buffer);

			}

			if (options[4] == true) {
				certRequestPermissions = new SequenceOfPsidGroupPermissions();
				certRequestPermissions.Decode(buffer);

			}

			if (options[5] == true) {
				canRequestRollover = new Asn1Null();
				canRequestRollover.Decode(buffer);

			}

			if (options[6] == true) {
				encryptionKey = new IEEE1609dot2BaseTypes.PublicEncryptionKey();
				encryptionKey.Decode(buffer);

			}

			// Decode non-optional, non defaulted elements
			verifyKeyIndicator = new VerificationKeyIndicator();
			verifyKeyIndicator.Decode(buffer);


			// The extension bitmap is length-prefixed: a length in octets, then an octet giving
			// how many trailing bits of the last octet are unused, then the presence bits.
			if (extbit) {
				long extbits = buffer.DecodeLength();
				int unused = buffer.DecodeBitsToInt(8); // unused bits

				// The length counts the unused-bits octet as well, so it must be at least 2. An
				// unused count above 7 cannot describe part of one octet.
				if (extbits <2 || extbits > 16777216) throw new Asn1Exception("extension presence bitmap size is out of range: "+extbits);
				if (unused<0 || unused>7) throw new Asn1Exception("invalid unused bits:"+unused);

				// Each octet after the first holds eight presence bits, less the unused tail. For
				// example, a length of 2 with 5 unused bits gives (2-1)*8-5 = 3 extension bits.
				int pbits = (((int)(extbits-1))*8)-unused;
				int numExts;
				
				if (pbits<0) numExts=0; else numExts=pbits;

				bool[] bits = new bool[pbits];
				
				for (int i = 0 ; i < pbits ; i++) {
					bits[i] = buffer.DecodeBit();
				}
				buffer.ByteAlign();

				// The open extension container is created only when at least one presence bit was
				// read. Every bit, set or not, is then passed with its index to DecodeOpenType.
				if (extElem1==null && numExts>0) extElem1 = new Asn1OpenExt();
				for (int i = 0 ; i < numExts ; i++) {
					extElem1.DecodeOpenType(buffer, bits[i], i);
				}
				
			}
		}

		public override void Encode(Asn1OerEncodeBuffer buffer) {
			buffer.SetCanonicalMode(true);
			
			// The extension bit is set only when extElem1 holds at least one present extension, so
			// an empty container is encoded as having no extensions.
			Boolean extbit = false;
			Boolean anybit = false;

			// First compute whether we have any extensions
			if ((extElem1!=null) && (extElem1.HasPresentExtensions())) extbit=true;

			// Encode extension bit
			buffer.EncodeBit(extbit);

			// Encode optional flags
			anybit = (region != null);
			// A non-null field counts as present, and the bits must be written in the same order
			// that Decode reads them.
			buffer.EncodeBit(anybit);
			anybit = (assuranceLevel != null);
			buffer.EncodeBit(anybit);
			anybit = (appPermissions != null);
			buffer.EncodeBit(anybit);
			anybit = (certIssuePermissions != null);
			buffer.EncodeBit(anybit);
			anybit = (certRequestPermissions != null);
			buffer.EncodeBit(anybit);
			anybit = (canRequestRollover != null);
			buffer.EncodeBit(anybit);
			anybit = (encryptionKey != null);
			buffer.EncodeBit(anybit);

			// Encode non-optional, non defaulted elements
			id.Encode(buffer);


			// The mandatory elements must be non-null here, because they are encoded without any
			// check.
			cracaId.Encode(buffer);


			crlSeries.Encode(buffer);


			validityPeriod.Encode(buffer);


			// Encode optional elements
			if (region != null) {
				region.Encode(buffer);

			}

			if (assuranceLevel != null) {
				assuranceLevel.Encode(buffer);

			}

			if (appPermissions != null) {
				appPermissions.Encode(buffer);

			}

			if (certIssuePermissions != null) {
				certIssuePermissions.Encode(buffer);

			}

			if (certRequestPermissions != null) {
				certRequestPermissions.Encode(buffer);

			}

			if (canRequestRollover != null) {
				canRequestRollover.Encode(buffer);

			}

			if (encryptionKey != null) {
				encryptionKey.Encode(buffer);

			}

			// Encode non-optional, non defaulted elements
			verifyKeyIndicator.Encode(buffer);


			// encode extensions
			if (extbit) {
				int nbits =0;
				
				// The bitmap has one bit for each entry in extElem1.mValue.
				if (extElem1 != null) nbits += extElem1.mValue.Count;
							
				// The length is the number of bitmap octets plus the unused-bits octet. With 3
				// entries it is (3+7)/8+1 = 2, and the unused count written next is (8-3)%8 = 5.
				// With 8 entries the two values are 2 and 0.
				buffer.EncodeLength(((nbits + 7)/8)+1);
				buffer.EncodeBits((byte)((8-(nbits % 8)) % 8), 8);
				if (extElem1 != null) extElem1.EncodeExtBits(buffer);
				buffer.ByteAlign();
			
				Asn1OerEncodeBuffer oldBuffer = buffer;
				buffer = buffer.NewBuffer();
				buffer = oldBuffer;
			
				// The extension values follow the aligned bitmap, and the container writes each
				// one.
				if (extElem1 != null) extElem1.Encode(buffer);
			}
		}

		/// <summary>
		/// Children print one level deeper, and null elements are skipped.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, Int32 _level) {

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (id != null) {
				id.Print(_out, "id", _level + 1);
			}
			if (cracaId != null) {
				cracaId.Print(_out, "cracaId", _level + 1);
			}
			if (crlSeries != null) {
				crlSeries.Print(_out, "crlSeries", _level + 1);
			}
			if (validityPeriod != null) {
				validityPeriod.Print(_out, "validityPeriod", _level + 1);
			}
			if (region != null) {
				region.Print(_out, "region", _level + 1);
			}
			if (assuranceLevel != null) {
				assuranceLevel.Print(_out, "assuranceLevel", _level + 1);
			}
			if (appPermissions != null) {
				appPermissions.Print(_out, "appPermissions", _level + 1);
			}
			if (certIssuePermissions != null) {
				certIssuePermissions.Print(_out, "certIssuePermissions", _level + 1);
			}
			if (certRequestPermissions != null) {
				certRequestPermissions.Print(_out, "certRequestPermissions", _level + 1);
			}
			if (canRequestRollover != null) {
				canRequestRollover.Print(_out, "canRequestRollover", _level + 1);
			}
			if (encryptionKey != null) {
				encryptionKey.Print(_out, "encryptionKey", _level + 1);
			}
			if (verifyKeyIndicator != null) {
				verifyKeyIndicator.Print(_out, "verifyKeyIndicator", _level + 1);
			}
			if (extElem1 != null) {
				string open = "";
				// The extension label gets its type name in parentheses only when that name is
				// non-null and non-empty; otherwise it is just extElem1.
				if ((extElem1.AsnTypeName!=null) && (!extElem1.AsnTypeName.Equals(""))) {
					open = " (" + extElem1.AsnTypeName + ")";
				} else { open="";}
				extElem1.Print(_out, "extElem1" + open, _level + 1);
			}


			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
