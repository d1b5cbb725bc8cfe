//////////////////////////////////////////////////////////////////////
//
//   DDay.cs - implementation file
//
//   This file was generated using the ASN.1 compiler, version 5.3.13.
//
//////////////////////////////////////////////////////////////////////
using System;
using Com.Objsys.Asn1.Runtime;
namespace DSRC {
    /// <summary>
    /// ASN.1 INTEGER type DDay having constraint range 0..31
    /// </summary>
    public class DDay : Asn1Integer {

        /// <summary>
        /// Static initialization of the runtime key and licence location.
        /// </summary>
        static DDay() {
            // Runs once, before the first DDay is used, and gives the runtime the same key and
            // licence location as the other types in this set.
            Asn1Type._SetKey2(_DSRCValues._rtkey);
            Asn1Type._SetLicLocation(_DSRCValues._licLocation);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DDay () {
        }

        /// <summary>
        /// Non-default constructor.
        /// </summary>
        public DDay (long value_) : base (value_) {
        }

        /// <summary>
        /// Decodes this ASN.1 type from the given aligned PER encoded
        /// decode buffer.
        /// </summary>
        /// <param name="buffer">the input decode buffer to read from</param>
        /// <exception cref="Asn1Exception">If decoding fails.</exception>
        public override void Decode (Asn1PerDecodeBuffer buffer) {
            // Reads a whole number constrained to 0..31. In aligned PER a range of 32 values fits
            // a 5-bit field with no octet alignment, so day 17 arrives as the bits 10001.
            base.Decode(buffer, 0, 31);
        }

        /// <summary>
        /// Encodes this ASN.1 type to the given aligned PER encoded
        /// encode buffer.
        /// </summary>
        /// <param name="buffer">the output encode buffer to write to</param>
        /// <exception cref="Asn1Exception">If encoding fails.</exception>
        public override void Encode (Asn1PerEncodeBuffer buffer) {
            // Writes with the same 0..31 bounds that Decode uses. The two pairs of bounds must
            // stay equal, or every field after this one in a message would be misread. A value
            // outside 0..31 cannot be represented in the 5-bit field.
            base.Encode(buffer, 0, 31);
        }

        /*member variables*/
        public String AsnTypeName { get { return "DDay"; }  }
    }
}
