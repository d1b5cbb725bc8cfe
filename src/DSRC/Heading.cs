/*
 * Wraps a whole-number heading so that it is read from and written to PER form only within the
 * range 0 to 28800; the value itself is kept by the Asn1Integer base.
 */
using System;
using Com.Objsys.Asn1.Runtime;
#nullable enable

namespace DSRC {
	/// <summary>
	/// Heading ASN Type: Integer
	/// </summary>
	public class Heading : Asn1Integer {

		/// <summary>
		/// ASN.1 Type Name
		/// </summary>
		public string AsnTypeName {
			get {
				return "Heading";
			}
		}

		/// <summary>
		/// Type class constructor to set licensing key.
		/// </summary>
		static Heading() {
			// Runs once before the type is first used and passes the shared _DSRCValues settings
			// to the runtime.
			Asn1Type._SetKey2(_DSRCValues._rtkey);
			Asn1Type._SetLicLocation(_DSRCValues._licLocation);
		}

		/// <summary>
		/// Default constructor for Heading
		/// </summary>
		public Heading() : base() {
		}

		/// <summary>
		/// Constructor with initial value for Heading
		/// </summary>
		public Heading(long value_) : base(value_) {
		}

		/// <summary>
		/// Method to perform PER decoding Heading
		/// </summary>
		/// <param name="Asn1PerDecodeBuffer"></param> 
		public override void Decode (Asn1PerDecodeBuffer buffer) {
			// Both bounds are inclusive and Encode uses the same pair, so there are 28801 possible
			// values, which PER fits in 15 bits.
			base.Decode(buffer, 0, 28800);
		}

		/// <summary>
		/// Method to perform PER encoding Heading
		/// </summary>
		/// <param name="Asn1PerEncodeBuffer"></param> 
		public override void Encode (Asn1PerEncodeBuffer buffer) {
			base.Encode(buffer, 0, 28800);
		}

	} // end class Heading

} // end namespace DSRC
